/*
 * Flat data holder made only of settable auto-properties, with no constructor, methods or
 * navigation properties, so it carries values between a query and its caller without loading
 * related data. Each string field is null until set.
 */
using System;

namespace Norrodor.DataAccess.ModelsExt
{
    public class NguoiLXGPLXQT_TrangThaiGPLX
    {
        public string MaDK { get; set; }
        public string SoGPLXVN { get; set; }
        public string HangGPLXVN { get; set; }
        public string HangGPLXQT { get; set; }
        public string HangGPLXQT_QuyDoi { get; set; }
        public string NoiCapGPLXVN { get; set; }
        public string CoQuanQLGPLX { get; set; }
        /// <summary>
        /// Every date here is nullable, so an unset date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? NgayCapGPLXVN { get; set; }
        public DateTime? NgayHHGPLXVN { get; set; }
        public DateTime? NgayHHGPLXQT { get; set; }
        public DateTime? NgayTTGPLX { get; set; }
        public string DuongDanAnhChanDung { get; set; }
        public string DuongDanAnhChuKy { get; set; }
        public string HoTenDem { get; set; }
        public string TenNLX { get; set; }
        /// <summary>
        /// HoVaTen is its own property; nothing here builds it from HoTenDem and TenNLX.
        /// </summary>
        public string HoVaTen { get; set; }
        public string HoTenKhac { get; set; }
        public string GioiTinh { get; set; }
        public DateTime? NgaySinh { get; set; }
        public string NoiSinh { get; set; }
        public string MaQuocTich { get; set; }
        public string TenQuocTichEN { get; set; }
        public string TenQuocTichVN { get; set; }
        public string NoiCT_ChiTiet { get; set; }
        public string MaNoiCT { get; set; }
        public string DiaChiNoiCT { get; set; }
        public string SoCMT { get; set; }
        public string SoPhoiPet { get; set; }
        public string MaDonVi { get; set; }
        public string TenDonVi { get; set; }
        public string MaTT { get; set; }
        public string TenTTIn { get; set; }
        public string SoPhoi { get; set; }
        public string MaLo { get; set; }
        /// <summary>
        /// TrangThai is a non-nullable int, unlike MaTT and the other string fields, so it reads 0
        /// when not set.
        /// </summary>
        public int TrangThai { get; set; }
        public string BC_TEN { get; set; }
        public string BC_SDT { get; set; }
        public string BC_DIACHIDM { get; set; }
        public string BC_DIACHICT { get; set; }
        public string ThongTinKySo { get; set; }
        public string MaNguoiKy { get; set; }
        public DateTime? NgayKy { get; set; }
        public string HoTenNguoiDangNhap { get; set; }
    }
}
