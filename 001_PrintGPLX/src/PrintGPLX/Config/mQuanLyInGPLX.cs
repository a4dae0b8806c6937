/*
 * Holds readonly Vietnamese titles and numeric identifiers; the first four titles pair with
 * identifiers 2000 to 2003, while the last three titles have no identifier.
 */
namespace PrintGPLX.Config
{
    class mQuanLyInGPLX
    {
        public static readonly string QL_InGPLXQT_Str = "Quản lý in GPLX Quốc tế";
        public static readonly int QL_InGPLXQT = 2000;
        public static readonly string QL_InMaLo_Str = "Quản lý in mã lô";
        public static readonly int QL_InMaLo = 2001;
        public static readonly string QL_NguoiKyGPLX_Str = "Quản lý người ký GPLX QT";
        public static readonly int QL_NguoiKyGPLX = 2002;
        public static readonly string QL_PhoiHong_Str = "Quản lý phôi hỏng";
        public static readonly int QL_PhoiHong = 2003;
        /// <summary>
        /// From here on only titles are defined, so no numeric identifier exists for these three.
        /// </summary>
        public static readonly string QL_TimKiem_Str = "Tìm kiếm GPLX Quốc tế";
        public static readonly string QL_InPhieuBanGiao_Str = "In phiếu bàn giao";
        public static readonly string QL_DongBoDuLieu_Str = "Đồng bộ dữ liệu GPLX Quốc tế";
    }
}
