/*
 * EF6 mapping of NguoiLX_GPLXQT_HIS with MaDK as the key, so the history table holds at most one
 * row per MaDK.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class NguoiLX_GPLXQT_HISMap : EntityTypeConfiguration<NguoiLX_GPLXQT_HIS>
    {
        public NguoiLX_GPLXQT_HISMap()
        {
            // Primary Key
            this.HasKey(t => t.MaDK);

            // Table & Column Mappings
            this.ToTable("NguoiLX_GPLXQT_HIS");
        }
    }
}
