/*
 * EF6 mapping of HoSoLois, keyed by MaHoSoLoi, with two optional links. MaDK points to a
 * NguoiLX_GPLXQT whose HoSoLois collection is the inverse, and TrangThai points to a TrangThaiGPLX
 * that has no inverse collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class HoSoLoisMap : EntityTypeConfiguration<HoSoLois>
    {
        public HoSoLoisMap()
        {
            // Primary Key
            this.HasKey(t => t.MaHoSoLoi);

            // Table & Column Mappings
            this.ToTable("HoSoLois");

            // Relationships
            this.HasOptional(t => t.NguoiLX_GPLXQT)
                .WithMany(t => t.HoSoLois)
                .HasForeignKey(d => d.MaDK);
            this.HasOptional(t => t.TrangThaiGPLX)
                .WithMany()
                .HasForeignKey(d => d.TrangThai);
        }
    }
}
