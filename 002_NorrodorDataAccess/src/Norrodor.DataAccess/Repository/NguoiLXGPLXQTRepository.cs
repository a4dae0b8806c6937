/*
 * Holds the NguoiLX_GPLXQT lookups that work through the DbContext given to the constructor. One
 * lookup fetches a single record by MaDK, and the other narrows the danhSachTimKiem search by
 * date.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Norrodor.DBMapping.Models;
using Norrodor.DataAccess.ModelsExt;
using System.Data.Entity;

namespace Norrodor.DataAccess.Repository
{
    public partial class NguoiLXGPLXQTRepository : EFRepository<NguoiLX_GPLXQT>, INguoiLXGPLXQTRepository
    {
        public NguoiLXGPLXQTRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
        public NguoiLX_GPLXQT GetByKey(string  madk)
        {
            // Returns null when no record has this MaDK.
            return DbSet.FirstOrDefault(p => p.MaDK == madk);
        }

        public IEnumerable<NguoiLXGPLXQT_TrangThaiGPLX> danhSachNguoiLXGPLX(NguoiLX_GPLXQT nguoiLX)
        {
            // The five text fields go to danhSachTimKiem. Birth date and licence issue date are
            // then matched exactly, each only when it is set on nguoiLX.
            return danhSachTimKiem(nguoiLX.MaLo, nguoiLX.MaTT, nguoiLX.SoGPLXVN, nguoiLX.HoVaTen, nguoiLX.SoCMT)
                .Where(p => (!nguoiLX.NgaySinh.HasValue || p.NgaySinh == nguoiLX.NgaySinh)
                    && (!nguoiLX.NgayCapGPLXVN.HasValue || p.NgayCapGPLXVN == nguoiLX.NgayCapGPLXVN));
        }
    }
}
