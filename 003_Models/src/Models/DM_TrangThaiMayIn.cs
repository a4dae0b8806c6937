/*
 * Single int property, which DM_TrangThaiMayInMap uses as the key.
 */
namespace Norrodor.DBMapping.Models
{
    public class DM_TrangThaiMayIn
    {
        public int MaTrangThai { get; set; }
    }
}
