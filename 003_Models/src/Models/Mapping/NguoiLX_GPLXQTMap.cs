/*
 * EF6 mapping of NguoiLX_GPLXQT, keyed by MaDK, with three optional foreign keys. MaNguoiKy points
 * to ChuKy and MaTT to TrangThaiGPLX, neither with an inverse collection. MaLo points to LoDonVi,
 * whose NguoiLX_GPLXQT collection lists that lot's records.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class NguoiLX_GPLXQTMap : EntityTypeConfiguration<NguoiLX_GPLXQT>
    {
        public NguoiLX_GPLXQTMap()
        {
            // Primary Key
            this.HasKey(t => t.MaDK);

            // Table & Column Mappings
            this.ToTable("NguoiLX_GPLXQT");

            // Relationships
            this.HasOptional(t => t.ChuKy)
                .WithMany()
                .HasForeignKey(d => d.MaNguoiKy);
            this.HasOptional(t => t.LoDonVi)
                .WithMany(t => t.NguoiLX_GPLXQT)
                .HasForeignKey(d => d.MaLo);
            this.HasOptional(t => t.TrangThaiGPLX)
                .WithMany()
                .HasForeignKey(d => d.MaTT);
        }
    }
}
