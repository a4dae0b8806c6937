using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.Repository
{
    public interface IDMHangGPLXRepository : IRepository<DM_HangGPLX>
    {
    }

    public class DMHangGPLXRepository : EFRepository<DM_HangGPLX>, IDMHangGPLXRepository
    {
        public DMHangGPLXRepository(DbContext dbContext)
            : base(dbContext)
        {
        }

        public void AddOrUpdate(DM_HangGPLX dmHangGPLXActions)
        {
            if (dmHangGPLXActions == null)
                return;
            var exist = GetByKey(dmHangGPLXActions.MaHangQT);
            if (exist == null)
                foreach (DM_HangGPLX item in exist)
                {
                    this.Add(item);
                }
            else
                foreach (DM_HangGPLX item in exist)
                {
                    this.Update(item);
                }
            this.Save();
        }

        public IEnumerable<DM_HangGPLX> GetByKey(string tenHangQT)
        {
            var lstItem = DbSet.Where(p => p.TenHangQT.ToLower() == tenHangQT.Trim().ToLower());
            return lstItem;
        }

        public IEnumerable<string> GetDistinceHangGPLXQuocTe()
        {
            return DbSet.Select(s => s.MaHangQT).Distinct();
        }
    }
}
