/*
 * Reads and upserts TrangThaiGPLX records through the inherited DbSet, keeping only rows whose
 * TrangThai flag is set in the lookup lists. The queries run only when the caller enumerates them,
 * and each one is sorted by TenTTIn. AddOrUpdate uses GetByKey to choose between inserting and
 * overwriting, then saves at once.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Linq;

using Norrodor.DBMapping.Models;
using Norrodor.DataAccess.ModelsExt;
#endregion

namespace Norrodor.DataAccess.Repository
{
    public interface ITrangThaiGPLXRepository : IRepository<TrangThaiGPLX>
    {
    }

    /// <summary>
    /// TrangThaiGPLXRepository
    /// </summary>
    public class TrangThaiGPLXRepository : EFRepository<TrangThaiGPLX>, ITrangThaiGPLXRepository
    {
        public TrangThaiGPLXRepository(System.Data.Entity.DbContext dbContext) : base(dbContext)
        {

        }

        /// <summary>
        /// A null or empty MaTT turns off the code filter, so every active row is returned.
        /// Otherwise codes match without regard to case, so "ab" matches a stored "AB".
        /// </summary>
        public IEnumerable<ComboboxTrangThai> GetTrangThaiByKey(string MaTT)
        {
            var data = from p in DbSet
                       where (string.IsNullOrEmpty(MaTT) || p.MaTT.ToLower().Equals(MaTT.ToLower())) && p.TrangThai == true
                       select new ComboboxTrangThai()
                       {
                           MaTT = p.MaTT,
                           TenTTIn = p.TenTTIn
                       };

            return data.OrderBy(c => c.TenTTIn);
        }


        /// <summary>
        /// Uses the same projection and ordering as the single-code overload, but keeps the active
        /// rows whose MaTT appears in lstMaTT.
        /// </summary>
        public IEnumerable<ComboboxTrangThai> GetTrangThaiByKey(string[] lstMaTT)
        {
            var data = from p in DbSet
                       where (lstMaTT.Contains(p.MaTT)) && p.TrangThai == true
                       select new ComboboxTrangThai()
                       {
                           MaTT = p.MaTT,
                           TenTTIn = p.TenTTIn
                       };

            return data.OrderBy(c => c.TenTTIn);
        }

        /// <summary>
        /// Returns whole entities instead of combobox items, using the same code list and active
        /// filter.
        /// </summary>
        public IEnumerable<TrangThaiGPLX> DanhSachTrangThaiDongBo(string[] lstMaTT)
        {
            var data = from p in DbSet
                       where (lstMaTT.Contains(p.MaTT)) && p.TrangThai == true
                       orderby p.TenTTIn
                       select p;
            return data;
        }

        /// <summary>
        /// The TrangThai argument chooses between active and inactive rows. Stored values are
        /// trimmed before they are compared.
        /// </summary>
        public IEnumerable<TrangThaiGPLX> danhSachTrangThaiGPLX(string MaTT, string TenTTIn, bool TrangThai)
        {
            var data = from p in DbSet
                       where (string.IsNullOrEmpty(MaTT) || p.MaTT.Trim().ToLower().Equals(MaTT.ToLower()))
                         && (string.IsNullOrEmpty(TenTTIn) || p.TenTTIn.Trim().ToLower().Equals(TenTTIn.ToLower())) && p.TrangThai == TrangThai
                       orderby p.TenTTIn
                       select p;
            return data;
        }

        public void AddOrUpdate(TrangThaiGPLX TrangThaiActions)
        {
            if (TrangThaiActions == null)
                return;

            TrangThaiGPLX trangThaiGPLX = GetByKey(TrangThaiActions.MaTT);
            // If no row has this MaTT, the record is inserted; otherwise the loaded row is edited
            // in place.
            if (trangThaiGPLX == null)
            {
                Add(TrangThaiActions);
            }
            else
            {
                trangThaiGPLX.TenTTIn = TrangThaiActions.TenTTIn;
                trangThaiGPLX.NgayTao = TrangThaiActions.NgayTao;
                trangThaiGPLX.NguoiTao = TrangThaiActions.NguoiTao;
                // A resubmitted record is always reactivated, and the fields not copied here keep
                // their stored values.
                trangThaiGPLX.TrangThai = true;
                Update(trangThaiGPLX);
            }
            // This runs after either branch, so every call saves its change immediately.
            Save();
        }

        public TrangThaiGPLX GetByKey(string MaTT)
        {
            return DbSet.FirstOrDefault(p => p.MaTT == MaTT);
        }
    }
}
