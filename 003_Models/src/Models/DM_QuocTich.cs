/*
 * Single-property entity; DM_QuocTichMap makes MaQuocTich its key.
 */
namespace Norrodor.DBMapping.Models
{
    public class DM_QuocTich
    {
        public string MaQuocTich { get; set; }
    }
}
