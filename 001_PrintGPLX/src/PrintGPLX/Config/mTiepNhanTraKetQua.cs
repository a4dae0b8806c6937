/*
 * Holds three readonly Vietnamese title strings; QL_TimKiemGPLXQT_Str has the same text as
 * mQuanLyInGPLX.QL_TimKiem_Str.
 */
namespace PrintGPLX.Config
{
    class mTiepNhanTraKetQua
    {
        public static readonly string QL_TimKiemHoSoCapDoi_Str = "Tìm kiếm hồ sơ cấp đổi";
        public static readonly string QL_TimKiemGPLXQT_Str = "Tìm kiếm GPLX Quốc tế";
        public static readonly string QL_TraGPLX_Str = "Trả GPLX Quốc tế";
    }

}
