/*
 * Plain entity for one HoSoLois row, with text fields, a nullable creation time and two navigation
 * properties to related rows.
 */
using System;

namespace Norrodor.DBMapping.Models
{
    public class HoSoLois
    {
        public int MaHoSoLoi { get; set; }
        public string MaDK { get; set; }
        public string SoPhoi { get; set; }
        public string SoGPLX { get; set; }
        public string LyDo { get; set; }
        public string GhiChu { get; set; }
        public string TrangThai { get; set; }
        public Nullable<System.DateTime> NgayTao { get; set; }
        public string NguoiTao { get; set; }
        /// <summary>
        /// Virtual lets EF lazy-load this reference through a proxy when proxies and lazy loading
        /// are enabled.
        /// </summary>
        public virtual NguoiLX_GPLXQT NguoiLX_GPLXQT { get; set; }
        public virtual TrangThaiGPLX TrangThaiGPLX { get; set; }
    }
}
