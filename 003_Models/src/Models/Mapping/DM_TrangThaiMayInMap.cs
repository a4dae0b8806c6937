/*
 * EF6 mapping of DM_TrangThaiMayIn to its table, keyed by the single int MaTrangThai, which EF6 by
 * convention treats as store-generated.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class DM_TrangThaiMayInMap : EntityTypeConfiguration<DM_TrangThaiMayIn>
    {
        public DM_TrangThaiMayInMap()
        {
            // Primary Key
            this.HasKey(t => t.MaTrangThai);

            // Table & Column Mappings
            this.ToTable("DM_TrangThaiMayIn");
        }
    }
}
