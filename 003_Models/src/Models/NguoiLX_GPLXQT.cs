/*
 * Holds one record's values as mutable properties, each a plain get/set over its own private
 * field, with no validation, derived values or rules linking fields, so callers may read and write
 * them in any order. Date and integer values use Nullable so that "no value" is null rather than
 * DateTime.MinValue or 0. Four virtual properties hold other model types. Only the HoSoLois
 * collection is non-null after construction; every other reference-typed member starts null until
 * assigned.
 */
using System;
using System.Collections.Generic;
namespace Norrodor.DBMapping.Models
{
    /// <summary>
    /// Equals and GetHashCode are not overridden, so two instances with identical field values
    /// still compare unequal; code that deduplicates or looks up these objects matches by
    /// reference.
    /// </summary>
    public class NguoiLX_GPLXQT
    {
        /// <summary>
        /// String fields start null and are stored exactly as assigned, so null, "" and whitespace
        /// stay distinct and no trimming or case folding happens here.
        /// </summary>
        private string maDK;
        private string maVPDK;
        private string tenVPDK;
        private string soGPLXVN;
        private string hangGPLXVN;
        private string hangGPLXQT;
        private string hangGPLXQT_QuyDoi;
        private string noiCapGPLXVN;
        private string coQuanQLGPLX;
        /// <summary>
        /// A Nullable&lt;DateTime&gt; with no value makes C# lifted comparisons return false, so if
        /// NgayHHGPLXVN is null then both NgayHHGPLXVN &lt; DateTime.Now and NgayHHGPLXVN &gt;=
        /// DateTime.Now are false; callers must check HasValue to treat missing dates explicitly.
        /// </summary>
        private Nullable<DateTime> ngayCapGPLXVN;
        private Nullable<DateTime> ngayHHGPLXVN;
        private Nullable<DateTime> ngayHHGPLXQT;
        private Nullable<DateTime> ngayTTGPLX;
        private string duongDanAnhChanDung;
        private string duongDanAnhChuKy;
        private string hoTenDem;
        private string tenNLX;
        private string hoVaTen;
        private string hoTenKhac;
        private string gioiTinh;
        private Nullable<DateTime> ngaySinh;
        private string maNoiSinh;
        private string noiSinh;
        private string maQuocTich;
        private string tenQuocTichEN;
        private string tenQuocTichVN;
        private string noiCT_ChiTiet;
        private string maNoiCT;
        private string diaChiNoiCT;
        private string soCMT;
        private string soPhoiPet;
        private string maDonVi;
        private string tenDonVi;
        private string noiIn;
        private Nullable<DateTime> ngayIn;
        private string nguoiIn;
        private string noiTra;
        private string ghiChu;
        private string nguoiTao;
        private string nguoiSua;
        private Nullable<DateTime> ngayTao;
        private Nullable<DateTime> ngaySua;
        /// <summary>
        /// A null trangThai is not the same as 0; code that reads TrangThai.Value without checking
        /// HasValue throws InvalidOperationException when it is null.
        /// </summary>
        private Nullable<int> trangThai;
        private Nullable<int> maLichSuKy;
        private string maTT;
        private string soPhoi;
        private string maLo;
        private string bC_TEN;
        private string bC_SDT;
        private string bC_DIACHIDM;
        private string bC_DIACHICT;
        private string thongTinKySo;
        private string maNguoiKy;
        private Nullable<DateTime> ngayKy;
        private string hoTenNguoiDangNhap;
        /// <summary>
        /// These four fields start null, and nothing here keeps them in step with the scalar
        /// fields, so setting TrangThai does not change TrangThaiGPLX and vice versa.
        /// </summary>
        private ChuKy chuKy;
        private ICollection<HoSoLois> hoSoLois;
        private LoDonVi loDonVi;
        private TrangThaiGPLX trangThaiGPLX;
        /// <summary>
        /// The constructor only sets up the collection, leaving every other member at its default.
        /// </summary>
        public NguoiLX_GPLXQT()
        {
            // The assignment goes through the virtual HoSoLois setter, so a derived class that
            // overrides it runs its override before its own constructor body. Callers can call
            // HoSoLois.Add on a new instance without a null check, but assigning null later makes
            // such calls throw NullReferenceException.
            this.HoSoLois = new List<HoSoLois>();
        }
        /// <summary>
        /// Each property reads and writes its field directly, so a value such as " " assigned to
        /// MaDK is returned unchanged as " ".
        /// </summary>
        public string MaDK { get => maDK; set => maDK = value; }
        public string MaVPDK { get => maVPDK; set => maVPDK = value; }
        public string TenVPDK { get => tenVPDK; set => tenVPDK = value; }
        public string SoGPLXVN { get => soGPLXVN; set => soGPLXVN = value; }
        public string HangGPLXVN { get => hangGPLXVN; set => hangGPLXVN = value; }
        public string HangGPLXQT { get => hangGPLXQT; set => hangGPLXQT = value; }
        public string HangGPLXQT_QuyDoi { get => hangGPLXQT_QuyDoi; set => hangGPLXQT_QuyDoi = value; }
        public string NoiCapGPLXVN { get => noiCapGPLXVN; set => noiCapGPLXVN = value; }
        public string CoQuanQLGPLX { get => coQuanQLGPLX; set => coQuanQLGPLX = value; }
        public Nullable<DateTime> NgayCapGPLXVN { get => ngayCapGPLXVN; set => ngayCapGPLXVN = value; }
        public Nullable<DateTime> NgayHHGPLXVN { get => ngayHHGPLXVN; set => ngayHHGPLXVN = value; }
        public Nullable<DateTime> NgayHHGPLXQT { get => ngayHHGPLXQT; set => ngayHHGPLXQT = value; }
        public Nullable<DateTime> NgayTTGPLX { get => ngayTTGPLX; set => ngayTTGPLX = value; }
        public string DuongDanAnhChanDung { get => duongDanAnhChanDung; set => duongDanAnhChanDung = value; }
        public string DuongDanAnhChuKy { get => duongDanAnhChuKy; set => duongDanAnhChuKy = value; }
        public string HoTenDem { get => hoTenDem; set => hoTenDem = value; }
        public string TenNLX { get => tenNLX; set => tenNLX = value; }
        /// <summary>
        /// HoVaTen is stored on its own and is never built from HoTenDem and TenNLX, so changing
        /// either of those leaves HoVaTen as it was; callers must keep them consistent.
        /// </summary>
        public string HoVaTen { get => hoVaTen; set => hoVaTen = value; }
        public string HoTenKhac { get => hoTenKhac; set => hoTenKhac = value; }
        public string GioiTinh { get => gioiTinh; set => gioiTinh = value; }
        public Nullable<DateTime> NgaySinh { get => ngaySinh; set => ngaySinh = value; }
        public string MaNoiSinh { get => maNoiSinh; set => maNoiSinh = value; }
        public string NoiSinh { get => noiSinh; set => noiSinh = value; }
        public string MaQuocTich { get => maQuocTich; set => maQuocTich = value; }
        public string TenQuocTichEN { get => tenQuocTichEN; set => tenQuocTichEN = value; }
        public string TenQuocTichVN { get => tenQuocTichVN; set => tenQuocTichVN = value; }
        public string NoiCT_ChiTiet { get => noiCT_ChiTiet; set => noiCT_ChiTiet = value; }
        public string MaNoiCT { get => maNoiCT; set => maNoiCT = value; }
        public string DiaChiNoiCT { get => diaChiNoiCT; set => diaChiNoiCT = value; }
        public string SoCMT { get => soCMT; set => soCMT = value; }
        public string SoPhoiPet { get => soPhoiPet; set => soPhoiPet = value; }
        public string MaDonVi { get => maDonVi; set => maDonVi = value; }
        public string TenDonVi { get => tenDonVi; set => tenDonVi = value; }
        public string NoiIn { get => noiIn; set => noiIn = value; }
        public Nullable<DateTime> NgayIn { get => ngayIn; set => ngayIn = value; }
        public string NguoiIn { get => nguoiIn; set => nguoiIn = value; }
        public string NoiTra { get => noiTra; set => noiTra = value; }
        public string GhiChu { get => ghiChu; set => ghiChu = value; }
        public string NguoiTao { get => nguoiTao; set => nguoiTao = value; }
        public string NguoiSua { get => nguoiSua; set => nguoiSua = value; }
        public Nullable<DateTime> NgayTao { get => ngayTao; set => ngayTao = value; }
        public Nullable<DateTime> NgaySua { get => ngaySua; set => ngaySua = value; }
        public Nullable<int> TrangThai { get => trangThai; set => trangThai = value; }
        public Nullable<int> MaLichSuKy { get => maLichSuKy; set => maLichSuKy = value; }
        public string MaTT { get => maTT; set => maTT = value; }
        public string SoPhoi { get => soPhoi; set => soPhoi = value; }
        public string MaLo { get => maLo; set => maLo = value; }
        public string BC_TEN { get => bC_TEN; set => bC_TEN = value; }
        public string BC_SDT { get => bC_SDT; set => bC_SDT = value; }
        public string BC_DIACHIDM { get => bC_DIACHIDM; set => bC_DIACHIDM = value; }
        public string BC_DIACHICT { get => bC_DIACHICT; set => bC_DIACHICT = value; }
        public string ThongTinKySo { get => thongTinKySo; set => thongTinKySo = value; }
        public string MaNguoiKy { get => maNguoiKy; set => maNguoiKy = value; }
        public Nullable<DateTime> NgayKy { get => ngayKy; set => ngayKy = value; }
        public string HoTenNguoiDangNhap { get => hoTenNguoiDangNhap; set => hoTenNguoiDangNhap = value; }
        /// <summary>
        /// These are virtual, so a derived type can replace how they are read or written; in this
        /// class they just return and store the field.
        /// </summary>
        public virtual ChuKy ChuKy { get => chuKy; set => chuKy = value; }
        /// <summary>
        /// The setter replaces the whole collection reference rather than copying items, so any
        /// caller still holding the previous collection keeps using the old one.
        /// </summary>
        public virtual ICollection<HoSoLois> HoSoLois { get => hoSoLois; set => hoSoLois = value; }
        public virtual LoDonVi LoDonVi { get => loDonVi; set => loDonVi = value; }
        public virtual TrangThaiGPLX TrangThaiGPLX { get => trangThaiGPLX; set => trangThaiGPLX = value; }
    }
}
