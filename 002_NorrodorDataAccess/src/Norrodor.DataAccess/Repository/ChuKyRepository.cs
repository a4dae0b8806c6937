/*
 * Repository for ChuKy rows identified by MaNguoiKy, built on EFRepository; GetByKey finds a row
 * by that value, and AddOrUpdate and delete use it to choose between insert, field-by-field
 * overwrite and removal.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Norrodor.DBMapping.Models;

namespace Norrodor.DataAccess.Repository
{
    public interface IChuKyRepository : IRepository<ChuKy>
    {
    }

    public class ChuKyRepository : EFRepository<ChuKy>, IChuKyRepository
    {
        public ChuKyRepository(DbContext dbContext) : base(dbContext)
        {
        }

        public void AddOrUpdate(ChuKy chuKyActions)
        {
            if (chuKyActions == null) return;
            // Null input returns at once; otherwise a missing MaNguoiKy inserts the argument
            // itself, and Add saves right away.
            var chuKy = GetByKey(chuKyActions.MaNguoiKy);
            if (chuKy == null)
            {
                Add(chuKyActions);
            }
            else
            {
                // Only these fields are copied onto the tracked row, so MaNguoiKy and any other
                // property keep their stored values.
                chuKy.HoTenNguoiKy = chuKyActions.HoTenNguoiKy;
                chuKy.ChucVuNguoiKy = chuKyActions.ChucVuNguoiKy;
                chuKy.TrangThai = chuKyActions.TrangThai;
                chuKy.GhiChu = chuKyActions.GhiChu;

                chuKy.NguoiSua = chuKyActions.NguoiSua;
                chuKy.NgaySua = chuKyActions.NgaySua;

                chuKy.ConDau = chuKyActions.ConDau;
                chuKy.ConDau_SignedData = chuKyActions.ConDau_SignedData;
                chuKy.VerifyKey = chuKyActions.VerifyKey;
                chuKy.TokenSerial = chuKyActions.TokenSerial;
                chuKy.TokenName = chuKyActions.TokenName;
                chuKy.ThongTinNguoiDuocKy = chuKyActions.ThongTinNguoiDuocKy;
                Update(chuKy);
            }
            Save();
        }

        public void delete(ChuKy chuKyActions)
        {
            // Null input throws NullReferenceException here; an unknown key deletes nothing,
            // without error.
            var chuKy = GetByKey(chuKyActions.MaNguoiKy);
            if (chuKy != null)
            {
                Delete(chuKy);
            }
        }

        public IEnumerable<ChuKy> GetAllChuKy()
        {
            // Rows with a null MaNguoiKy are left out; the query runs when enumerated.
            return DbSet.Where(p => p.MaNguoiKy != null);
        }

        public IEnumerable<string> GetAllMaChuKy()
        {
            return DbSet.Where(p => p.MaNguoiKy != null).Select(p => p.MaNguoiKy);
        }

        public ChuKy GetByKey(string maNguoiKy)
        {
            return DbSet.FirstOrDefault(p => p.MaNguoiKy == maNguoiKy);
        }
    }
}
