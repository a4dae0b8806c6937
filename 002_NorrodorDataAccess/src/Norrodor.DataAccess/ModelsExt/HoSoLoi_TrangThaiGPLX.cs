/*
 * Flat data holder of settable properties plus two virtual navigation properties to the
 * NguoiLX_GPLXQT and TrangThaiGPLX models. MaHoSoLoi is a non-nullable int, so it reads 0 until
 * set, while NgayTao stays null until set.
 */
using System;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.ModelsExt
{
    public class HoSoLoi_TrangThaiGPLX
    {
        public int MaHoSoLoi { get; set; }
        public string MaDK { get; set; }
        public string SoPhoi { get; set; }
        public string HovaTen { get; set; }
        public string SoGPLX { get; set; }
        public string LyDo { get; set; }
        public string GhiChu { get; set; }
        public string MaTT { get; set; }
        public string TenTT { get; set; }
        public DateTime? NgayTao { get; set; }


        public string NguoiTao { get; set; }

        public virtual NguoiLX_GPLXQT NguoiLX_GPLXQT { get; set; }
        public virtual TrangThaiGPLX TrangThaiGPLX { get; set; }
    }
}
