/*
 * Fluent EF configuration for the ChuKy entity, built entirely in the constructor. It sets the
 * string key, caps text lengths and binds every property to its column. The context adds an
 * instance in OnModelCreating, and the length limits here feed EF validation on SaveChanges.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class ChuKyMap : EntityTypeConfiguration<ChuKy>
    {
        public ChuKyMap()
        {
            // Primary Key
            this.HasKey(t => t.MaNguoiKy);

            // Properties
            this.Property(t => t.MaNguoiKy)
                .IsRequired()
                .HasMaxLength(25);

            // Lengths without IsRequired leave these strings nullable. A value longer than the
            // limit fails EF validation during SaveChanges, before any SQL is sent.
            this.Property(t => t.HoTenNguoiKy)
                .HasMaxLength(50);

            this.Property(t => t.ChucVuNguoiKy)
                .HasMaxLength(100);

            this.Property(t => t.GhiChu)
                .HasMaxLength(255);

            this.Property(t => t.NguoiTao)
                .HasMaxLength(50);

            this.Property(t => t.NguoiSua)
                .HasMaxLength(50);

            this.Property(t => t.TokenSerial)
                .HasMaxLength(100);

            this.Property(t => t.TokenName)
                .HasMaxLength(200);

            this.Property(t => t.ThongTinNguoiDuocKy)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("ChuKy");
            // Column names equal the property names, so these lines only matter if a database
            // column is renamed; in that case, change the string here.
            this.Property(t => t.MaNguoiKy).HasColumnName("MaNguoiKy");
            this.Property(t => t.HoTenNguoiKy).HasColumnName("HoTenNguoiKy");
            this.Property(t => t.ChucVuNguoiKy).HasColumnName("ChucVuNguoiKy");
            // TrangThai, the two dates, ConDau, ConDau_SignedData and VerifyKey get no length
            // setting, so they keep EF's convention defaults for their types.
            this.Property(t => t.TrangThai).HasColumnName("TrangThai");
            this.Property(t => t.GhiChu).HasColumnName("GhiChu");
            this.Property(t => t.NguoiTao).HasColumnName("NguoiTao");
            this.Property(t => t.NguoiSua).HasColumnName("NguoiSua");
            this.Property(t => t.NgayTao).HasColumnName("NgayTao");
            this.Property(t => t.NgaySua).HasColumnName("NgaySua");
            this.Property(t => t.ConDau).HasColumnName("ConDau");
            this.Property(t => t.ConDau_SignedData).HasColumnName("ConDau_SignedData");
            this.Property(t => t.VerifyKey).HasColumnName("VerifyKey");
            this.Property(t => t.TokenSerial).HasColumnName("TokenSerial");
            this.Property(t => t.TokenName).HasColumnName("TokenName");
            this.Property(t => t.ThongTinNguoiDuocKy).HasColumnName("ThongTinNguoiDuocKy");
        }
    }
}
