/*
 * Collects application-wide static strings: the template folder path, configuration key names, two
 * printer names, a mask text and two status labels in Vietnamese. None of them is readonly, so any
 * code can reassign them at run time.
 */
using System.IO;
using System.Windows.Forms;

namespace PrintGPLX.Config
{
    class ConfigApp
    {
        /// <summary>
        /// Computed once, when the class is first used, from the executable's folder plus templates
        /// and a trailing separator, so a file name can be appended directly; for example, folder F
        /// gives F\templates\.
        /// </summary>
        public static string PATH_TEMPLATE = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "templates") + Path.DirectorySeparatorChar;
        public static string MA_VUNG_QUOCTE = "VN ";
        public static string cachet_char_id = "CACHET_CHAR";
        public static string PATH_VIEW_TRANG_CA_NHAN_ID = "PATH_VIEW_TRANG_CA_NHAN";
        public static string PATH_SIGNATURE_IMAGE_ID = "PATH_SIGNATURE_IMAGE";
        public static string PATH_VIEW_TRANG_BIA_ID = "PATH_VIEW_TRANG_BIA";
        public static string PATH_REPORT_ID = "PATH_REPORT";
        public static string DEFAULT_SIG_PEN_WIDTH_ID = "DEFAULT_SIG_PEN_WIDTH";
        public static string TEN_MAYIN_TRANG_CA_NHAN = "C 1000 series";
        public static string TEN_MAYIN_TRANG_BIA = "Wincor Nixdorf HighPrint 4915";
        public static string TRANG_CA_NHAN = "TRANG_CA_NHAN";
        public static string TRANG_BIA = "TRANG_BIA";
        public static string MASK_TEXT_DEFAUL = "  /  /";
        public static string HOAT_DONG = "hoạt động";
        public static string KHONG_HOAT_DONG = "không hoạt động";
    }
}
