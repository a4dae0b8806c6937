/*
 * Filters NguoiLX_GPLXQT rows by MaDK, MaLo and MaTT; each method returns a query that runs only
 * when enumerated.
 */
using System;
using System.Linq;
using Norrodor.DBMapping.Models;
using System.Collections.Generic;
namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        public IEnumerable<NguoiLX_GPLXQT> danhSachNguoiLXGPLXQTALL()
        {
            var query = DbSet.Where(p => p.MaDK != null);
            return query;
        }

        public IEnumerable<NguoiLX_GPLXQT> danhSachNguoiLX_LoDonVi(string malo)
        {
            // A null or empty malo turns off the lot filter, so every row is returned.
            var query = DbSet.Where(p => String.IsNullOrEmpty(malo) || p.MaLo == malo) ;
            return query;
        }

        public IEnumerable<NguoiLX_GPLXQT> danhSachNguoiLX_LoDonVi(string malo, string[] lstTrangThaiGPLX)
        {
            // Applies the same lot rule, then keeps rows whose MaTT is in lstTrangThaiGPLX, so an
            // empty array yields no rows.
            var query = DbSet.Where(p => String.IsNullOrEmpty(malo) || p.MaLo == malo)
                             .Where(p => lstTrangThaiGPLX.Contains(p.MaTT)).OrderBy(o => o.SoPhoi);
            return query;
        }
    }
}
