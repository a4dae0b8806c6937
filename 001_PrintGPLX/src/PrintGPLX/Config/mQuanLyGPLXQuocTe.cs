/*
 * Holds two readonly Vietnamese title strings, with no numeric identifiers.
 */
namespace PrintGPLX.Config
{
    class mQuanLyGPLXQuocTe
    {
        public static readonly string QL_DuyetHoSoGPLX_Str = "Duyệt hồ sơ cấp GPLX Quốc tế";
        public static readonly string QL_TraCuuGPLXQT_Str = "Phê duyệt GPLX Quốc tế";
    }
}
