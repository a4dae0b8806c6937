/*
 * Declares the NguoiLX_HoSo repository, which adds an insert-if-absent operation keyed by MaDK.
 * AddOrUpdate checks for the record with GetNguoiLXHoSo and adds and saves it only when no match
 * is found.
 */
using System.Linq;
using Norrodor.DBMapping.Models;
namespace Norrodor.DataAccess.Repository
{
    public interface INguoiLXHoSoRepository : IRepository<NguoiLX_HoSo>
    {
    }

    internal class NguoiLXHoSoRepository : EFRepository<NguoiLX_HoSo>, INguoiLXHoSoRepository
    {
        public NguoiLXHoSoRepository(System.Data.Entity.DbContext dbContext)
            : base(dbContext)
        { }
        #region INguoiLXHoSoRepository Members

        public void AddOrUpdate(NguoiLX_HoSo ngActions)
        {
            if (ngActions == null) return;
            var nLX = this.GetNguoiLXHoSo(ngActions.MaDK);
            // When a record with this MaDK already exists, it is left unchanged and nothing is
            // saved.
            if (nLX == null)
                this.Add(ngActions);
            else
                return;
            this.Save();
        }

        public NguoiLX_HoSo GetNguoiLXHoSo(string MaDK)
        {
            return this.DbSet.FirstOrDefault(p => p.MaDK == MaDK);
        }

        #endregion INguoiLXHoSoRepository Members
    }
}
