/*
 * EF6 mapping of DM_HangGPLX to the DM_HangGPLX table, keyed by MaHangQT, with no column mappings
 * set here.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class DM_HangGPLXMap : EntityTypeConfiguration<DM_HangGPLX>
    {
        public DM_HangGPLXMap()
        {
            // Primary Key
            this.HasKey(t => t.MaHangQT);

            // Table & Column Mappings
            this.ToTable("DM_HangGPLX");
        }
    }
}
