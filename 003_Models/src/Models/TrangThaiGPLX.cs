using System;

namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// TrangThai here is a nullable bool, unlike the int status elsewhere.
    /// </summary>
    public class TrangThaiGPLX
    {
        public string MaTT { get; set; }
        public string TenTTIn { get; set; }
        public Nullable<bool> TrangThai { get; set; }
        public Nullable<System.DateTime> NgayTao { get; set; }
        public string NguoiTao { get; set; }
    }
}
