/*
 * Gives access to DM_TrangThaiMayIn through the generic EFRepository and adds no queries of its
 * own. The class has no access modifier, so it is internal, and code outside the assembly uses it
 * through ITrangThaiMayInRepository.
 */
#region Using
using Norrodor.DBMapping.Models;

#endregion

namespace Norrodor.DataAccess.Repository
{
    public interface ITrangThaiMayInRepository : IRepository<DM_TrangThaiMayIn>
    {
    }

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
