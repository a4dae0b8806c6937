/*
 * Holds readonly numeric identifiers: DanhMuc is 13, and every DM_ identifier is 13 followed by
 * two digits, from 1301 to 1316 with gaps. Two of the entries also carry a Vietnamese title
 * string.
 */
namespace PrintGPLX.Config
{
    class mIdDanhMuc
    {
        public static readonly int DanhMuc = 13;
        public static readonly int DM_QuocTich = 1301;
        public static readonly string DM_QuocTich_Str = "Quản lý danh mục quốc tịch";
        public static readonly int DM_NoiDungSatHach = 1304;
        public static readonly int DM_LoaiHoSo = 1305;
        public static readonly int DM_HangGPLX = 1306;
        public static readonly int DM_HangDaTaoGPLX = 1307;
        public static readonly int DM_DonViHanhChinh = 1308;
        public static readonly int DM_DonViGTVT = 1309;
        public static readonly int DM_GiayTo = 1310;
        public static readonly int DM_HinhThucCap = 1312;
        public static readonly int DM_LoaiHoSo_GiayTo = 1315;
        public static readonly int DM_CauHinhHeThong = 1316;
        public static readonly string DM_CauHinhHeThong_Str = "Cấu hình hệ thống";
    }
}
