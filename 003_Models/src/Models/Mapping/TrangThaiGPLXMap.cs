/*
 * EF6 mapping of TrangThaiGPLX keyed by MaTT; the NguoiLX_GPLXQT and HoSoLois maps point foreign
 * keys at it.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class TrangThaiGPLXMap : EntityTypeConfiguration<TrangThaiGPLX>
    {
        public TrangThaiGPLXMap()
        {
            // Primary Key
            this.HasKey(t => t.MaTT);

            // Table & Column Mappings
            this.ToTable("TrangThaiGPLX");
        }
    }
}
