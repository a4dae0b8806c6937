namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Declares only IdFunction, the same name QTHT_NSD_Quyen_CN uses.
    /// </summary>
    public class QTHT_ChucNang
    {
        public string IdFunction { get; set; }
    }
}
