/*
 * Holds identifiers and display titles for three reports; 300 is the group value, and 301 to 303
 * follow it, each paired with a Vietnamese title string.
 */
namespace PrintGPLX.Config
{
    class mBaoCao
    {
        public static int QL_BaoCao = 300;
        public static int QL_BaoCaoTinhHinhPhanPhoiGPLX = 301;
        public static string QL_BaoCaoTinhHinhPhanPhoiGPLX_Str = "Báo cáo tình hình phân phối GPLX Quốc tế";
        public static int QL_BaoCaoTinhHinhInGPLX = 302;
        public static string QL_BaoCaoTinhHinhInGPLX_Str = "Báo cáo tình hình in GPLX Quốc tế";
        public static int QL_BaoCaoTongHopGPLX = 303;
        public static string QL_BaoCaoTongHopGPLX_Str = "Báo cáo tổng hợp in GPLX Quốc tế";
    }
}
