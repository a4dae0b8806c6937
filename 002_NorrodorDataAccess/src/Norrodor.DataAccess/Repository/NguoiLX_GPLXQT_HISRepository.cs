/*
 * Declares the NguoiLX_GPLXQT_HIS repository interface and its Entity Framework class, which add
 * nothing beyond the generic base.
 */
using Norrodor.DBMapping.Models;
using System.Data.Entity;
namespace Norrodor.DataAccess.Repository
{
    public interface INguoiLX_GPLXQT_HISRepository : IRepository<NguoiLX_GPLXQT_HIS>
    {
    }

    public class NguoiLX_GPLXQT_HISRepository : EFRepository<NguoiLX_GPLXQT_HIS>, INguoiLX_GPLXQT_HISRepository
    {
        public NguoiLX_GPLXQT_HISRepository(DbContext dbContext)
            : base(dbContext)
        { }
    }
}
