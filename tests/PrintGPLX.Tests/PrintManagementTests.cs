using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using Norrodor.PrinterLibrary;
using PrintGPLX.Config;
using PrintGPLX.Entities;
using PrintGPLX.Presenation;
using PrintGPLX.Utils;
using Xunit;

namespace PrintGPLX.Tests
{
    public class PrintManagementTests
    {
        /// <summary>The lot's records as the print screen's grid shows them.</summary>
        static List<DataGridViewRow> Rows(string maLo, params string[] maTT)
        {
            DataGridView grid = new DataGridView { BindingContext = new BindingContext() };
            grid.DataSource = new UnitOfWork().NguoiLXGPLXQTs.danhSachNguoiLX_TrangThai(maLo, maTT).ToList();
            return grid.Rows.Cast<DataGridViewRow>().ToList();
        }

        [Fact]
        public void BlankNumbersAreRefusedWhenMissingRepeatedOrUsedAndSavedOtherwise()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            NguoiLX_GPLXQT first = TestData.Driver(uow, lot, "01");
            NguoiLX_GPLXQT second = TestData.Driver(uow, lot, "01");
            string used = TestData.NewKey("P");
            uow.NguoiLXGPLXQTs.UpdateSoPhoiGplx(TestData.Driver(uow, TestData.Lot(uow, true).MaLo, "01").MaDK, used, "02");
            frmNhapSoPhoi form = new frmNhapSoPhoi(Rows(lot, "01"));
            string p1 = TestData.NewKey("P"), p2 = TestData.NewKey("P");

            Assert.NotNull(form.nhapSoPhoi(new List<string> { p1, "" }));
            Assert.NotNull(form.nhapSoPhoi(new List<string> { p1, p1 }));
            Assert.NotNull(form.nhapSoPhoi(new List<string> { p1, used }));
            Assert.False(form.getNhapSoPhoi());
            Assert.Null(new UnitOfWork().NguoiLXGPLXQTs.GetByKey(first.MaDK).SoPhoi);

            Assert.Null(form.nhapSoPhoi(new List<string> { p1, p2 }));
            Assert.True(form.getNhapSoPhoi());
            UnitOfWork check = new UnitOfWork();
            var saved = new[] { check.NguoiLXGPLXQTs.GetByKey(first.MaDK), check.NguoiLXGPLXQTs.GetByKey(second.MaDK) };
            Assert.Equal(form.getListSoPhoi().OrderBy(p => p), saved.Select(n => n.SoPhoi).OrderBy(p => p));
            Assert.All(saved, n => Assert.Equal("02", n.MaTT));
        }

        [Fact]
        public void PrintedRecordReachesPrintedWithItsDateAndPrinter()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            string maNguoiKy = TestData.NewKey("NK");
            string conDau = Convert.ToBase64String(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "chuky-8x4.png")));
            uow.ChuKys.AddOrUpdate(new ChuKy { MaNguoiKy = maNguoiKy, HoTenNguoiKy = "Lê Văn Ký", ChucVuNguoiKy = "Giám đốc", ConDau = conDau, TrangThai = true });
            NguoiLX_GPLXQT nguoiLX = TestData.Driver(uow, lot, "02");
            nguoiLX.SoPhoi = TestData.NewKey("P");
            nguoiLX.MaNguoiKy = maNguoiKy;
            nguoiLX.NgayKy = DateTime.Today;
            nguoiLX.NgayHHGPLXQT = DateTime.Today.AddYears(3);
            nguoiLX.HangGPLXQT = "B|C1";
            nguoiLX.DuongDanAnhChanDung = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "red-blue-6x4.jp2");
            nguoiLX.DuongDanAnhChuKy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "chuky-8x4.png");
            uow.NguoiLXGPLXQTs.Update(nguoiLX);
            CommonUtils.nguoiDungLogin = new NguoiDung { UserName = "admin", HoTen = "Quản trị hệ thống" };
            PrintDocumentTests.UseTestTemplates();
            List<DataGridViewRow> rows = Rows(lot, "02");

            new frmPreViewInGPLXQuocTe(rows, new NorrodorPrinter("PDF"), null).inHoSo(rows[0], new ReadConfig());

            NguoiLX_GPLXQT printed = new UnitOfWork().NguoiLXGPLXQTs.GetByKey(nguoiLX.MaDK);
            Assert.Equal("04", printed.MaTT);
            Assert.Equal("Quản trị hệ thống", printed.NguoiIn);
            Assert.Equal(DateTime.Today, printed.NgayIn.Value.Date);
        }

        [Fact]
        public void QualityCheckFormListsTheRecordsUnchecked()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            TestData.Driver(uow, lot, "04");
            List<DataGridViewRow> rows = Rows(lot, "04");
            DataGridView source = rows[0].DataGridView;
            source.Columns.Insert(0, new DataGridViewDisableCheckBoxColumn { Name = "chk" });
            source.Columns.Add("stt", "STT");

            frmKiemTraChatLuongGPLX form = new frmKiemTraChatLuongGPLX(rows);
            typeof(frmKiemTraChatLuongGPLX).GetMethod("frmKiemTraChatLuongGPLX_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

            DataGridView grid = (DataGridView)form.Controls.Find("dgvDanhSachKiemTraChatLuong", true).Single();
            Assert.Equal(rows[0].Cells["MaDK"].Value, grid.Rows[0].Cells["MaDK"].Value);
            Assert.False((bool)grid.Rows[0].Cells["chk"].EditedFormattedValue);
        }
    }
}
