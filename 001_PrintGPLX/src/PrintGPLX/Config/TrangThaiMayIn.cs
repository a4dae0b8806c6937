/*
 * Defines integer printer status codes as public statics; the values are not contiguous, with -2
 * for ERROR and gaps such as 4 and 10 to 16.
 */
namespace PrintGPLX.Config
{
    public class TrangThaiMayIn
    {
        public TrangThaiMayIn()
        {
        }
        public static int ERROR = -2;
        public static int DANG_DOI_IN = 0;
        public static int DANG_KHOI_DONG = 1;
        public static int DANG_IN = 2;
        public static int KHONG_KET_NOI = 3;
        public static int HUY_BO_IN = 5;
        public static int MUC_IN_THIEU = 6;
        public static int DANG_DOI_KHO_MUC = 7;
        public static int KHE_MUC_LOI = 8;
        public static int KHONG_CO_GIAY_IN = 9;
        public static int PEN_LOI = 17;

        /// <summary>
        /// The tray codes 0 to 4 are private, so only code inside this class can read them.
        /// </summary>
        private static int TRAY_BUSY = 0;
        private static int TRAY_IN_EMTRY = 1;
        private static int TRAY_OUT = 2;
        private static int TRAY_RESERVED = 3;
        private static int TRAY_IN_PASSPORT = 4;
    }
}
