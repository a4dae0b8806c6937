/*
 * Plain entity with no behaviour. frmThemMoiNguoiKy fills ConDau with base64 image bytes and
 * ConDau_SignedData with digitalSign's result. It puts the certificate's base64 raw data in
 * VerifyKey and its subject in TokenName, which the edit form matches against installed
 * certificates.
 */
using System;

namespace Norrodor.DBMapping.Models
{
    public class ChuKy
    {
        public string MaNguoiKy { get; set; }
        public string HoTenNguoiKy { get; set; }
        public string ChucVuNguoiKy { get; set; }
        public Nullable<bool> TrangThai { get; set; }
        public string GhiChu { get; set; }
        public string NguoiTao { get; set; }
        public string NguoiSua { get; set; }
        public Nullable<System.DateTime> NgayTao { get; set; }
        public Nullable<System.DateTime> NgaySua { get; set; }
        public string ConDau { get; set; }
        public string ConDau_SignedData { get; set; }
        public string VerifyKey { get; set; }
        public string TokenSerial { get; set; }
        public string TokenName { get; set; }
        public string ThongTinNguoiDuocKy { get; set; }
    }
}
