/*
 * Searches the repository's DbSet with optional lot, status, number, name and ID-number criteria,
 * limited to a list of status codes, and projects each match into a flat
 * NguoiLXGPLXQT_TrangThaiGPLX row. The filter and the projection form a single query that runs
 * only when the caller enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norrodor.DataAccess;
using Norrodor.DataAccess.Repository;
using Norrodor.DBMapping.Models;
using Norrodor.DataAccess.ModelsExt;

namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        /// <summary>
        /// Each string criterion is skipped when it is null or empty. Otherwise the lowercased
        /// column is compared with the argument exactly as passed, so an argument with any
        /// uppercase letter matches nothing. malo and MaTrangThai need an exact match, while
        /// SoGPLX, HoTen and CMT need a substring match; for example, HoTen "van" matches a stored
        /// "Nguyen Van A". arrMaTT is always applied, so an empty array yields no rows.
        /// </summary>
        public IEnumerable<NguoiLXGPLXQT_TrangThaiGPLX> danhSachTimKiem(string malo, string MaTrangThai, string SoGPLX, string HoTen, string CMT, string[] arrMaTT)
        {
            // GioiTinh maps only "M" to "Nam"; any other value, null included, becomes "Nữ". A
            // null TrangThai becomes 0, and TenTTIn is read through the TrangThaiGPLX navigation.
            var query = this.DbSet.Where(p =>
            ((string.IsNullOrEmpty(malo) || p.MaLo.ToLower().Equals(malo))
            && (string.IsNullOrEmpty(MaTrangThai) || p.MaTT.ToLower().Equals(MaTrangThai)))
            && (string.IsNullOrEmpty(SoGPLX) || p.SoGPLXVN.ToLower().Contains(SoGPLX))
            && (string.IsNullOrEmpty(HoTen) || p.HoVaTen.ToLower().Contains(HoTen))
            && (arrMaTT.Contains(p.MaTT))
            && (string.IsNullOrEmpty(CMT) || p.SoCMT.ToLower().Contains(CMT))
            ).Select(o => new NguoiLXGPLXQT_TrangThaiGPLX
            {
                MaDK = o.MaDK,
                SoGPLXVN = o.SoGPLXVN,
                HangGPLXVN = o.HangGPLXVN,
                HangGPLXQT = o.HangGPLXQT,
                HangGPLXQT_QuyDoi = o.HangGPLXQT_QuyDoi,
                NoiCapGPLXVN = o.NoiCapGPLXVN,
                CoQuanQLGPLX = o.CoQuanQLGPLX,
                NgayCapGPLXVN = o.NgayCapGPLXVN,
                NgayHHGPLXVN = o.NgayHHGPLXVN,
                NgayTTGPLX = o.NgayTTGPLX,
                DuongDanAnhChanDung = o.DuongDanAnhChanDung,
                DuongDanAnhChuKy = o.DuongDanAnhChuKy,
                HoTenDem = o.HoTenDem,
                TenNLX = o.TenNLX,
                HoVaTen = o.HoVaTen,
                HoTenKhac = o.HoTenKhac,
                GioiTinh = o.GioiTinh == "M" ? "Nam" : "Nữ",
                NgaySinh = o.NgaySinh,
                NoiSinh = o.NoiSinh,

                MaQuocTich = o.MaQuocTich,
                TenQuocTichEN = o.TenQuocTichEN,
                TenQuocTichVN = o.TenQuocTichVN,
                NoiCT_ChiTiet = o.NoiCT_ChiTiet,

                MaNoiCT = o.MaNoiCT,
                DiaChiNoiCT = o.DiaChiNoiCT,
                SoCMT = o.SoCMT,
                SoPhoiPet = o.SoPhoiPet,
                MaDonVi = o.MaDonVi,

                TenDonVi = o.TenDonVi,
                MaTT = o.MaTT,
                SoPhoi = o.SoPhoi,
                MaLo = o.MaLo,
                TenTTIn = o.TrangThaiGPLX.TenTTIn,
                BC_TEN = o.BC_TEN,
                BC_SDT = o.BC_SDT,
                BC_DIACHIDM = o.BC_DIACHIDM,
                BC_DIACHICT = o.BC_DIACHICT,

                ThongTinKySo = o.ThongTinKySo,
                MaNguoiKy = o.MaNguoiKy,
                NgayKy = o.NgayKy,
                NgayHHGPLXQT = o.NgayHHGPLXQT,
                HoTenNguoiDangNhap = o.HoTenNguoiDangNhap,
                TrangThai = o.TrangThai ?? 0
            });
            // The query is returned unexecuted, so it reaches the database again on each
            // enumeration.
            return query;
        }

    }
}
