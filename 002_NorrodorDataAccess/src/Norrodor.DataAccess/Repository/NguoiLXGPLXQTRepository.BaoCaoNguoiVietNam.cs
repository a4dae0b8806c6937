/*
 * Builds a deferred query over NguoiLX_GPLXQT records for one report year, keeping rows with one
 * of three MaTT codes whose NoiSinh is in the given list of units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        #region thuchien
        /// <summary>
        /// hanggplx is matched as a substring of HangGPLXQT and is skipped when null or empty;
        /// NamBaoCao is compared as text with NgayKy's year.
        /// </summary>
        public IEnumerable<NguoiLX_GPLXQT> bcDanhSachNguoiVietNam(List<string> lstDMDonViGTVT, string hanggplx, string NamBaoCao)
        {
            //Cấp mới: 06
            //cấp chuyển từ GPLXQT: 12
            //cấp đổi: 13
            return DbSet.Where(p => (p.MaTT.Equals("06") || p.MaTT.Equals("12") || p.MaTT.Equals("13")) &&
                lstDMDonViGTVT.Contains(p.NoiSinh) &&
                (String.IsNullOrEmpty(hanggplx) || p.HangGPLXQT.Contains(hanggplx)) &&
                p.NgayKy.Value.Year.ToString().Equals(NamBaoCao)
                );
        }
        #endregion
    }
}
