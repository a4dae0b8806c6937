/*
 * Builds the lots and drivers the tests need and adds them through the program's repositories,
 * giving each record random keys so that repeated runs never collide.
 */
using System;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;

namespace PrintGPLX.Tests
{
    /// <summary>Records the tests load through the program's own repositories.</summary>
    static class TestData
    {
        /// <summary>
        /// Returns the prefix plus the first 10 hex digits of a new GUID in upper case, for example
        /// a prefix LO gives a 12-character key.
        /// </summary>
        public static string NewKey(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        }

        public static LoDonVi Lot(UnitOfWork uow, bool approved)
        {
            // The approved flag is stored as TrangThai, which decides whether the lot appears in
            // the print list.
            LoDonVi lot = new LoDonVi { MaLo = NewKey("LO"), DonVi = "Sở GTVT Hà Nội", TrangThai = approved, NgayTao = DateTime.Now, NguoiTao = "admin" };
            uow.LoDonVis.Add(lot);
            return lot;
        }

        public static NguoiLX_GPLXQT Driver(UnitOfWork uow, string maLo, string maTT, string hoVaTen = "Nguyễn Văn An", string gioiTinh = "M")
        {
            // Every driver gets unique MaDK, licence and ID numbers, and a licence that expires
            // five years from today. Searches by licence or ID therefore match only this driver,
            // and the default gender M projects to Nam.
            NguoiLX_GPLXQT nguoiLX = new NguoiLX_GPLXQT
            {
                MaDK = NewKey("DK"),
                MaLo = maLo,
                MaTT = maTT,
                TrangThai = 0,
                HoVaTen = hoVaTen,
                HoTenDem = "Nguyễn Văn",
                TenNLX = "An",
                GioiTinh = gioiTinh,
                SoGPLXVN = NewKey("79"),
                SoCMT = NewKey("0"),
                HangGPLXVN = "B2",
                HangGPLXQT_QuyDoi = "B2",
                NgaySinh = new DateTime(1990, 5, 17),
                NoiSinh = "Hà Nội",
                NgayCapGPLXVN = new DateTime(2020, 1, 2),
                NgayHHGPLXVN = DateTime.Today.AddYears(5),
                NgayTTGPLX = new DateTime(2020, 1, 2),
                NoiCT_ChiTiet = "Số 12 ngõ 34 đường Nguyễn Trãi",
                DiaChiNoiCT = "Phường Thượng Đình, Quận Thanh Xuân, Hà Nội",
                TenQuocTichVN = "Việt Nam",
                NgayTao = DateTime.Now
            };
            uow.NguoiLXGPLXQTs.Add(nguoiLX);
            return nguoiLX;
        }
    }
}
