using System.Data.SqlClient;
using PrintGPLX.DataAccessLayer;
using PrintGPLX.DataAccessLayer.EntitiesDAL;
using PrintGPLX.Entities;
using Xunit;

namespace PrintGPLX.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SeededAdministratorLogsInAndAWrongPasswordIsRefused()
        {
            NguoiDungDAL dal = new NguoiDungDAL();

            Assert.True(dal.checkNguoiDung(new NguoiDung { UserName = "admin", Password = "123456" }));
            Assert.False(dal.checkNguoiDung(new NguoiDung { UserName = "admin", Password = "654321" }));
            Assert.Equal("Quản trị hệ thống", dal.nguoiDungLogin("admin").HoTen);
        }

        [Fact]
        public void StatementThatTheDatabaseRefusesThrowsSqlExceptionWithItsMessage()
        {
            SqlException e = Assert.Throws<SqlException>(() => new ConnectDataBaseGPLX().commandResult("select NoSuchColumn from ConfigManager", null));

            Assert.Contains("nosuchcolumn", e.Message);
        }
    }
}
