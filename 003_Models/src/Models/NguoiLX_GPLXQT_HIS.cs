/*
 * History entity made only of scalar properties. CommonUtils.ConvertToHis fills it by copying, for
 * each property declared here, the NguoiLX_GPLXQT property with the same name. Any property added
 * here therefore needs a same-named, assignable property on NguoiLX_GPLXQT. Without one the copy
 * throws, either because GetProperty returns null or because SetValue meets a type mismatch.
 */
using System;

namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// No navigation properties are declared, so the copy leaves out the source's ChuKy, LoDonVi,
    /// TrangThaiGPLX and HoSoLois links.
    /// </summary>
    public class NguoiLX_GPLXQT_HIS
    {
        /// <summary>
        /// Also the primary key in NguoiLX_GPLXQT_HISMap, so the table holds at most one history
        /// row per MaDK.
        /// </summary>
        public string MaDK { get; set; }
        public string MaVPDK { get; set; }
        public string TenVPDK { get; set; }
        public string SoGPLXVN { get; set; }
        public string HangGPLXVN { get; set; }
        public string HangGPLXQT { get; set; }
        public string HangGPLXQT_QuyDoi { get; set; }
        public string NoiCapGPLXVN { get; set; }
        public string CoQuanQLGPLX { get; set; }
        public Nullable<System.DateTime> NgayCapGPLXVN { get; set; }
        public Nullable<System.DateTime> NgayHHGPLXVN { get; set; }
        public Nullable<System.DateTime> NgayHHGPLXQT { get; set; }
        public Nullable<System.DateTime> NgayTTGPLX { get; set; }
        public string DuongDanAnhChanDung { get; set; }
        public string DuongDanAnhChuKy { get; set; }
        public string HoTenDem { get; set; }
        public string TenNLX { get; set; }
        public string HoVaTen { get; set; }
        public string HoTenKhac { get; set; }
        public string GioiTinh { get; set; }
        public Nullable<System.DateTime> NgaySinh { get; set; }
        public string MaNoiSinh { get; set; }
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
        public string NoiIn { get; set; }
        public Nullable<System.DateTime> NgayIn { get; set; }
        public string NguoiIn { get; set; }
        public string NoiTra { get; set; }
        public string GhiChu { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        public Nullable<System.DateTime> NgayTao { get; set; }
        public Nullable<System.DateTime> NgaySua { get; set; }
        public Nullable<int> TrangThai { get; set; }
        public Nullable<int> MaLichSuKy { get; set; }
        public string MaTT { get; set; }
        public string SoPhoi { get; set; }
        public string MaLo { get; set; }
        public string BC_TEN { get; set; }
        public string BC_SDT { get; set; }
        public string BC_DIACHIDM { get; set; }
        public string BC_DIACHICT { get; set; }
        public string ThongTinKySo { get; set; }
        /// <summary>
        /// MaNguoiKy, MaLo and MaTT are plain copied values here, because NguoiLX_GPLXQT_HISMap
        /// sets no relationships. NguoiLX_GPLXQTMap makes them foreign keys to ChuKy, LoDonVi and
        /// TrangThaiGPLX.
        /// </summary>
        public string MaNguoiKy { get; set; }
        public Nullable<System.DateTime> NgayKy { get; set; }
        public string HoTenNguoiDangNhap { get; set; }
    }
}
