/*
 * Gives data access to HoSoLois records on top of the generic EF repository. It offers lookups by
 * key or by SoPhoi, an add-or-update that saves at once, and filtered queries. Those queries
 * project rows into HoSoLoi_TrangThaiGPLX objects that carry status and driver data through
 * navigation properties. The projection and filter methods return deferred LINQ queries over
 * DbSet, so the database runs them only when the caller enumerates them, which must happen while
 * the DbContext is still alive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Norrodor.DBMapping.Models;
using Norrodor.DataAccess.ModelsExt;

namespace Norrodor.DataAccess.Repository
{
    public interface IHoSoLoiRepository : IRepository<HoSoLois>
    {
    }

    public class HoSoLoiRepository : EFRepository<HoSoLois>, IHoSoLoiRepository
    {
        public HoSoLoiRepository(DbContext dbContext)
            : base(dbContext)
        { }

        /// <summary>
        /// Queries DbSet directly and returns the first record whose MaHoSoLoi equals the argument,
        /// or null when there is none.
        /// </summary>
        public HoSoLois GetByKeys(int mahosolois)
        {
            return DbSet.FirstOrDefault(f => f.MaHoSoLoi.Equals(mahosolois));
        }

        /// <summary>
        /// A null argument returns without saving. When GetById returns null, the passed entity
        /// itself is added. Otherwise only MaDK, SoPhoi, SoGPLX, LyDo, GhiChu and TrangThai are
        /// copied onto the stored entity, so NgayTao and NguoiTao keep their stored values. Save
        /// runs in both branches, so each call commits on its own.
        /// </summary>
        public void AddOrUpdate(HoSoLois HoSoLoiActions)
        {
            if (HoSoLoiActions == null)
                return;
            HoSoLois hoSoLoi = GetById(HoSoLoiActions.MaHoSoLoi);
            if (hoSoLoi == null)
            {
                Add(HoSoLoiActions);
            }
            else
            {
                hoSoLoi.MaDK = HoSoLoiActions.MaDK;
                hoSoLoi.SoPhoi = HoSoLoiActions.SoPhoi;
                hoSoLoi.SoGPLX = HoSoLoiActions.SoGPLX;
                hoSoLoi.LyDo = HoSoLoiActions.LyDo;
                hoSoLoi.GhiChu = HoSoLoiActions.GhiChu;
                hoSoLoi.TrangThai = HoSoLoiActions.TrangThai;
                Update(hoSoLoi);
            }
            Save();
        }

        public IEnumerable<HoSoLoi_TrangThaiGPLX> Find(HoSoLois hs)
        {
            // Each condition is skipped when its filter field is null or empty, or when NgayTao
            // has no value, so an empty hs returns every row. Text filters are case-insensitive
            // substring matches: MaDK "ab" matches "XAB1". NgayTao must match exactly, including
            // the time part. Rows come out newest first.
            var result = from s in DbSet
                         where (string.IsNullOrEmpty(hs.MaDK) || s.MaDK.ToLower().Contains(hs.MaDK.ToLower()))
                         && (string.IsNullOrEmpty(hs.SoPhoi) || s.SoPhoi.ToLower().Contains(hs.SoPhoi.ToLower()))
                         && (string.IsNullOrEmpty(hs.SoGPLX) || s.SoGPLX.ToLower().Contains(hs.SoGPLX.ToLower()))
                         && (hs.NgayTao.HasValue == false || s.NgayTao.Value.CompareTo(hs.NgayTao.Value) == 0)
                         && (string.IsNullOrEmpty(hs.TrangThai) || s.TrangThai.ToLower().Contains(hs.TrangThai.ToLower()))
                         orderby s.NgayTao descending
                         select new HoSoLoi_TrangThaiGPLX()
                         {
                             MaHoSoLoi = s.MaHoSoLoi,
                             MaDK = s.MaDK,
                             SoPhoi = s.SoPhoi,
                             SoGPLX = s.SoGPLX,
                             HovaTen = s.NguoiLX_GPLXQT.HoVaTen,
                             LyDo = s.LyDo,
                             GhiChu = s.GhiChu,
                             NgayTao = s.NgayTao,
                             NguoiTao = s.NguoiTao,
                             MaTT = s.TrangThai,
                             TenTT = s.TrangThaiGPLX.TenTTIn,
                             TrangThaiGPLX = s.TrangThaiGPLX,
                             NguoiLX_GPLXQT = s.NguoiLX_GPLXQT
                         };
            return result;
        }

        public IEnumerable<HoSoLoi_TrangThaiGPLX> FindReport(DateTime tuNgay, DateTime denNgay)
        {
            // DateTime.MinValue means no bound, so passing default(DateTime) drops that side of
            // the range. Both bounds are inclusive and compared with their time part, so a denNgay
            // at midnight leaves out records created later that day. Rows are ordered by SoPhoi.
            var result = from p in DbSet
                         where (DateTime.MinValue.CompareTo(tuNgay) == 0 || p.NgayTao >= tuNgay)
                         && (DateTime.MinValue.CompareTo(denNgay) == 0 || p.NgayTao <= denNgay)
                         orderby p.SoPhoi
                         select new HoSoLoi_TrangThaiGPLX()
                         {
                             MaHoSoLoi = p.MaHoSoLoi,
                             MaDK = p.MaDK,
                             SoPhoi = p.SoPhoi,
                             SoGPLX = p.SoGPLX,
                             HovaTen = p.NguoiLX_GPLXQT.HoVaTen,
                             LyDo = p.LyDo,
                             GhiChu = p.GhiChu,
                             NgayTao = p.NgayTao,
                             NguoiTao = p.NguoiTao,
                             MaTT = p.TrangThai,
                             TenTT = p.TrangThaiGPLX.TenTTIn,
                             TrangThaiGPLX = p.TrangThaiGPLX,
                             NguoiLX_GPLXQT = p.NguoiLX_GPLXQT
                         };
            return result;
        }

        public IEnumerable<HoSoLoi_TrangThaiGPLX> GetAllOrderBy()
        {
            // Rows with a null SoPhoi are left out. Unlike Find and FindReport, this projection
            // does not fill HovaTen.
            var result = from s in DbSet.Where(w => w.SoPhoi != null).OrderByDescending(o => o.NgayTao)
                         select new HoSoLoi_TrangThaiGPLX()
                         {
                             MaHoSoLoi = s.MaHoSoLoi,
                             MaDK = s.MaDK,
                             SoPhoi = s.SoPhoi,
                             SoGPLX = s.SoGPLX,
                             LyDo = s.LyDo,
                             GhiChu = s.GhiChu,
                             NgayTao = s.NgayTao,
                             NguoiTao = s.NguoiTao,
                             MaTT = s.TrangThai,
                             TenTT = s.TrangThaiGPLX.TenTTIn,
                             TrangThaiGPLX = s.TrangThaiGPLX,
                             NguoiLX_GPLXQT = s.NguoiLX_GPLXQT
                         };
            return result;
        }

        public HoSoLois GetHoSoLoi(string sophoi)
        {
            // Exact match on SoPhoi; returns the first match or null.
            return DbSet.FirstOrDefault(f => f.SoPhoi == sophoi);
        }

        public IEnumerable<HoSoLois> GetByHangGPLXQT(string tenHangGPLXQT, string NamBaoCao)
        {
            // Keeps records whose linked driver has MaTT "06", "12" or "13", whose HangGPLXQT
            // contains tenHangGPLXQT, and whose NgayKy year, compared as text, equals NamBaoCao,
            // so NamBaoCao must carry no padding or spaces. No ordering is applied.
            return DbSet.Where(p =>
                    (p.NguoiLX_GPLXQT.MaTT.Equals("06") || p.NguoiLX_GPLXQT.MaTT.Equals("12") || p.NguoiLX_GPLXQT.MaTT.Equals("13"))
                && (p.NguoiLX_GPLXQT.HangGPLXQT.Contains(tenHangGPLXQT))
                && (p.NguoiLX_GPLXQT.NgayKy.Value.Year.ToString().Equals(NamBaoCao)));
        }
    }
}
