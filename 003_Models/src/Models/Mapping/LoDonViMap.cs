/*
 * EF6 mapping of LoDonVi to the LoDonVi table keyed by MaLo; NguoiLX_GPLXQTMap sets up its record
 * collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class LoDonViMap : EntityTypeConfiguration<LoDonVi>
    {
        public LoDonViMap()
        {
            // Primary Key
            this.HasKey(t => t.MaLo);

            // Table & Column Mappings
            this.ToTable("LoDonVi");
        }
    }
}
