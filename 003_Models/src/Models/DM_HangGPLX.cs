/*
 * Plain entity of two strings, keyed by MaHangQT in DM_HangGPLXMap.
 */
namespace Norrodor.DBMapping.Models
{
    public class DM_HangGPLX
    {
        public string MaHangQT { get; set; }
        public string TenHangQT { get; set; }
    }
}
