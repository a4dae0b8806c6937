/*
 * Holds five public static strings that name configuration entries; four repeat their own field
 * name without the _STR suffix, while CONFIG_ID_DONVI_STR holds VP_IN_GPLX_QT.
 */
namespace PrintGPLX.Config
{
    class CauHinhHeThong
    {
        public static string PATH_WEBSERVICE_SEND_STR = "PATH_WEBSERVICE_SEND";
        public static string PATH_WEBSERVICE_RECEIPT_STR = "PATH_WEBSERVICE_RECEIPT";
        public static string PATH_WEBSERVICE_HOSOLOI_SEND_STR = "PATH_WEBSERVICE_HOSOLOI_SEND";
        public static string CONFIG_ID_DONVI_STR = "VP_IN_GPLX_QT";
        public static string TINH_THANHPHO_STR = "TINH_THANHPHO";
    }
}
