/*
 * Builds a filtered list of driver-licence records for one batch and a set of status codes, shaped
 * as flat rows for display or export. The single query method filters the repository's DbSet on
 * the batch code and the status code list. It then projects each entity into a
 * NguoiLXGPLXQT_TrangThaiGPLX row, copying most columns directly and deriving a few. The work runs
 * as one deferred Entity Framework query, so nothing touches the database until the caller
 * enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Norrodor.DataAccess.ModelsExt;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        /// <summary>
        /// Pass a null or empty malo to search every batch; only rows whose MaTT appears in arrMaTT
        /// are returned, so an empty array gives an empty result. For example, malo null with two
        /// status codes returns rows in either status from all batches.
        /// </summary>
        public IEnumerable<NguoiLXGPLXQT_TrangThaiGPLX> danhSachNguoiLX_TrangThai(string malo, string[] arrMaTT)
        {
            // The whole expression, the batch test included, is translated to SQL. The
            // IsNullOrEmpty check makes the batch condition optional inside the query, so no
            // separate query is needed for the unfiltered case. Contains becomes an IN list over
            // the given codes.
            IQueryable<NguoiLXGPLXQT_TrangThaiGPLX> query = from p in DbSet
                                                           where (string.IsNullOrEmpty(malo) || p.MaLo == malo)
                                                           && arrMaTT.Contains(p.MaTT)
                                                           select new NguoiLXGPLXQT_TrangThaiGPLX
                                                           {
                                                               // Most fields are copied one to one, but three are
                                                               // derived. GioiTinh maps only "M" to "Nam", and
                                                               // every other value, including null, becomes "Nữ".
                                                               // TenTTIn is read through the TrangThaiGPLX
                                                               // navigation inside the same query. A null TrangThai
                                                               // is reported as 0.
                                                               MaDK = p.MaDK,
                                                               SoGPLXVN = p.SoGPLXVN,
                                                               HangGPLXVN = p.HangGPLXVN,
                                                               HangGPLXQT = p.HangGPLXQT,
                                                               HangGPLXQT_QuyDoi = p.HangGPLXQT_QuyDoi,
                                                               NoiCapGPLXVN = p.NoiCapGPLXVN,
                                                               CoQuanQLGPLX = p.CoQuanQLGPLX,
                                                               NgayCapGPLXVN = p.NgayCapGPLXVN,
                                                               NgayHHGPLXVN = p.NgayHHGPLXVN,
                                                               NgayTTGPLX = p.NgayTTGPLX,
                                                               DuongDanAnhChanDung = p.DuongDanAnhChanDung,
                                                               DuongDanAnhChuKy = p.DuongDanAnhChuKy,
                                                               HoTenDem = p.HoTenDem,
                                                               TenNLX = p.TenNLX,
                                                               HoVaTen = p.HoVaTen,
                                                               HoTenKhac = p.HoTenKhac,
                                                               GioiTinh = p.GioiTinh == "M" ? "Nam" : "Nữ",
                                                               NgaySinh = p.NgaySinh,
                                                               NoiSinh = p.NoiSinh,
                                                               MaQuocTich = p.MaQuocTich,
                                                               TenQuocTichEN = p.TenQuocTichEN,
                                                               TenQuocTichVN = p.TenQuocTichVN,
                                                               NoiCT_ChiTiet = p.NoiCT_ChiTiet,
                                                               MaNoiCT = p.MaNoiCT,
                                                               DiaChiNoiCT = p.DiaChiNoiCT,
                                                               SoCMT = p.SoCMT,
                                                               SoPhoiPet = p.SoPhoiPet,
                                                               MaDonVi = p.MaDonVi,
                                                               TenDonVi = p.TenDonVi,
                                                               MaTT = p.MaTT,
                                                               SoPhoi = p.SoPhoi,
                                                               MaLo = p.MaLo,
                                                               TenTTIn = p.TrangThaiGPLX.TenTTIn,
                                                               BC_TEN = p.BC_TEN,
                                                               BC_SDT = p.BC_SDT,
                                                               BC_DIACHIDM = p.BC_DIACHIDM,
                                                               BC_DIACHICT = p.BC_DIACHICT,
                                                               ThongTinKySo = p.ThongTinKySo,
                                                               MaNguoiKy = p.MaNguoiKy,
                                                               NgayKy = p.NgayKy,
                                                               NgayHHGPLXQT = p.NgayHHGPLXQT,
                                                               HoTenNguoiDangNhap = p.HoTenNguoiDangNhap,
                                                               TrangThai = p.TrangThai ?? 0
                                                           };
            // The IQueryable is returned typed as IEnumerable, so LINQ that callers apply
            // afterwards runs in memory after the SQL query has executed.
            return query;
        }
    }
}
