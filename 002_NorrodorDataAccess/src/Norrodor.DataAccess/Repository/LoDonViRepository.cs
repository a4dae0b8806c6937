using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Norrodor.DataAccess.ModelsExt;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.Repository
{
    public interface ILoDonViRepository : IRepository<LoDonVi>
    {
    }

    public class LoDonViRepository : EFRepository<LoDonVi>, ILoDonViRepository
    {
        public LoDonViRepository(DbContext dbContext)
            : base(dbContext)
        {
        }

        public IEnumerable<string> danhSachMaLo()
        {
            // Returns newest lots first. The query is deferred, so it runs when enumerated and
            // needs the context to still be alive.
            return DbSet.OrderByDescending(o => o.NgayTao).Select(p => p.MaLo);
        }

        public IEnumerable<myLoDonVi> danhSachLoDonVi()
        {
            // ToList runs the query before the projection, so the formatted ToString("dd/MM/yyyy")
            // runs in memory. A lot with no NgayTao gets DateTime.MinValue and an empty date
            // string.
            return DbSet.Where(p => p.TrangThai == true).OrderByDescending(o => o.NgayTao).ToList()
                .Select(p => new myLoDonVi
                {
                    MaLo = p.MaLo,
                    DonVi = p.DonVi,
                    TrangThai = true,
                    NguoiTao = p.NguoiTao,
                    NgayTao = p.NgayTao ?? System.DateTime.MinValue,
                    NgayTaoString = p.NgayTao.HasValue ? p.NgayTao.Value.ToString("dd/MM/yyyy") : "",
                    GhiChu = p.GhiChu
                });
        }

        public LoDonVi GetByKey(string maLo)
        {
            // Exact key match. Returns null when no lot has this MaLo.
            return DbSet.FirstOrDefault(p => p.MaLo == maLo);
        }
    }
}
