using System.Data;
using System.Data.SqlClient;
using Norrodor.DataAccess;
using PrintGPLX.DataAccessLayer;
using PrintGPLX.DataAccessLayer.EntitiesDAL;
using PrintGPLX.Entities;
using System.Linq;
using Xunit;

namespace PrintGPLX.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void SeededAdministratorLogsInAndAWrongPasswordIsRefused()
        {
            NguoiDungDAL dal = new NguoiDungDAL();

            // Relies on the seeded admin account, with password 123456 and full name "Quản trị hệ
            // thống".
            Assert.True(dal.checkNguoiDung(new NguoiDung { UserName = "admin", Password = "123456" }));
            Assert.False(dal.checkNguoiDung(new NguoiDung { UserName = "admin", Password = "654321" }));
            Assert.Equal("Quản trị hệ thống", dal.nguoiDungLogin("admin").HoTen);
        }

        [Fact]
        public void StatementThatTheDatabaseRefusesThrowsSqlExceptionWithItsMessage()
        {
            // Each helper must let the SqlException through with the server message, not swallow
            // or wrap it.
            SqlException e = Assert.Throws<SqlException>(() => new ConnectDataBaseGPLX().commandResult("select NoSuchColumn from ConfigManager", null));

            Assert.Contains("nosuchcolumn", e.Message);
            Assert.Throws<SqlException>(() => new ConnectDataBaseVPDK().commandResultDataTable("select NoSuchColumn from ConfigManager", null));
            // admin already exists, so inserting it a second time must be refused.
            Assert.Throws<SqlException>(() => new ConnectDataBaseVPDK().commandNoneResult("insert into QTHT_NguoiDung (UserName) values ('admin')", null));
        }

        [Fact]
        public void QueryReaderHandsOnItsRows()
        {
            string sql = "select HoTen from QTHT_NguoiDung where UserName = 'admin'";
            foreach (SqlDataReader reader in new[] { new ConnectDataBaseGPLX().commandResultEntites(sql, null), new ConnectDataBaseVPDK().commandResultEntites(sql, null) })
            {
                using (reader)
                {
                    Assert.True(reader.Read());
                    Assert.Equal("Quản trị hệ thống", reader.GetString(0));
                }
            }
        }

        [Fact]
        public void ConfigurationEntriesAreFilteredByNameValueAndActiveBit()
        {
            ConfigManagerDAL dal = new ConfigManagerDAL();
            // A fresh key on each run keeps repeated runs from matching an old entry.
            string name = TestData.NewKey("OFF_");
            new UnitOfWork().ConfigManagers.AddOrUpdate(new Norrodor.DBMapping.Models.ConfigManager { ConfigName = name, Value = "7", isActive = false });

            DataTable byName = dal.danhSachCauHinh("CACHET_CHAR", null, true);
            Assert.Equal("|", byName.Rows[0]["Value"]);
            Assert.Single(byName.Rows.Cast<DataRow>());
            // When a value is given, rows must match both name and value; the inactive entry
            // appears only when the active flag is false.
            Assert.Equal(0, dal.danhSachCauHinh("CACHET_CHAR", "x", true).Rows.Count);
            Assert.Equal(0, dal.danhSachCauHinh(name, null, true).Rows.Count);
            Assert.Equal(1, dal.danhSachCauHinh(name, "7", false).Rows.Count);
        }
    }
}
