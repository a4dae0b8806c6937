/*
 * EF6 Code First mapping of DM_DonViGTVT to the DM_DonViGTVT table, keyed by MaDV, with no column
 * mappings set here.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class DM_DonViGTVTMap : EntityTypeConfiguration<DM_DonViGTVT>
    {
        public DM_DonViGTVTMap()
        {
            // Primary Key
            this.HasKey(t => t.MaDV);

            // Table & Column Mappings
            this.ToTable("DM_DonViGTVT");
        }
    }
}
