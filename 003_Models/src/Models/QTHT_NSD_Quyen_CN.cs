namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Pairs a UserName with an IdFunction, both kept as plain strings.
    /// </summary>
    public class QTHT_NSD_Quyen_CN
    {
        public string UserName { get; set; }
        public string IdFunction { get; set; }
    }
}
