/*
 * Holds one NguoiLXGPLXQT record of about thirty-six values, each a private field behind a get/set
 * property. There is no constructor, so every string starts null, every DateTime starts at
 * DateTime.MinValue and MaLichSuKy starts at 0. No property checks or derives another, so a caller
 * must set each related value itself.
 */
using System;

namespace PrintGPLX.Entities
{
    class NguoiLXGPLXQT
    {
        /// <summary>
        /// MaDK and SoHoSo are plain strings. Nothing here checks their format or that they are
        /// unique.
        /// </summary>
        private string maDK;

        public string MaDK
        {
            get { return maDK; }
            set { maDK = value; }
        }

        private string soGPLXVN;

        public string SoGPLXVN
        {
            get { return soGPLXVN; }
            set { soGPLXVN = value; }
        }
        private string soHoSo;

        public string SoHoSo
        {
            get { return soHoSo; }
            set { soHoSo = value; }
        }

        private string noiCapGPLXVN;

        public string NoiCapGPLXVN
        {
            get { return noiCapGPLXVN; }
            set { noiCapGPLXVN = value; }
        }

        private string coQuanGPLX;

        public string CoQuanGPLX
        {
            get { return coQuanGPLX; }
            set { coQuanGPLX = value; }
        }

        /// <summary>
        /// The expiry date and the NgayTTGPLX date are not nullable, so a missing value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime ngayHHGPLX;

        public DateTime NgayHHGPLX
        {
            get { return ngayHHGPLX; }
            set { ngayHHGPLX = value; }
        }

        private DateTime ngayTTGPLX;

        public DateTime NgayTTGPLX
        {
            get { return ngayTTGPLX; }
            set { ngayTTGPLX = value; }
        }

        /// <summary>
        /// The VN and EN descriptions are stored separately, and setting one does not update the
        /// other. The same holds for TenQuocTichVN and TenQuocTichEN.
        /// </summary>
        private string moTaVN;

        public string MoTaVN
        {
            get { return moTaVN; }
            set { moTaVN = value; }
        }

        private string moTaEN;

        public string MoTaEN
        {
            get { return moTaEN; }
            set { moTaEN = value; }
        }

        /// <summary>
        /// Both image values are path strings only. No file is opened or checked by this class.
        /// </summary>
        private string duongDanAnhChanDung;

        public string DuongDanAnhChanDung
        {
            get { return duongDanAnhChanDung; }
            set { duongDanAnhChanDung = value; }
        }

        private string duongDanAnhChuKy;

        public string DuongDanAnhChuKy
        {
            get { return duongDanAnhChuKy; }
            set { duongDanAnhChuKy = value; }
        }

        /// <summary>
        /// HoTenDem, TenNLX and HoVaTen are three independent strings. Nothing keeps HoVaTen equal
        /// to the other two joined, so a caller must set all of them.
        /// </summary>
        private string hoTenDem;

        public string HoTenDem
        {
            get { return hoTenDem; }
            set { hoTenDem = value; }
        }

        private string tenNLX;

        public string TenNLX
        {
            get { return tenNLX; }
            set { tenNLX = value; }
        }

        private string hoVaTen;

        public string HoVaTen
        {
            get { return hoVaTen; }
            set { hoVaTen = value; }
        }

        /// <summary>
        /// GioiTinh is free text. No fixed set of values is enforced.
        /// </summary>
        private string gioiTinh;

        public string GioiTinh
        {
            get { return gioiTinh; }
            set { gioiTinh = value; }
        }

        /// <summary>
        /// NgaySinh is a DateTime here, while TraCuuGPLX's table stores NgaySinh as a string.
        /// Moving a value between them needs a conversion.
        /// </summary>
        private DateTime ngaySinh;

        public DateTime NgaySinh
        {
            get { return ngaySinh; }
            set { ngaySinh = value; }
        }

        private string maQuocTich;

        public string MaQuocTich
        {
            get { return maQuocTich; }
            set { maQuocTich = value; }
        }

        private string tenQuocTichVN;

        public string TenQuocTichVN
        {
            get { return tenQuocTichVN; }
            set { tenQuocTichVN = value; }
        }

        private string tenQuocTichEN;

        public string TenQuocTichEN
        {
            get { return tenQuocTichEN; }
            set { tenQuocTichEN = value; }
        }

        private string noiCT;

        public string NoiCT
        {
            get { return noiCT; }
            set { noiCT = value; }
        }

        private string soCMT;

        public string SoCMT
        {
            get { return soCMT; }
            set { soCMT = value; }
        }

        private string noiIn;

        public string NoiIn
        {
            get { return noiIn; }
            set { noiIn = value; }
        }

        /// <summary>
        /// NgayIn, like the other DateTime properties, cannot be null. A record that was never
        /// printed shows DateTime.MinValue.
        /// </summary>
        private DateTime ngayIn;

        public DateTime NgayIn
        {
            get { return ngayIn; }
            set { ngayIn = value; }
        }

        private string noiTra;

        public string NoiTra
        {
            get { return noiTra; }
            set { noiTra = value; }
        }

        private string ghiChu;

        public string GhiChu
        {
            get { return ghiChu; }
            set { ghiChu = value; }
        }

        private string nguoiTao;

        public string NguoiTao
        {
            get { return nguoiTao; }
            set { nguoiTao = value; }
        }

        private string nguoiSua;

        public string NguoiSua
        {
            get { return nguoiSua; }
            set { nguoiSua = value; }
        }

        private DateTime ngayTao;

        public DateTime NgayTao
        {
            get { return ngayTao; }
            set { ngayTao = value; }
        }

        private DateTime ngaySua;

        public DateTime NgaySua
        {
            get { return ngaySua; }
            set { ngaySua = value; }
        }

        /// <summary>
        /// TrangThai is a string here, unlike the bool status in SoPhoi and NguoiKyDuyet.
        /// </summary>
        private string trangThai;

        public string TrangThai
        {
            get { return trangThai; }
            set { trangThai = value; }
        }

        /// <summary>
        /// An int that defaults to 0, so a record with no value set cannot be told apart from one
        /// set to 0.
        /// </summary>
        private int maLichSuKy;

        public int MaLichSuKy
        {
            get { return maLichSuKy; }
            set { maLichSuKy = value; }
        }

        /// <summary>
        /// Stored as a string, matching the string type of SoPhoi.SoPhoiThe.
        /// </summary>
        private string soPhoi;

        public string SoPhoi
        {
            get { return soPhoi; }
            set { soPhoi = value; }
        }

        private string maLo;

        public string MaLo
        {
            get { return maLo; }
            set { maLo = value; }
        }
        private string hangGPLXVN;

        public string HangGPLXVN
        {
            get { return hangGPLXVN; }
            set { hangGPLXVN = value; }
        }

        private string nguoiIn;

        public string NguoiIn
        {
            get { return nguoiIn; }
            set { nguoiIn = value; }
        }

        /// <summary>
        /// The private field is named TrangThaiIn, and the public property exposing it is
        /// TrangThaiIn1. Any lookup by property name must use TrangThaiIn1.
        /// </summary>
        private string TrangThaiIn;

        public string TrangThaiIn1
        {
            get { return TrangThaiIn; }
            set { TrangThaiIn = value; }
        }

    }
}
