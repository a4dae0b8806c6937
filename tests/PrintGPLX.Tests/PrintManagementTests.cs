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
using PrintGPLX.UserControls.UserControlQuanLyInGPLX;
using PrintGPLX.Utils;
using UglyToad.PdfPig;
using Xunit;

namespace PrintGPLX.Tests
{
    public class PrintManagementTests
    {
        /// <summary>The lot's records as the print screen's grid shows them.</summary>
        static List<DataGridViewRow> Rows(string maLo, params string[] maTT)
        {
            // Without a BindingContext, a grid that is not on a form builds no rows from its
            // DataSource.
            DataGridView grid = new DataGridView { BindingContext = new BindingContext() };
            grid.DataSource = new UnitOfWork().NguoiLXGPLXQTs.danhSachNguoiLX_TrangThai(maLo, maTT).ToList();
            return grid.Rows.Cast<DataGridViewRow>().ToList();
        }

        /// <summary>The print screen with the lot chosen, and the rows of its records.</summary>
        static List<DataGridViewRow> OpenLot(ucQuanLyInGPLXQTDetail screen, string lot)
        {
            // The control is never shown, so its Load handler is run by hand.
            PrintDocumentTests.Call(screen, "ucQuanLyInGPLXQTDetail_Load", screen, EventArgs.Empty);
            DataGridView lots = (DataGridView)screen.Controls.Find("dgvDanhSachLoChoIn", true).Single();
            // Only the wanted lot may be selected before updateListRowGrid fills the detail grid.
            lots.ClearSelection();
            // Single throws if the lot is not listed. Only approved lots are listed, which is why
            // tests pass true to TestData.Lot.
            lots.Rows.Cast<DataGridViewRow>().Single(r => lot.Equals(r.Cells["MaLo"].Value)).Selected = true;
            PrintDocumentTests.Call(screen, "updateListRowGrid");
            return ((DataGridView)screen.Controls.Find("dgvThongTinChiTietLoIn", true).Single()).Rows.Cast<DataGridViewRow>().ToList();
        }

        /// <summary>Clicks a menu item of the print screen, answering each dialog it opens and then closing it.</summary>
        static void Click(ucQuanLyInGPLXQTDetail screen, string menuItem, Action<Form> answer)
        {
            // Idle keeps firing inside a dialog's modal loop. The set makes sure each dialog is
            // answered and closed only once.
            HashSet<Form> answered = new HashSet<Form>();
            EventHandler idle = (sender, e) =>
            {
                // ToList copies the matches first, because Close removes forms from OpenForms
                // while the loop runs.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    answer(dialog);
                    dialog.Close();
                }
            };
            Application.Idle += idle;
            try
            {
                PrintDocumentTests.Call(screen, menuItem, screen, EventArgs.Empty);
            }
            finally
            {
                // Unhooked even on failure, so later tests' dialogs are not answered by this
                // handler.
                Application.Idle -= idle;
            }
        }

        [Fact]
        public void BlankNumbersAreRefusedWhenMissingRepeatedOrUsedAndSavedOtherwise()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            NguoiLX_GPLXQT first = TestData.Driver(uow, lot, "01");
            NguoiLX_GPLXQT second = TestData.Driver(uow, lot, "01");
            string used = TestData.NewKey("P");
            // The used number goes to a record in a different lot, so it is taken outside the
            // form's rows.
            uow.NguoiLXGPLXQTs.UpdateSoPhoiGplx(TestData.Driver(uow, TestData.Lot(uow, true).MaLo, "01").MaDK, used, "02");
            frmNhapSoPhoi form = new frmNhapSoPhoi(Rows(lot, "01"));
            string p1 = TestData.NewKey("P"), p2 = TestData.NewKey("P");

            // A missing, a repeated and an already used number are each refused with a message,
            // and nothing is saved.
            Assert.NotNull(form.nhapSoPhoi(new List<string> { p1, "" }));
            Assert.NotNull(form.nhapSoPhoi(new List<string> { p1, p1 }));
            Assert.NotNull(form.nhapSoPhoi(new List<string> { p1, used }));
            Assert.False(form.getNhapSoPhoi());
            Assert.Null(new UnitOfWork().NguoiLXGPLXQTs.GetByKey(first.MaDK).SoPhoi);

            // A null message means the numbers were accepted and written with status "02".
            Assert.Null(form.nhapSoPhoi(new List<string> { p1, p2 }));
            Assert.True(form.getNhapSoPhoi());
            UnitOfWork check = new UnitOfWork();
            var saved = new[] { check.NguoiLXGPLXQTs.GetByKey(first.MaDK), check.NguoiLXGPLXQTs.GetByKey(second.MaDK) };
            // Sorted because the test does not fix which number goes to which record.
            Assert.Equal(form.getListSoPhoi().OrderBy(p => p), saved.Select(n => n.SoPhoi).OrderBy(p => p));
            Assert.All(saved, n => Assert.Equal("02", n.MaTT));
        }

        [Fact]
        public void PrintedRecordReachesPrintedWithItsDateAndPrinter()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            string maNguoiKy = TestData.NewKey("NK");
            // ConDau is stored as Base64 of the image file's bytes.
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
            ucQuanLyInGPLXQTDetail screen = new ucQuanLyInGPLXQTDetail { BindingContext = new BindingContext() };
            List<DataGridViewRow> rows = OpenLot(screen, lot);
            string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(pdf);
            // Files already in the folder are remembered, so only pages written by this print are
            // read.
            List<string> before = Directory.GetFiles(pdf).ToList();

            screen.changeCheckBoxList(rows, false);
            frmPreViewInGPLXQuocTe preview = new frmPreViewInGPLXQuocTe(rows, new NorrodorPrinter("PDF"), screen);
            preview.inHoSo(rows[0], new ReadConfig());
            preview.Show();
            preview.Close();

            NguoiLX_GPLXQT printed = new UnitOfWork().NguoiLXGPLXQTs.GetByKey(nguoiLX.MaDK);
            Assert.Equal("04", printed.MaTT);
            Assert.Equal("Quản trị hệ thống", printed.NguoiIn);
            Assert.Equal(DateTime.Today, printed.NgayIn.Value.Date);
            Assert.Equal("04", rows[0].Cells["MaTT"].Value);
            Assert.Equal("Đã in GPLX", rows[0].Cells["TenTTIn"].Value);
            // Two pages are expected from printing one record.
            string pages = PrintedPages(pdf, before, 2);
            Assert.Contains("Lê Văn Ký", pages);
            Assert.Contains("Trãi", pages);
        }

        [Fact]
        public void PrintWithNoPrinterChosenLeavesTheRecordUnchosenAndReprintNumbersGoToTheReprintedRows()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            NguoiLX_GPLXQT nguoiLX = TestData.Driver(uow, lot, "02");
            TestData.Driver(uow, lot, "05");
            TestData.Driver(uow, lot, "05");
            CommonUtils.nguoiDungLogin = new NguoiDung { UserName = "admin", HoTen = "Quản trị hệ thống" };
            ucQuanLyInGPLXQTDetail screen = new ucQuanLyInGPLXQTDetail { BindingContext = new BindingContext() };
            List<DataGridViewRow> rows = OpenLot(screen, lot);
            DataGridViewRow row = rows.Single(r => nguoiLX.MaDK.Equals(r.Cells["MaDK"].Value));
            List<DataGridViewRow> failed = rows.Where(r => r != row).ToList();

            row.Cells["chk"].Value = "true";
            // Every dialog is closed unanswered, so no printer is chosen. The record's TrangThai
            // stays 0 and no preview opens.
            Click(screen, "inGPLXToolStripMenuItem_Click", dialog => { });
            Assert.Equal(0, new UnitOfWork().NguoiLXGPLXQTs.GetByKey(nguoiLX.MaDK).TrangThai);
            Assert.Empty(Application.OpenForms.OfType<frmPreViewInGPLXQuocTe>());

            screen.changeCheckBoxList(new List<DataGridViewRow> { row }, false);
            failed.ForEach(r => r.Cells["chk"].Value = "true");
            List<string> soPhoi = new List<string> { TestData.NewKey("P"), TestData.NewKey("P") };
            // Only the blank-number dialog is answered. The numbers go in order to the two "05"
            // rows, and the row that is not ticked keeps no number.
            Click(screen, "inLạiGPLXToolStripMenuItem_Click", dialog => (dialog as frmNhapSoPhoi)?.nhapSoPhoi(soPhoi));
            Assert.Equal(soPhoi, failed.Select(r => r.Cells["SoPhoi"].Value));
            Assert.Null(row.Cells["SoPhoi"].Value);
        }

        /// <summary>The words on the pages the PDF queue wrote since (what is drawn off the page is not written).</summary>
        static string PrintedPages(string pdf, List<string> before, int count)
        {
            // A file counts only once it ends with %%EOF, so a half-written file is not opened.
            // The loop waits at most 60 × 500 ms = 30 s; fewer files then just give fewer words.
            Func<string[]> written = () => Directory.GetFiles(pdf).Except(before).Where(f => File.ReadAllText(f).TrimEnd().EndsWith("%%EOF")).ToArray();
            for (int i = 0; i < 60 && written().Length < count; i++)
            {
                System.Threading.Thread.Sleep(500);
            }
            return string.Join(" ", written().Select(file =>
            {
                using (PdfDocument document = PdfDocument.Open(file))
                {
                    // Only the first page of each file is read.
                    return string.Join(" ", document.GetPage(1).GetWords().Select(w => w.Text));
                }
            }));
        }

        [Fact]
        public void QualityCheckFormListsTheRecordsUnchecked()
        {
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, true).MaLo;
            TestData.Driver(uow, lot, "04");
            List<DataGridViewRow> rows = Rows(lot, "04");
            DataGridView source = rows[0].DataGridView;
            // Gives the source grid chk and stt columns before the form takes its rows.
            source.Columns.Insert(0, new DataGridViewDisableCheckBoxColumn { Name = "chk" });
            source.Columns.Add("stt", "STT");

            frmKiemTraChatLuongGPLX form = new frmKiemTraChatLuongGPLX(rows);
            typeof(frmKiemTraChatLuongGPLX).GetMethod("frmKiemTraChatLuongGPLX_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });

            DataGridView grid = (DataGridView)form.Controls.Find("dgvDanhSachKiemTraChatLuong", true).Single();
            Assert.Equal(rows[0].Cells["MaDK"].Value, grid.Rows[0].Cells["MaDK"].Value);
            // EditedFormattedValue reads false for an unchecked cell, where Value may be null.
            Assert.False((bool)grid.Rows[0].Cells["chk"].EditedFormattedValue);
        }
    }
}
