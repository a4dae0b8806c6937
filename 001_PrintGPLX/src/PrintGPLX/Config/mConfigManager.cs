/*
 * Holds numeric identifiers 111 to 115, each followed by its Vietnamese display title. The fields
 * are public static and not readonly, so any code can change them at run time.
 */
namespace PrintGPLX.Config
{
    class mConfigManager
    {
        public static int QL_CauHinhHeThong = 111;
        public static string QL_CauHinhHeThong_Str = "Quản lý cấu hình hệ thống";
        public static int QL_CauHinhTrangThaiGPLX = 112;
        public static string QL_CauHinhTrangThaiGPLX_Str = "Quản lý trạng thái thời gian GPLX Quốc tế";
        public static int QL_CauHinhTrangThaiMayIn = 113;
        public static string QL_CauHinhTrangThaiMayIn_Str = "Quản lý trạng thái máy in";
        public static int QL_CaiDatViTriPhoi = 114;
        public static string QL_CaiDatViTriPhoi_Str = "Cài đặt vị trí phôi";
        public static int QL_ChuyenDoiChuKy = 115;
        public static string QL_ChuyenDoiChuKy_Str = "Chuyển đổi chữ ký";
    }
}
