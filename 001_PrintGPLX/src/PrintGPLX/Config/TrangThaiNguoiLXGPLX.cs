/*
 * Defines record status codes as two-digit strings, from 00 to 17 with gaps, plus two arrays that
 * group some of those codes for combo boxes.
 */
namespace PrintGPLX.Config
{
    public class TrangThaiNguoiLXGPLX
    {
        public static string CHO_KY_DUYET = "00";
        public static string CHUA_IN = "01";
        public static string DA_NHAP_SO_PHOI = "02";
        public static string DANG_IN = "03";
        public static string DA_IN_GPLX = "04";
        public static string IN_LOI = "05";
        public static string IN_THANH_CONG = "06";
        public static string HO_SO_LOI = "07";
        public static string TRANG_THAI_HET_HAN = "11";
        public static string DA_DONG_BO_TW = "12";
        public static string DA_DONG_BO_TW_LOI = "13";
        public static string DA_IN_TRANG_CA_NHAN = "14";
        public static string DA_IN_TRANG_BIA = "16";
        public static string TU_CHOI_HOSO = "17";

        /// <summary>
        /// Static initializers run in textual order, so these arrays must stay below the codes they
        /// copy; placed above them, they would hold nulls. Reassigning a code later does not update
        /// the arrays.
        /// </summary>
        public static string[] itemsCboDongBo = new string[] { DA_DONG_BO_TW, DA_DONG_BO_TW_LOI, IN_THANH_CONG };
        public static string[] itemsCboBaoCaoTinhTrang = new string[] { DA_IN_GPLX, IN_LOI };
    }
}
