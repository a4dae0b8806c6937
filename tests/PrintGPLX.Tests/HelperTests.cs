using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Norrodor.DBMapping.Models;
using Norrodor.ReadJP2.LibJP2;
using PrintGPLX.Utils;
using Xunit;

namespace PrintGPLX.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ConvertedClassesAreKeptInOrderJoinedByBar()
        {
            // Input mixes case and the separators comma, semicolon and bar. The result is
            // upper-cased, keeps first-seen order, and keeps B only once. X does not appear in it.
            Assert.Equal("B|C1|BE", CommonUtils.GetHangGPLXQT("b, C1; BE|X|B"));
            // Null gives an empty string, not null.
            Assert.Equal("", CommonUtils.GetHangGPLXQT(null));
        }

        [Fact]
        public void SignedBasicInformationHoldsTheHoldersIdentity()
        {
            NguoiLX_GPLXQT nguoiLX = new NguoiLX_GPLXQT
            {
                MaDK = "DK01", SoGPLXVN = "790123456789", HoVaTen = "Nguyễn Văn An", GioiTinh = "M",
                NgaySinh = new DateTime(1990, 5, 17), NoiSinh = "Hà Nội", SoCMT = "001090000001", HangGPLXVN = "B2"
            };

            // Fields are joined by bars in this order, with the birth date as dd/MM/yyyy. Changing
            // either changes this string.
            Assert.Equal("DK01|790123456789|Nguyễn Văn An|M|17/05/1990|Hà Nội|001090000001|B2", CommonUtils.getThongTinCoBanAsString(nguoiLX));
        }

        [Fact]
        public void DatesCountAsEnteredUnlessLeftEmptyOrAtToday()
        {
            // DateTime.MinValue is how an empty picker reaches these methods, so it compares as 0.
            Assert.Equal(0, CommonUtils.compareTime(DateTime.MinValue));
            Assert.True(CommonUtils.compareTime(new DateTime(2020, 1, 2)) > 0);
            Assert.True(CommonUtils.CompareCurrentDatetimePicker(DateTime.MinValue));
            // Any time on today's date counts as today, but yesterday does not.
            Assert.True(CommonUtils.CompareCurrentDatetimePicker(DateTime.Today.AddHours(10)));
            Assert.False(CommonUtils.CompareCurrentDatetimePicker(DateTime.Today.AddDays(-1)));
        }

        [Fact]
        public void CellWithoutValueOrColumnReadsAsEmpty()
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add("SoPhoi", "Số phôi");
            grid.Rows.Add();
            grid.Rows.Add("P001");

            // A row added without values holds null, and a row outside any grid has no such
            // column. Both read as "".
            Assert.Equal("", CommonUtils.getDataFromCell(grid.Rows[0], "SoPhoi"));
            Assert.Equal("P001", CommonUtils.getDataFromCell(grid.Rows[1], "SoPhoi"));
            Assert.Equal("", CommonUtils.getDataFromCell(new DataGridViewRow(), "SoPhoi"));
        }

        [Fact]
        public void HistoryRecordCarriesEveryField()
        {
            NguoiLX_GPLXQT nguoiLX = new NguoiLX_GPLXQT();
            int i = 0;
            // Only settable, non-virtual properties are filled. The counter gives each one a
            // distinct value, so a field copied into the wrong property fails below. Properties
            // that are neither string nor DateTime? get a boxed int.
            foreach (var p in typeof(NguoiLX_GPLXQT).GetProperties().Where(p => p.GetSetMethod() != null && !p.GetGetMethod().IsVirtual))
            {
                i++;
                if (p.PropertyType == typeof(string)) p.SetValue(nguoiLX, "v" + i);
                else if (p.PropertyType == typeof(DateTime?)) p.SetValue(nguoiLX, new DateTime(2000, 1, 1).AddDays(i));
                else p.SetValue(nguoiLX, i);
            }

            NguoiLX_GPLXQT_HIS his = CommonUtils.ConvertToHis(nguoiLX);

            var properties = typeof(NguoiLX_GPLXQT_HIS).GetProperties();
            // Pins the property count of the history type, so adding a property there fails here
            // until this number changes. Each history property must also exist by name on
            // NguoiLX_GPLXQT, or GetProperty returns null and the lookup throws.
            Assert.Equal(55, properties.Length);
            foreach (var p in properties)
            {
                Assert.Equal(typeof(NguoiLX_GPLXQT).GetProperty(p.Name).GetValue(nguoiLX), p.GetValue(his));
            }
        }

        [Fact]
        public void PortraitInJpeg2000IsDecodedToItsSizeAndColours()
        {
            Bitmap bitmap = LibRead.GetBitMap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "red-blue-6x4.jp2"));

            Assert.Equal(new Size(6, 4), bitmap.Size);
            // Compared via ToArgb because Color equality also weighs known-colour names, not only
            // the channels.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bitmap.GetPixel(5, 3).ToArgb());
        }
    }
}
