/*
 * Keeps DM_HangGPLX rows keyed by MaHangQT through an upsert that saves immediately, a
 * case-insensitive name lookup and a list of distinct codes.
 */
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
            // Find searches by primary key, so MaHangQT serves as the key; on a match only
            // TenHangQT is copied over.
            var exist = DbSet.Find(dmHangGPLXActions.MaHangQT);
            if (exist == null)
                this.Add(dmHangGPLXActions);
            else
            {
                exist.TenHangQT = dmHangGPLXActions.TenHangQT;
                this.Update(exist);
            }
            // Saving here commits each upsert on its own.
            this.Save();
        }

        public IEnumerable<DM_HangGPLX> GetByKey(string tenHangQT)
        {
            // The argument is trimmed and lowercased but the stored name is only lowercased, so "
            // B1 " matches "b1" but not " b1".
            var lstItem = DbSet.Where(p => p.TenHangQT.ToLower() == tenHangQT.Trim().ToLower());
            return lstItem;
        }

        public IEnumerable<string> GetDistinctHangGPLXQuocTe()
        {
            // The codes come back unordered.
            return DbSet.Select(s => s.MaHangQT).Distinct();
        }
    }
}
