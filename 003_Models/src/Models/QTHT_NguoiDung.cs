namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Declares only UserName; the tests read HoTen through SQL instead.
    /// </summary>
    public class QTHT_NguoiDung
    {
        public string UserName { get; set; }
    }
}
