/*
 * Searches "SO" rows of DM_DonViGTVT and returns "MaDV|TenDV" strings ordered by MaDVQL.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.Repository
{
    public interface IDMDonViGTVTRepository : IRepository<DM_DonViGTVT>
    {
    }

    public class DMDonViGTVTRepository : EFRepository<DM_DonViGTVT>, IDMDonViGTVTRepository
    {
        public DMDonViGTVTRepository(DbContext dbContext)
            : base(dbContext)
        {
        }

        public IEnumerable<string> GetMaDVAndTenDV(string MaDvQlOrTenDonVi)
        {
            // A null or empty term matches every "SO" row; otherwise the trimmed, lowercased
            // MaDVQL or TenDV must contain the lowercased, untrimmed term.
            var lst = DbSet.Where(p => (String.IsNullOrEmpty(MaDvQlOrTenDonVi) || (p.MaDVQL.Trim().ToLower().Contains(MaDvQlOrTenDonVi.ToLower()) || p.TenDV.Trim().ToLower().Contains(MaDvQlOrTenDonVi.ToLower())))
                         && p.LoaiDV.Equals("SO"))
                .OrderBy(o => o.MaDVQL)
                .Select(p => p.MaDV + "|" + p.TenDV);
            // The query is deferred and runs only when the caller enumerates it.
            return lst;
        }

    }
}
