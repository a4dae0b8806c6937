/*
 * Builds three report queries over the repository's DbSet, filtering by creation date or signing
 * year, status code (MaTT) and an optional licence-class string; results are deferred queries, and
 * the first two are ordered by MaLo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        #region Methods

        public IEnumerable<NguoiLX_GPLXQT> danhSachTinhHinhPhanPhoi(DateTime tuNgay, DateTime denNgay)
        {
            // A bound at or below DateTime.MinValue switches that side off, so passing
            // default(DateTime) for tuNgay leaves only the denNgay limit.
            DateTime dtMin = DateTime.MinValue;
            return this.DbSet
                .Where(p => (((tuNgay <= dtMin) || (p.NgayTao >= tuNgay)) && ((denNgay <= dtMin) || (p.NgayTao <= denNgay))) && (((p.MaTT.Equals("06") || p.MaTT.Equals("12")) || p.MaTT.Equals("13"))))
                .OrderBy(o => o.MaLo);
        }

        public IEnumerable<NguoiLX_GPLXQT> danhSachTinhHinhInGPLX(DateTime tuNgay, DateTime denNgay, string hangGPLX, string[] arrTrangThai)
        {
            DateTime dtMin = DateTime.MinValue;
            // An empty hangGPLX matches every class, otherwise an exact or substring match; an
            // empty arrTrangThai matches no rows.
            return this.DbSet
                .Where(p => (((tuNgay <= dtMin) || (p.NgayTao >= tuNgay)) && ((denNgay <= dtMin) || (p.NgayTao <= denNgay))) && ((string.IsNullOrEmpty(hangGPLX) || (p.HangGPLXQT == hangGPLX)) || p.HangGPLXQT.Contains(hangGPLX)) && ((arrTrangThai.Contains(p.MaTT))))
                .OrderBy(o => o.MaLo);
        }
        public IEnumerable<NguoiLX_GPLXQT> bcDanhSachNguoiNuocNgoai(List<string> lstDMDonViGTVT, string hanggplx, string NamBaoCao)
        {

            // NamBaoCao is compared as text with NgayKy's year, so "2023" matches only records
            // signed in 2023; NoiSinh values listed in lstDMDonViGTVT are excluded.
            return this.DbSet
                 .Where(
                    p => (((p.MaTT.Equals("06") || p.MaTT.Equals("12")) || p.MaTT.Equals("13")) && !lstDMDonViGTVT.Contains(p.NoiSinh))
                    && (string.IsNullOrEmpty(hanggplx) || ((p.HangGPLXQT == hanggplx) || (p.HangGPLXQT.Contains(hanggplx))))
                    && (p.NgayKy.Value.Year.ToString() == (NamBaoCao))
                  );
        }
        #endregion
    }
}
