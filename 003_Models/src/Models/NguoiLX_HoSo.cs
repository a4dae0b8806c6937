using System;

namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Unlike NguoiLX_GPLXQT, this type keeps every date as a string, so no parsing or culture
    /// conversion happens here and a malformed date is stored as given.
    /// </summary>
    public class NguoiLX_HoSo
    {
        private string maDK;
        private string maLo;
        private string maVPDK;
        private string tenVPDK;
        private string soGPLXVN;
        /// <summary>
        /// Holds a single licence class, while NguoiLX_GPLXQT splits it into national,
        /// international and converted classes.
        /// </summary>
        private string hangGPLX;
        private string noiCapGPLXVN;
        private string coQuanQLGPLX;
        /// <summary>
        /// NgayCapGPLXVN, NgayHHGPLX, NgayTTGPLX and NgaySinh are text, so comparing them orders by
        /// characters, not by date.
        /// </summary>
        private string ngayCapGPLXVN;
        private string ngayHHGPLX;
        private string ngayTTGPLX;
        private string duongDanAnhChanDung;
        private string duongDanAnhChuKy;
        private string hoTenDem;
        private string tenNLX;
        private string hoVaTen;
        private string hoTenKhac;
        private string gioiTinh;
        private string ngaySinh;
        private string maNoiSinh;
        private string noiSinh;
        private string maQuocTich;
        private string tenQuocTichVN;
        private string tenQuocTichEN;
        private string noiCT_ChiTiet;
        private string maNoiCT;
        private string diaChiNoiCT;
        private string soCMT;
        /// <summary>
        /// TrangThaiHoSo is the only numeric field, and it may be null.
        /// </summary>
        private Nullable<int> trangThaiHoSo;
        private string soPhoiPet;
        private string maDonVi;
        private string tenDonVi;
        /// <summary>
        /// The BC_ fields mirror those of NguoiLX_GPLXQT, with the same names and types.
        /// </summary>
        private string bC_TEN;
        private string bC_SDT;
        private string bC_DIACHIDM;
        private string bC_DIACHICT;
        public string MaDK { get => maDK; set => maDK = value; }
        public string MaLo { get => maLo; set => maLo = value; }
        public string MaVPDK { get => maVPDK; set => maVPDK = value; }
        public string TenVPDK { get => tenVPDK; set => tenVPDK = value; }
        public string SoGPLXVN { get => soGPLXVN; set => soGPLXVN = value; }
        public string HangGPLX { get => hangGPLX; set => hangGPLX = value; }
        public string NoiCapGPLXVN { get => noiCapGPLXVN; set => noiCapGPLXVN = value; }
        public string CoQuanQLGPLX { get => coQuanQLGPLX; set => coQuanQLGPLX = value; }
        public string NgayCapGPLXVN { get => ngayCapGPLXVN; set => ngayCapGPLXVN = value; }
        public string NgayHHGPLX { get => ngayHHGPLX; set => ngayHHGPLX = value; }
        public string NgayTTGPLX { get => ngayTTGPLX; set => ngayTTGPLX = value; }
        public string DuongDanAnhChanDung { get => duongDanAnhChanDung; set => duongDanAnhChanDung = value; }
        public string DuongDanAnhChuKy { get => duongDanAnhChuKy; set => duongDanAnhChuKy = value; }
        public string HoTenDem { get => hoTenDem; set => hoTenDem = value; }
        public string TenNLX { get => tenNLX; set => tenNLX = value; }
        public string HoVaTen { get => hoVaTen; set => hoVaTen = value; }
        public string HoTenKhac { get => hoTenKhac; set => hoTenKhac = value; }
        public string GioiTinh { get => gioiTinh; set => gioiTinh = value; }
        public string NgaySinh { get => ngaySinh; set => ngaySinh = value; }
        public string MaNoiSinh { get => maNoiSinh; set => maNoiSinh = value; }
        public string NoiSinh { get => noiSinh; set => noiSinh = value; }
        public string MaQuocTich { get => maQuocTich; set => maQuocTich = value; }
        public string TenQuocTichVN { get => tenQuocTichVN; set => tenQuocTichVN = value; }
        public string TenQuocTichEN { get => tenQuocTichEN; set => tenQuocTichEN = value; }
        public string NoiCT_ChiTiet { get => noiCT_ChiTiet; set => noiCT_ChiTiet = value; }
        public string MaNoiCT { get => maNoiCT; set => maNoiCT = value; }
        public string DiaChiNoiCT { get => diaChiNoiCT; set => diaChiNoiCT = value; }
        public string SoCMT { get => soCMT; set => soCMT = value; }
        public Nullable<int> TrangThaiHoSo { get => trangThaiHoSo; set => trangThaiHoSo = value; }
        /// <summary>
        ///     Số PHÔI
        /// </summary>
        public string SoPhoiPet { get => soPhoiPet; set => soPhoiPet = value; }
        public string MaDonVi { get => maDonVi; set => maDonVi = value; }
        public string TenDonVi { get => tenDonVi; set => tenDonVi = value; }
        public string BC_TEN { get => bC_TEN; set => bC_TEN = value; }
        public string BC_SDT { get => bC_SDT; set => bC_SDT = value; }
        public string BC_DIACHIDM { get => bC_DIACHIDM; set => bC_DIACHIDM = value; }
        public string BC_DIACHICT { get => bC_DIACHICT; set => bC_DIACHICT = value; }
    }
}
