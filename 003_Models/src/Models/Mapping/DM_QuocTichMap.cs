/*
 * EF6 mapping of DM_QuocTich to the DM_QuocTich table, with its only property, MaQuocTich, as the
 * key.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class DM_QuocTichMap : EntityTypeConfiguration<DM_QuocTich>
    {
        public DM_QuocTichMap()
        {
            // Primary Key
            this.HasKey(t => t.MaQuocTich);

            // Table & Column Mappings
            this.ToTable("DM_QuocTich");
        }
    }
}
