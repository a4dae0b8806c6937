/*
 * Carries one NguoiLX_GPLXQT record plus the syncing user for the JSON that
 * StringJson.JsonNguoiLXGPLXQT builds and Service_DongBo posts. Each property is a plain get/set
 * over its private field with no checks, so all formatting happens in StringJson before
 * assignment. JavaScriptSerializer writes every public property under its exact name, mixed casing
 * included, so the names here are the wire contract. Every value is a string except trangthai, an
 * int that goes out as a JSON number.
 */
namespace Norrodor.WebService.EntitiesWebService
{
    public class ThongTinDongBoNguoiLX_GPLXQT
    {
        private string _malo;
        public string malo
        {
            get { return _malo; }
            set { _malo = value; }
        }

        private string _madk;
        public string madk
        {
            get { return _madk; }
            set { _madk = value; }
        }

        private string _mavpdk;
        public string mavpdk
        {
            get { return _mavpdk; }
            set { _mavpdk = value; }
        }

        private string _tenvpdk;
        public string tenvpdk
        {
            get { return _tenvpdk; }
            set { _tenvpdk = value; }
        }

        /// <summary>
        /// Not copied straight: StringJson stores "VN " plus SoGPLXVN here, so the value starts
        /// with that prefix even when SoGPLXVN is null.
        /// </summary>
        private string _sogplxqt;
        public string sogplxqt
        {
            get { return _sogplxqt; }
            set { _sogplxqt = value; }
        }

        private string _hanggplxvn;
        public string hanggplxvn
        {
            get { return _hanggplxvn; }
            set { _hanggplxvn = value; }
        }

        private string _hanggplxqt;
        public string hanggplxqt
        {
            get { return _hanggplxqt; }
            set { _hanggplxqt = value; }
        }

        /// <summary>
        /// The key is written as hanggplxqtQuydoi with an inner capital Q, unlike most keys here; a
        /// receiver matching keys case-sensitively depends on that exact spelling.
        /// </summary>
        private string _hanggplxqtQuydoi;
        public string hanggplxqtQuydoi
        {
            get { return _hanggplxqtQuydoi; }
            set { _hanggplxqtQuydoi = value; }
        }

        private string _noicapgplxvn;
        public string noicapgplxvn
        {
            get { return _noicapgplxvn; }
            set { _noicapgplxvn = value; }
        }

        private string _coquanqlgplx;
        public string coquanqlgplx
        {
            get { return _coquanqlgplx; }
            set { _coquanqlgplx = value; }
        }

        /// <summary>
        /// This date and the three after it are short date strings from values StringJson reads
        /// with .Value; an unset source throws there instead of reaching this field.
        /// </summary>
        private string _ngaycapgplxvn;
        public string ngaycapgplxvn
        {
            get { return _ngaycapgplxvn; }
            set { _ngaycapgplxvn = value; }
        }

        private string _ngayhhgplxvn;
        public string ngayhhgplxvn
        {
            get { return _ngayhhgplxvn; }
            set { _ngayhhgplxvn = value; }
        }

        private string _ngayhhgplxqt;
        public string ngayhhgplxqt
        {
            get { return _ngayhhgplxqt; }
            set { _ngayhhgplxqt = value; }
        }

        private string _ngayttgplx;
        public string ngayttgplx
        {
            get { return _ngayttgplx; }
            set { _ngayttgplx = value; }
        }

        /// <summary>
        /// Filled from EntityUtils.StringBase64FromUrl on DuongDanAnhChanDung, while tenanhchandung
        /// gets EntityUtils.GetFileNameAnh on that same path.
        /// </summary>
        private string _anhchandung;
        public string anhchandung
        {
            get { return _anhchandung; }
            set { _anhchandung = value; }
        }

        private string _tenanhchandung;
        public string tenanhchandung
        {
            get { return _tenanhchandung; }
            set { _tenanhchandung = value; }
        }

        /// <summary>
        /// Paired with tenanhchuky the same way, both computed from DuongDanAnhChuKy.
        /// </summary>
        private string _anhchuky;
        public string anhchuky
        {
            get { return _anhchuky; }
            set { _anhchuky = value; }
        }

        private string _tenanhchuky;
        public string tenanhchuky
        {
            get { return _tenanhchuky; }
            set { _tenanhchuky = value; }
        }

        private string _hotendem;
        public string hotendem
        {
            get { return _hotendem; }
            set { _hotendem = value; }
        }

        private string _tennlx;
        public string tennlx
        {
            get { return _tennlx; }
            set { _tennlx = value; }
        }

        private string _hovaten;
        public string hovaten
        {
            get { return _hovaten; }
            set { _hovaten = value; }
        }

        private string _hotenkhac;
        public string hotenkhac
        {
            get { return _hotenkhac; }
            set { _hotenkhac = value; }
        }

        private string _gioitinh;
        public string gioitinh
        {
            get { return _gioitinh; }
            set { _gioitinh = value; }
        }

        /// <summary>
        /// Short date text from NgaySinh, read with .Value, so a record without it cannot be
        /// serialized.
        /// </summary>
        private string _ngaysinh;
        public string ngaysinh
        {
            get { return _ngaysinh; }
            set { _ngaysinh = value; }
        }

        private string _manoisinh;
        public string manoisinh
        {
            get { return _manoisinh; }
            set { _manoisinh = value; }
        }

        private string _noisinh;
        public string noisinh
        {
            get { return _noisinh; }
            set { _noisinh = value; }
        }

        private string _maquoctich;
        public string maquoctich
        {
            get { return _maquoctich; }
            set { _maquoctich = value; }
        }

        private string _tenquoctichen;
        public string tenquoctichen
        {
            get { return _tenquoctichen; }
            set { _tenquoctichen = value; }
        }

        private string _tenquoctichvn;
        public string tenquoctichvn
        {
            get { return _tenquoctichvn; }
            set { _tenquoctichvn = value; }
        }

        /// <summary>
        /// Key spelled noictChitiet with an inner capital, filled from NoiCT_ChiTiet.
        /// </summary>
        private string _noictChitiet;
        public string noictChitiet
        {
            get { return _noictChitiet; }
            set { _noictChitiet = value; }
        }

        private string _manoict;
        public string manoict
        {
            get { return _manoict; }
            set { _manoict = value; }
        }

        private string _diachinoict;
        public string diachinoict
        {
            get { return _diachinoict; }
            set { _diachinoict = value; }
        }

        private string _socmt;
        public string socmt
        {
            get { return _socmt; }
            set { _socmt = value; }
        }

        private string _sophoipet;
        public string sophoipet
        {
            get { return _sophoipet; }
            set { _sophoipet = value; }
        }

        private string _madonvi;
        public string madonvi
        {
            get { return _madonvi; }
            set { _madonvi = value; }
        }

        private string _tendonvi;
        public string tendonvi
        {
            get { return _tendonvi; }
            set { _tendonvi = value; }
        }

        private string _noiin;
        public string noiin
        {
            get { return _noiin; }
            set { _noiin = value; }
        }

        /// <summary>
        /// Set to an empty string when NgayIn has no value, so the receiver sees "" rather than
        /// null or a date.
        /// </summary>
        private string _ngayin;
        public string ngayin
        {
            get { return _ngayin; }
            set { _ngayin = value; }
        }

        private string _nguoiin;
        public string nguoiin
        {
            get { return _nguoiin; }
            set { _nguoiin = value; }
        }

        private string _noitra;
        public string noitra
        {
            get { return _noitra; }
            set { _noitra = value; }
        }

        private string _ghichu;
        public string ghichu
        {
            get { return _ghichu; }
            set { _ghichu = value; }
        }

        private string _nguoitao;
        public string nguoitao
        {
            get { return _nguoitao; }
            set { _nguoitao = value; }

        }

        private string _nguoisua;
        public string nguoisua
        {
            get { return _nguoisua; }
            set { _nguoisua = value; }
        }

        /// <summary>
        /// ngaytao and ngaysua follow the same rule as ngayin: short date text, or an empty string
        /// when the source date is unset.
        /// </summary>
        private string _ngaytao;
        public string ngaytao
        {
            get { return _ngaytao; }
            set { _ngaytao = value; }
        }

        private string _ngaysua;
        public string ngaysua
        {
            get { return _ngaysua; }
            set { _ngaysua = value; }
        }

        /// <summary>
        /// The only non-string field; StringJson unwraps TrangThai with .Value, and the serializer
        /// writes it as a bare number such as 1, not "1".
        /// </summary>
        private int _trangthai;
        public int trangthai
        {
            get { return _trangthai; }
            set { _trangthai = value; }
        }

        /// <summary>
        /// Comes from SoPhoi, kept apart from sophoipet, which comes from SoPhoiPet.
        /// </summary>
        private string _sophoi;
        public string sophoi
        {
            get { return _sophoi; }
            set { _sophoi = value; }
        }

        private string _thongtinkyso;
        public string thongtinkyso
        {
            get { return _thongtinkyso; }
            set { _thongtinkyso = value; }
        }
        
        /// <summary>
        /// Short date text from NgayKy, read with .Value, so unlike ngaytao it is never an empty
        /// string.
        /// </summary>
        private string _ngayky;
        public string ngayky
        {
            get { return _ngayky; }
            set { _ngayky = value; }
        }

        /// <summary>
        /// Copied from the entity's HoTenNguoiDangNhap, whereas nguoidongbo comes from the caller's
        /// nguoiDangNhap argument, so the two can differ.
        /// </summary>
        private string _hotennguoidangnhap;
        public string hotennguoidangnhap
        {
            get { return _hotennguoidangnhap; }
            set { _hotennguoidangnhap = value; }
        }

        /// <summary>
        /// The only value not taken from the entity; it holds the login name passed to
        /// POST_NguoiLX_GPLXQT.
        /// </summary>
        private string _nguoidongbo;
        public string nguoidongbo
        {
            get { return _nguoidongbo; }
            set { _nguoidongbo = value; }

        }

        private string _matt;
        public string matt
        {
            get { return _matt; }
            set { _matt = value; }

        }

        private string _manguoiky;
        public string manguoiky
        {
            get { return _manguoiky; }
            set { _manguoiky = value; }
        }
        

    }

}
