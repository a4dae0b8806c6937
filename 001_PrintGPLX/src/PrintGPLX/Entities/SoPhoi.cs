/*
 * SoPhoiDAL.insert writes these properties, and TrangThai starts false.
 */
using System;

namespace PrintGPLX.Entities
{
    class SoPhoi
    {
        public string SoPhoiThe { get; set; }
        public string GhiChu { get; set; }
        public DateTime NgayTao { get; set; }
        public string NguoiTao { get; set; }
        public bool TrangThai { get; set; }
    }
}
