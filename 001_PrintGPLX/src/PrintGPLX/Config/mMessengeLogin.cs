/*
 * Holds one readonly Vietnamese message string for a failed login.
 */
namespace PrintGPLX.Config
{
    class mMessengeLogin
    {
        public static readonly string LOGIN_FAIL = "Thông tin tài khoản mật khẩu không đúng";
    }
}
