using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.DigitalSigned;
using Norrodor.Utils;
using PrintGPLX.UserControls.UserControlQuanLyGPLXQuocTe;
using PrintGPLX.Utils;
using Xunit;

namespace PrintGPLX.Tests
{
    public class ApprovalTests
    {
        static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        [Fact]
        public void SignedRecordVerifiesWithTheSignersCertificateOnlyAsSigned()
        {
            // The signature must cover both the text and the portrait, so changing one tone mark
            // in the name or one pixel must break it.
            NguoiLX_GPLXQT nguoiLX = new NguoiLX_GPLXQT { MaDK = "DK01", SoGPLXVN = "790123456789", HoVaTen = "Nguyễn Văn An", NgaySinh = new DateTime(1990, 5, 17) };
            string thongTin = CommonUtils.getThongTinCoBanAsString(nguoiLX);
            Bitmap anhChanDung = EntityUtils.getBitmapJP2(Data("red-blue-6x4.jp2"));

            string thongTinKySo = PrintSigned.digitalSign(SignatureTests.TOKEN, thongTin, anhChanDung, Data("chuky-8x4.png"));

            // Verification uses the key derived from the same token that signed.
            string verifyKey = SignatureTests.VerifyKey(SignatureTests.TOKEN);
            Assert.True(PrintSigned.digitalVerify(verifyKey, thongTinKySo, thongTin, anhChanDung, Data("chuky-8x4.png")));
            nguoiLX.HoVaTen = "Nguyễn Văn Ân";
            Assert.False(PrintSigned.digitalVerify(verifyKey, thongTinKySo, CommonUtils.getThongTinCoBanAsString(nguoiLX), anhChanDung, Data("chuky-8x4.png")));
            anhChanDung.SetPixel(0, 0, Color.Green);
            Assert.False(PrintSigned.digitalVerify(verifyKey, thongTinKySo, thongTin, anhChanDung, Data("chuky-8x4.png")));
        }

        [Fact]
        public void InternationalPermitRunsThreeYearsAtMostAndNeverPastTheNationalLicence()
        {
            ucTraCuuGPLXQTDetail screen = new ucTraCuuGPLXQTDetail();
            // The method is private and found by name, so renaming CheckNgayHHGPLXQT leaves check
            // null and the test fails at run time.
            MethodInfo check = typeof(ucTraCuuGPLXQTDetail).GetMethod("CheckNgayHHGPLXQT", BindingFlags.NonPublic | BindingFlags.Instance);
            Func<DateTime, DateTime> ngayHHGPLXQT = ngayHHGPLXVN => (DateTime)check.Invoke(screen, new object[] { ngayHHGPLXVN });

            // The expiry is the earlier of today plus three years and the national expiry, even
            // when that date has already passed.
            Assert.Equal(DateTime.Today.AddYears(3), ngayHHGPLXQT(DateTime.Today.AddYears(10)));
            Assert.Equal(DateTime.Today.AddYears(1), ngayHHGPLXQT(DateTime.Today.AddYears(1)));
            Assert.Equal(DateTime.Today.AddDays(-1), ngayHHGPLXQT(DateTime.Today.AddDays(-1)));
        }

        [Fact]
        public void RejectedRecordMovesToHistory()
        {
            // Each step uses its own UnitOfWork, so the final checks do not go through the
            // instances that made the changes.
            UnitOfWork uow = new UnitOfWork();
            NguoiLX_GPLXQT nguoiLX = TestData.Driver(uow, TestData.Lot(uow, false).MaLo, "11");

            UnitOfWork reject = new UnitOfWork();
            NguoiLX_GPLXQT record = reject.NguoiLXGPLXQTs.GetByKey(nguoiLX.MaDK);
            reject.NguoiLXGPLXQTHiss.Add(CommonUtils.ConvertToHis(record));
            reject.NguoiLXGPLXQTs.Delete(record);

            UnitOfWork check = new UnitOfWork();
            Assert.Null(check.NguoiLXGPLXQTs.GetByKey(nguoiLX.MaDK));
            Assert.Equal(nguoiLX.SoCMT, check.NguoiLXGPLXQTHiss.Find(p => p.MaDK == nguoiLX.MaDK).Single().SoCMT);
        }
    }
}
