/*
 * Logs in against the database: a user stored with an empty password must still be refused, and a
 * successful admin login leaves the user in CommonUtils.nguoiDungLogin.
 */
using System.Data.SqlClient;
using PrintGPLX.DataAccessLayer;
using PrintGPLX.Presenation;
using PrintGPLX.Utils;
using Xunit;

namespace PrintGPLX.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginRefusesAnEmptyPasswordEvenWhereTheAccountHasNoneAndRemembersTheUser()
        {
            string userName = TestData.NewKey("u");
            // The parameterised insert creates an account with an empty password. dangNhap must
            // reject it anyway.
            new ConnectDataBaseGPLX().commandNoneResult("insert into QTHT_NguoiDung (UserName, Password, HoTen) values (@u, '', N'Không mật khẩu')",
                new[] { new SqlParameter("@u", userName) });
            frmDangNhap login = new frmDangNhap();

            Assert.False(login.dangNhap(userName, ""));
            Assert.True(login.dangNhap("admin", "123456"));
            Assert.Equal("Quản trị hệ thống", CommonUtils.nguoiDungLogin.HoTen);
        }
    }
}
