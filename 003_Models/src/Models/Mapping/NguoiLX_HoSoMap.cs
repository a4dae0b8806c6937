/*
 * EF6 mapping of NguoiLX_HoSo to the NguoiLX_HoSo table, keyed by MaDK, so there is one row per
 * MaDK.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class NguoiLX_HoSoMap : EntityTypeConfiguration<NguoiLX_HoSo>
    {
        public NguoiLX_HoSoMap()
        {
            // Primary Key
            this.HasKey(t => t.MaDK);

            // Table & Column Mappings
            this.ToTable("NguoiLX_HoSo");
        }
    }
}
