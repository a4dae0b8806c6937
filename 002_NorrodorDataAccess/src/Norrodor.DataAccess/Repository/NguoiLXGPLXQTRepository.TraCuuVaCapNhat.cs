/*
 * Reads and updates NguoiLX_GPLXQT records through the repository's DbSet. The search method
 * builds one filtered query in which an empty argument turns its own filter off. The list methods
 * return the non-null SoPhoi and MaDK values. The update methods load records by MaDK key, change
 * their fields, then call Save.
 */
using System;
using Norrodor.DBMapping.Models;
using System.Collections.Generic;
using System.Linq;

namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        public IEnumerable<NguoiLX_GPLXQT> danhSachTraCuuGPLX(string hoten,
            DateTime ngaySinh, string soCMT, string soHoSo, DateTime ngayCapTu,
            DateTime ngayCapDen, string donViCap)
        {

            // Each filter is skipped when its argument is null or empty text, or DateTime.MinValue
            // for a date. Text filters match case-insensitive substrings. Both issue-date bounds
            // are inclusive: CompareTo returning 0 passes, so a record issued exactly on ngayCapTu
            // or ngayCapDen is kept.
            var dsGplx = from p in DbSet
                         where
                             (String.IsNullOrEmpty(hoten) || (p.HoVaTen.ToLower().Contains(hoten.ToLower()))) &&
                             (DateTime.MinValue.CompareTo(ngaySinh) == 0 || p.NgaySinh.Value.CompareTo(ngaySinh) == 0) &&
                             (String.IsNullOrEmpty(soCMT) || (p.SoCMT.ToLower().Contains(soCMT.ToLower()))) &&
                             (DateTime.MinValue.CompareTo(ngayCapTu) == 0 || p.NgayCapGPLXVN.Value.CompareTo(ngayCapTu) == 1 || p.NgayCapGPLXVN.Value.CompareTo(ngayCapTu) == 0) &&
                             (DateTime.MinValue.CompareTo(ngayCapDen) == 0 || p.NgayCapGPLXVN.Value.CompareTo(ngayCapDen) == -1 || p.NgayCapGPLXVN.Value.CompareTo(ngayCapDen) == 0) &&
                             (String.IsNullOrEmpty(donViCap) || (p.CoQuanQLGPLX.ToLower().Contains(donViCap.ToLower())))
                         select p;
            // The query is returned without being run and executes only when enumerated.
            return dsGplx;
        }

        public IEnumerable<string> danhSachSoPhoi()
        {

            var result = from w in DbSet 
                         where w.SoPhoi != null
                         select w.SoPhoi;

            return result;
        }
        public IEnumerable<string> danhSachMaDK()
        {

            var result = from w in DbSet
                         where w.MaDK != null
                         select w.MaDK;

            return result;
        }
        
        public void UpdateTrangThaiGplx(string maDK, string uMaTT)
        {
            // A null or empty key, or a key with no record, leaves the data unchanged.
            if (maDK == null || maDK == "") return;
            var Gplx = GetByKey(maDK);
            if (Gplx == null) return;
            Gplx.MaTT = uMaTT;
            // NgayIn is stamped with local time on every status change.
            Gplx.NgayIn = DateTime.Now;
            base.Update(Gplx);
            base.Save();
        }

        public void UpdateSoPhoiGplx(string maDK, string SoPhoi, string MaTT)
        {
            if (maDK == null || maDK == "") return;
            var Gplx = GetByKey(maDK);
            if (Gplx == null) return;
            Gplx.SoPhoi = SoPhoi;
            Gplx.MaTT = MaTT;
            base.Update(Gplx);
            base.Save();
        }

        public void CapNhatTrangThaiDaChonGplx(string[] maDK, int TrangThai)
        {
            // Keys with no record are skipped, and a single Save after the loop commits all
            // changes together.
            foreach (string o in maDK)
            {
                var Gplx = GetByKey(o);
                if (Gplx == null) continue;

                Gplx.TrangThai = TrangThai;

                base.Update(Gplx);
            }
            Save();
        }

        public bool CheckSoPhoiGplx(List<string> lstSoPhoi)
        {
            // Returns true if any record's SoPhoi is in lstSoPhoi, so an empty list gives false.
            var list = DbSet.Where(p => lstSoPhoi.Contains(p.SoPhoi)).ToList();
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
