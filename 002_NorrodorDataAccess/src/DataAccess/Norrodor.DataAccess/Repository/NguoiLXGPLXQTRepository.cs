using System.Linq;
using System.Linq.Expressions;
using Norrodor.DBMapping.Models;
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
            return DbSet.FirstOrDefault(p => p.MaDK == madk);
        }
    }
}
