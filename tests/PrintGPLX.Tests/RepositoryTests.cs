/*
 * Integration tests that write records through UnitOfWork repositories and then read them back
 * through a fresh UnitOfWork, so each check sees what reached the database and not entities still
 * held in memory. The tests cover driver searches and projections, blank-number and status
 * updates, failed-print records, configuration entries, signers and their grid, and lot approval.
 * TestData supplies every lot and driver under random keys, so the tests do not clash with
 * existing rows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using PrintGPLX.UserControls.UserControlQuanLyInGPLX;
using Xunit;

namespace PrintGPLX.Tests
{
    public class RepositoryTests
    {
        [Fact]
        public void SearchesFilterByLotStatusAndTextAndProjectSexAndStatusName()
        {
            // Sets up an unapproved lot with four drivers: an in status 00, binh in 11 with
            // TrangThai cleared to null, one in 01, and one in 00 under another lot. The searches
            // below must exclude the last two.
            UnitOfWork uow = new UnitOfWork();
            string lot = TestData.Lot(uow, false).MaLo;
            NguoiLX_GPLXQT an = TestData.Driver(uow, lot, "00");
            NguoiLX_GPLXQT binh = TestData.Driver(uow, lot, "11", "Trần Thị Bình", "F");
            binh.TrangThai = null;
            uow.NguoiLXGPLXQTs.Update(binh);
            TestData.Driver(uow, lot, "01");
            TestData.Driver(uow, TestData.Lot(uow, false).MaLo, "00");

            // Ordering by MaTT puts an (00) before binh (11). The projection maps GioiTinh M/F to
            // Nam/Nữ, adds the status name TenTTIn, and turns binh's null TrangThai into 0.
            var waiting = new UnitOfWork().NguoiLXGPLXQTs.danhSachNguoiLX_TrangThai(lot, new[] { "00", "11" }).OrderBy(p => p.MaTT).ToList();
            Assert.Equal(new[] { an.MaDK, binh.MaDK }, waiting.Select(p => p.MaDK));
            Assert.Equal(new[] { "Nam", "Nữ" }, waiting.Select(p => p.GioiTinh));
            Assert.Equal(new[] { "Chờ ký duyệt", "Hết hạn" }, waiting.Select(p => p.TenTTIn));
            Assert.Equal(new[] { 0, 0 }, waiting.Select(p => p.TrangThai));
            // With no status list the lot filter alone applies and returns all three drivers of
            // this lot. The driver in the other lot is left out.
            Assert.Equal(3, new UnitOfWork().NguoiLXGPLXQTs.danhSachNguoiLX_TrangThai(lot).Count());

            // The lot code is lower-cased and the name fragment is lower-case and partial, so
            // matching on both ignores case and uses a substring.
            var byName = new UnitOfWork().NguoiLXGPLXQTs.danhSachTimKiem(lot.ToLower(), "", "", "trần thị", "", new[] { "00", "11" }).ToList();
            Assert.Equal(binh.MaDK, Assert.Single(byName).MaDK);
            var byLicenceAndId = new UnitOfWork().NguoiLXGPLXQTs.danhSachTimKiem(lot, "00", an.SoGPLXVN, "", an.SoCMT, new[] { "00", "11" }).ToList();
            Assert.Equal(an.MaDK, Assert.Single(byLicenceAndId).MaDK);

            // danhSachNguoiLXGPLX filters on the fields set in this example record. Moving the
            // birth date by one day must empty the result.
            NguoiLX_GPLXQT search = new NguoiLX_GPLXQT { MaLo = lot, MaTT = "00", NgaySinh = an.NgaySinh };
            Assert.Equal(an.MaDK, Assert.Single(new UnitOfWork().NguoiLXGPLXQTs.danhSachNguoiLXGPLX(search)).MaDK);
            search.NgaySinh = an.NgaySinh.Value.AddDays(1);
            Assert.Empty(new UnitOfWork().NguoiLXGPLXQTs.danhSachNguoiLXGPLX(search));

            DateTime ngayCap = an.NgayCapGPLXVN.Value;
            // DateTime.MinValue and null mean "no filter" here. The fifth and sixth arguments
            // bound the issue date and include the issue day itself, so a lower bound one day
            // later or an upper bound one day earlier excludes the driver.
            Assert.Equal(an.MaDK, Assert.Single(new UnitOfWork().NguoiLXGPLXQTs.danhSachTraCuuGPLX(null, DateTime.MinValue, an.SoCMT, null, DateTime.MinValue, DateTime.MinValue, null)).MaDK);
            Assert.Equal(an.MaDK, Assert.Single(new UnitOfWork().NguoiLXGPLXQTs.danhSachTraCuuGPLX(null, an.NgaySinh.Value, an.SoCMT, null, ngayCap, ngayCap, null)).MaDK);
            Assert.Empty(new UnitOfWork().NguoiLXGPLXQTs.danhSachTraCuuGPLX(null, an.NgaySinh.Value.AddDays(1), an.SoCMT, null, DateTime.MinValue, DateTime.MinValue, null));
            Assert.Empty(new UnitOfWork().NguoiLXGPLXQTs.danhSachTraCuuGPLX(null, DateTime.MinValue, an.SoCMT, null, ngayCap.AddDays(1), DateTime.MinValue, null));
            Assert.Empty(new UnitOfWork().NguoiLXGPLXQTs.danhSachTraCuuGPLX(null, DateTime.MinValue, an.SoCMT, null, DateTime.MinValue, ngayCap.AddDays(-1), null));
        }

        [Fact]
        public void BlankNumbersAndStatusesAreStoredAndAUsedNumberIsFound()
        {
            UnitOfWork uow = new UnitOfWork();
            // Uses an approved lot with two drivers in status 01. A fresh blank number is unused,
            // so CheckSoPhoiGplx starts false.
            string lot = TestData.Lot(uow, true).MaLo;
            NguoiLX_GPLXQT first = TestData.Driver(uow, lot, "01");
            NguoiLX_GPLXQT second = TestData.Driver(uow, lot, "01");
            string soPhoi = TestData.NewKey("P");

            Assert.False(uow.NguoiLXGPLXQTs.CheckSoPhoiGplx(new[] { soPhoi }.ToList()));
            uow.NguoiLXGPLXQTs.UpdateSoPhoiGplx(first.MaDK, soPhoi, "02");
            // CheckSoPhoiGplx is true when any number in the list is in use. Here only the second
            // of the two is in use.
            Assert.True(new UnitOfWork().NguoiLXGPLXQTs.CheckSoPhoiGplx(new[] { TestData.NewKey("P"), soPhoi }.ToList()));
            // UpdateTrangThaiGplx sets MaTT and stamps NgayIn with today.
            // CapNhatTrangThaiDaChonGplx then sets TrangThai to 1 on every listed key.
            uow.NguoiLXGPLXQTs.UpdateTrangThaiGplx(second.MaDK, "04");
            uow.NguoiLXGPLXQTs.CapNhatTrangThaiDaChonGplx(new[] { first.MaDK, second.MaDK }, 1);

            UnitOfWork check = new UnitOfWork();
            NguoiLX_GPLXQT firstNow = check.NguoiLXGPLXQTs.GetByKey(first.MaDK);
            NguoiLX_GPLXQT secondNow = check.NguoiLXGPLXQTs.GetByKey(second.MaDK);
            Assert.Equal(soPhoi, firstNow.SoPhoi);
            Assert.Equal("02", firstNow.MaTT);
            Assert.Equal("04", secondNow.MaTT);
            Assert.Equal(DateTime.Today, secondNow.NgayIn.Value.Date);
            Assert.Equal(1, firstNow.TrangThai);
            Assert.Equal(1, secondNow.TrangThai);
        }

        [Fact]
        public void FailedPrintRecordGetsAnIdentityKeyAndIsFoundByItsBlankNumber()
        {
            UnitOfWork uow = new UnitOfWork();
            NguoiLX_GPLXQT nguoiLX = TestData.Driver(uow, TestData.Lot(uow, true).MaLo, "05");
            string soPhoi = TestData.NewKey("P");
            HoSoLois loi = new HoSoLois { MaDK = nguoiLX.MaDK, SoPhoi = soPhoi, LyDo = "In mờ", TrangThai = "06", NgayTao = DateTime.Now };

            // The first AddOrUpdate inserts the record and writes the identity key back onto loi.
            // Because loi now carries that key, the second call through another UnitOfWork updates
            // the same row rather than adding a new one.
            uow.HoSoLois.AddOrUpdate(loi);
            Assert.True(loi.MaHoSoLoi > 0);
            loi.LyDo = "Kiểm tra chất lượng in kém";
            new UnitOfWork().HoSoLois.AddOrUpdate(loi);

            // GetHoSoLoi looks the record up by blank number and loads the TrangThaiGPLX
            // navigation, whose name for status 06 is checked. An unknown number gives null.
            HoSoLois found = new UnitOfWork().HoSoLois.GetHoSoLoi(soPhoi);
            Assert.Equal(loi.MaHoSoLoi, found.MaHoSoLoi);
            Assert.Equal("Kiểm tra chất lượng in kém", found.LyDo);
            Assert.Equal("In thành công", found.TrangThaiGPLX.TenTTIn);
            Assert.Null(new UnitOfWork().HoSoLois.GetHoSoLoi(TestData.NewKey("P")));
        }

        [Fact]
        public void ConfigurationEntriesAreAddedUpdatedByNameAndFiltered()
        {
            string name = TestData.NewKey("TEST_");
            // AddOrUpdate keys entries by ConfigName, so the second call overwrites the value with
            // 2 and marks the entry inactive. The entry with an empty name must not turn up when
            // filtering by its value.
            new UnitOfWork().ConfigManagers.AddOrUpdate(new ConfigManager { ConfigName = name, Value = "1", isActive = true, Description = "Thử" });
            new UnitOfWork().ConfigManagers.AddOrUpdate(new ConfigManager { ConfigName = name, Value = "2", isActive = false, Description = "Thử" });
            new UnitOfWork().ConfigManagers.AddOrUpdate(new ConfigManager { ConfigName = "", Value = "3", isActive = true });

            UnitOfWork uow = new UnitOfWork();
            Assert.Equal("2", uow.ConfigManagers.GetByKey(name).Value);
            // The last argument selects active or inactive entries, and the name is matched
            // without regard to case. The inactive entry is therefore missing from the active list
            // and found once among inactive ones with value 2.
            Assert.Empty(uow.ConfigManagers.danhSachCauHinh(null, name.ToLower(), null, true));
            Assert.Single(uow.ConfigManagers.danhSachCauHinh(null, name.ToLower(), "2", false));
            Assert.Empty(uow.ConfigManagers.danhSachCauHinh(null, name, "1", false));
            Assert.Empty(uow.ConfigManagers.danhSachCauHinh(null, null, "3", true));
        }

        [Fact]
        public void SignerIsAddedEditedAndDeleted()
        {
            string ma = TestData.NewKey("NK");
            // The second AddOrUpdate on the same MaNguoiKy replaces the position.
            new UnitOfWork().ChuKys.AddOrUpdate(new ChuKy { MaNguoiKy = ma, HoTenNguoiKy = "Lê Văn Cường", ChucVuNguoiKy = "Phó giám đốc", TrangThai = true });
            new UnitOfWork().ChuKys.AddOrUpdate(new ChuKy { MaNguoiKy = ma, HoTenNguoiKy = "Lê Văn Cường", ChucVuNguoiKy = "Giám đốc", TrangThai = true });
            Assert.Equal("Giám đốc", new UnitOfWork().ChuKys.GetByKey(ma).ChucVuNguoiKy);
            // A BindingContext is supplied because the screen sits on no form that could provide
            // one for the grid's data binding. The load handler is invoked by name, and the new
            // signer's ConDau cell must format as an Image.
            ucQuanLyNguoiKyGPLXDetail screen = new ucQuanLyNguoiKyGPLXDetail { BindingContext = new BindingContext() };
            PrintDocumentTests.Call(screen, "ucQuanLyNguoiKyGPLXDetail_Load", screen, EventArgs.Empty);
            DataGridView grid = (DataGridView)screen.Controls.Find("dgvNguoiKyDuyet", true).Single();
            Assert.IsAssignableFrom<Image>(grid.Rows.Cast<DataGridViewRow>().Single(r => ma.Equals(r.Cells["MaNguoiKy"].Value)).Cells["ConDau"].FormattedValue);

            // delete needs only the key, MaNguoiKy.
            new UnitOfWork().ChuKys.delete(new ChuKy { MaNguoiKy = ma });
            Assert.Null(new UnitOfWork().ChuKys.GetByKey(ma));
        }

        [Fact]
        public void OnlyApprovedLotsWaitForPrintingAndEveryLotIsOfferedForApproval()
        {
            UnitOfWork uow = new UnitOfWork();
            LoDonVi approved = TestData.Lot(uow, true);
            LoDonVi waiting = TestData.Lot(uow, false);

            UnitOfWork check = new UnitOfWork();
            // danhSachLoDonVi lists only approved lots, with the creation date formatted as
            // dd/MM/yyyy. danhSachMaLo lists unapproved lots too.
            var printLots = check.LoDonVis.danhSachLoDonVi().ToList();
            Assert.Contains(printLots, p => p.MaLo == approved.MaLo && p.NgayTaoString == DateTime.Today.ToString("dd/MM/yyyy"));
            Assert.DoesNotContain(printLots, p => p.MaLo == waiting.MaLo);
            Assert.Contains(waiting.MaLo, check.LoDonVis.danhSachMaLo().ToList());

            // Approving the waiting lot through Update makes it appear in the print list as well.
            LoDonVi lo = check.LoDonVis.GetByKey(waiting.MaLo);
            lo.TrangThai = true;
            check.LoDonVis.Update(lo);
            Assert.Contains(new UnitOfWork().LoDonVis.danhSachLoDonVi(), p => p.MaLo == waiting.MaLo);
        }
    }
}
