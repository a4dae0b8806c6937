/*
 * Plain entity of four strings; DM_DonViGTVTMap makes MaDV its key.
 */
namespace Norrodor.DBMapping.Models
{
    public class DM_DonViGTVT
    {
        public string MaDV { get; set; }
        public string MaDVQL { get; set; }
        public string TenDV { get; set; }
        public string LoaiDV { get; set; }
    }
}
