using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Norrodor.DBMapping.Models;
using Norrodor.Utils;
using PrintGPLX.Config;
using PrintGPLX.Entities;

namespace PrintGPLX.Utils
{
    class CommonUtils
    {
        /// <summary>
        /// Người dùng đang đăng nhập
        /// </summary>
        public static NguoiDung nguoiDungLogin;

        private static readonly string[] HANG_GPLX_QUOC_TE =
        {
            HangGPLXQuocTe.A, HangGPLXQuocTe.A1, HangGPLXQuocTe.B, HangGPLXQuocTe.B1, HangGPLXQuocTe.BE,
            HangGPLXQuocTe.C, HangGPLXQuocTe.C1, HangGPLXQuocTe.C1E, HangGPLXQuocTe.CE,
            HangGPLXQuocTe.D, HangGPLXQuocTe.D1, HangGPLXQuocTe.D1E, HangGPLXQuocTe.DE
        };

        public static string getDataFromCell(DataGridViewRow row, string columnName)
        {
            return EntityUtils.getDataFromCell(row, columnName);
        }

        /// <summary>
        /// Lớn hơn 0 nếu thời gian đã được nhập
        /// </summary>
        public static int compareTime(DateTime time)
        {
            return DateTime.Compare(time, DateTime.MinValue);
        }

        /// <summary>
        /// Ô chọn ngày còn để mặc định (trống hoặc ngày hiện tại)
        /// </summary>
        public static bool CompareCurrentDatetimePicker(DateTime value)
        {
            return value.Date == DateTime.MinValue.Date || value.Date == DateTime.Today;
        }

        /// <summary>
        /// Thông tin cơ bản của người lái xe được ký số
        /// </summary>
        public static string getThongTinCoBanAsString(NguoiLX_GPLXQT nguoiLX)
        {
            return string.Join("|", nguoiLX.MaDK, nguoiLX.SoGPLXVN, nguoiLX.HoVaTen, nguoiLX.GioiTinh,
                nguoiLX.NgaySinh.HasValue ? nguoiLX.NgaySinh.Value.ToString("dd/MM/yyyy") : "",
                nguoiLX.NoiSinh, nguoiLX.SoCMT, nguoiLX.HangGPLXVN);
        }

        /// <summary>
        /// Các hạng GPLX Quốc tế quy đổi, ngăn cách bởi '|'
        /// </summary>
        public static string GetHangGPLXQT(string hangGPLXQT_QuyDoi)
        {
            if (string.IsNullOrEmpty(hangGPLXQT_QuyDoi))
            {
                return "";
            }
            IEnumerable<string> lstHang = hangGPLXQT_QuyDoi.ToUpper()
                .Split(new char[] { '|', ',', ';', ' ', '/' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(h => HANG_GPLX_QUOC_TE.Contains(h)).Distinct();
            return string.Join("|", lstHang);
        }

        /// <summary>
        /// Bản ghi lịch sử mang mọi trường của hồ sơ
        /// </summary>
        public static NguoiLX_GPLXQT_HIS ConvertToHis(NguoiLX_GPLXQT nguoiLX)
        {
            NguoiLX_GPLXQT_HIS his = new NguoiLX_GPLXQT_HIS();
            foreach (PropertyInfo property in typeof(NguoiLX_GPLXQT_HIS).GetProperties())
            {
                property.SetValue(his, typeof(NguoiLX_GPLXQT).GetProperty(property.Name).GetValue(nguoiLX));
            }
            return his;
        }
    }
}
