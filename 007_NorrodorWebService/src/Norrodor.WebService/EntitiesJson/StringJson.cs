/*
 * Turns two database entities into JSON strings for a sync request. Each method copies entity
 * fields into a flat object of mostly string properties, writing dates as short date text, and
 * serializes it with JavaScriptSerializer, so the object's property names become the JSON keys.
 * Service_DongBo passes the result straight to ServiceGetPost.POST, so the shape built here is
 * what the receiving service gets.
 */
using System.Web;
using System.Web.Script.Serialization;
using Norrodor.DBMapping.Models;
using Norrodor.Utils;
using Norrodor.WebService.EntitiesWebService;

namespace Norrodor.WebService.EntitiesJson
{
    class StringJson
    {
        /// <summary>
        /// Any failure here stops the sync before a request is sent: NgayTao is read with .Value,
        /// so a record without it throws InvalidOperationException instead of sending an empty
        /// date.
        /// </summary>
        public static string JsonHoSoLoi(HoSoLois hosoloi)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // Date text comes from ToShortDateString, which follows the current thread culture, so
            // the same day can come out month-first on one server and day-first on another.
            ThongTinDongBoHoSoLoi data = new ThongTinDongBoHoSoLoi
            {
                madk = hosoloi.MaDK,
                sophoi = hosoloi.SoPhoi,
                sogplxqt = hosoloi.SoGPLX,
                lydo = hosoloi.LyDo,
                ghichu = hosoloi.GhiChu,
                ngaytao = hosoloi.NgayTao.Value.ToShortDateString(),
                nguoitao = hosoloi.NguoiTao
            };
            string json = serializer.Serialize(data);
            return json;
        }
        /// <summary>
        /// nguoiDangNhap is written as nguoidongbo; every other value comes from nguoiLX.
        /// NgayCapGPLXVN, NgayHHGPLXVN, NgayHHGPLXQT, NgayTTGPLX, NgaySinh, NgayKy and TrangThai
        /// are unwrapped with .Value and must be set, while NgayIn, NgayTao and NgaySua fall back
        /// to an empty string when they have no value.
        /// </summary>
        public static string JsonNguoiLXGPLXQT(NguoiLX_GPLXQT nguoiLX, string nguoiDangNhap)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // sogplxqt is built as "VN " plus SoGPLXVN, so "123" becomes "VN 123" and a null
            // number becomes just "VN ". Each image path goes through two EntityUtils helpers, one
            // filling the image field and one filling its name field.
            ThongTinDongBoNguoiLX_GPLXQT data = new ThongTinDongBoNguoiLX_GPLXQT
            {
                malo = nguoiLX.MaLo,
                madk = nguoiLX.MaDK,
                mavpdk = nguoiLX.MaVPDK,
                tenvpdk = nguoiLX.TenVPDK,
                sogplxqt = "VN " +  nguoiLX.SoGPLXVN,
                hanggplxvn = nguoiLX.HangGPLXVN,
                hanggplxqt = nguoiLX.HangGPLXQT,
                hanggplxqtQuydoi = nguoiLX.HangGPLXQT_QuyDoi,
                noicapgplxvn = nguoiLX.NoiCapGPLXVN,
                coquanqlgplx = nguoiLX.CoQuanQLGPLX,
                ngaycapgplxvn = nguoiLX.NgayCapGPLXVN.Value.ToShortDateString(),
                ngayhhgplxvn = nguoiLX.NgayHHGPLXVN.Value.ToShortDateString(),
                ngayhhgplxqt = nguoiLX.NgayHHGPLXQT.Value.ToShortDateString(),
                ngayttgplx = nguoiLX.NgayTTGPLX.Value.ToShortDateString(),
                anhchandung = EntityUtils.StringBase64FromUrl(nguoiLX.DuongDanAnhChanDung),
                tenanhchandung = EntityUtils.GetFileNameAnh(nguoiLX.DuongDanAnhChanDung),
                anhchuky = EntityUtils.StringBase64FromUrl(nguoiLX.DuongDanAnhChuKy),
                tenanhchuky = EntityUtils.GetFileNameAnh(nguoiLX.DuongDanAnhChuKy),
                hotendem = nguoiLX.HoTenDem,
                tennlx = nguoiLX.TenNLX,
                hovaten = nguoiLX.HoVaTen,
                hotenkhac = nguoiLX.HoTenKhac,
                gioitinh = nguoiLX.GioiTinh,
                ngaysinh = nguoiLX.NgaySinh.Value.ToShortDateString(),
                manoisinh = nguoiLX.MaNoiSinh,
                noisinh = nguoiLX.NoiSinh,
                maquoctich = nguoiLX.MaQuocTich,
                tenquoctichen = nguoiLX.TenQuocTichEN,
                tenquoctichvn = nguoiLX.TenQuocTichVN,
                noictChitiet = nguoiLX.NoiCT_ChiTiet,
                manoict = nguoiLX.MaNoiCT,
                diachinoict = nguoiLX.DiaChiNoiCT,
                socmt = nguoiLX.SoCMT,
                sophoipet = nguoiLX.SoPhoiPet,
                madonvi = nguoiLX.MaDonVi,
                tendonvi = nguoiLX.TenDonVi,
                noiin = nguoiLX.NoiIn,
                ngayin = nguoiLX.NgayIn.HasValue == true ? nguoiLX.NgayIn.Value.ToShortDateString() : "",
                nguoiin = nguoiLX.NguoiIn,
                noitra = nguoiLX.NoiTra,
                ghichu = nguoiLX.GhiChu,
                nguoitao = nguoiLX.NguoiTao,
                nguoisua = nguoiLX.NguoiSua,
                ngaytao = nguoiLX.NgayTao.HasValue == true ? nguoiLX.NgayTao.Value.ToShortDateString() : "",
                ngaysua = nguoiLX.NgaySua.HasValue == true ? nguoiLX.NgaySua.Value.ToShortDateString() : "",
                trangthai = nguoiLX.TrangThai.Value,
                nguoidongbo = nguoiDangNhap,
                matt = nguoiLX.MaTT,
                sophoi = nguoiLX.SoPhoi,
                thongtinkyso = nguoiLX.ThongTinKySo,
                manguoiky = nguoiLX.MaNguoiKy,
                ngayky = nguoiLX.NgayKy.Value.ToShortDateString(),
                hotennguoidangnhap = nguoiLX.HoTenNguoiDangNhap
                
            };
            // The serialized text holds both image fields, so its length counts against the
            // serializer's MaxJsonLength, and Serialize throws when that limit is passed.
            string json = serializer.Serialize(data);
            return json;
        }
    }
}
