/*
 * EF6 mapping of NguoiLX_HoSo_Error to its own table, also keyed by MaDK, which allows one row per
 * MaDK.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class NguoiLX_HoSo_ErrorMap : EntityTypeConfiguration<NguoiLX_HoSo_Error>
    {
        public NguoiLX_HoSo_ErrorMap()
        {
            // Primary Key
            this.HasKey(t => t.MaDK);

            // Table & Column Mappings
            this.ToTable("NguoiLX_HoSo_Error");
        }
    }
}
