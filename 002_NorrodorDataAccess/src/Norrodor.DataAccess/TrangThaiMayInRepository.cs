#region Using
using Norrodor.DBMapping.Models;

#endregion

namespace Norrodor.DataAccess.Repository
{
    /// <summary>
    /// TrangThaiMayInRepository
    /// </summary>
    class TrangThaiMayInRepository : EFRepository<DM_TrangThaiMayIn>, ITrangThaiMayInRepository
    {
        public TrangThaiMayInRepository(System.Data.Entity.DbContext dbContext) : base(dbContext)
        {
            
        }
    }
}
