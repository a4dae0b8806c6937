/*
 * Manages signer records: ChuKy rows are read, inserted, updated and deleted through the GPLX
 * connection helper, while DM_NguoiKy is only read, through the separate VPDK helper. Lookups
 * return either DataTables for display or NguoiKyDuyet objects built from a row's values. Writes
 * take a NguoiKyDuyet, whose MaNguoiKy is the key for update and delete.
 */
#region Using References

using System.Linq;
using Norrodor.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using PrintGPLX.Utils;

#endregion

namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class NguoiKyDuyetDAL : INguoiKyDuyet
    {
        /// <summary>
        /// Two helpers are held because the DM_NguoiKy query and the ChuKy statements go through
        /// different connection classes.
        /// </summary>
        private ConnectDataBaseVPDK connectDataBase = new ConnectDataBaseVPDK();
        private ConnectDataBaseGPLX connectGPLX = new ConnectDataBaseGPLX();

        /// <summary>
        /// Returns the MaNguoiKy value of every ChuKy row, or an empty list when there are none. A
        /// NULL code becomes a null string entry.
        /// </summary>
        public List<string> danhSachMaChuKy()
        {
            List<string> dsMaChuKy = new List<string>();
            string sql = "select * from ChuKy";
            DataTable dtResult = connectGPLX.commandResultDataTable(sql, null);
            if (dtResult != null && dtResult.Rows.Count > 0)
            {
                dsMaChuKy = dtResult.Rows.OfType<DataRow>().Select(dr => dr.Field<string>("MaNguoiKy")).ToList();
            }
            return dsMaChuKy;
        }

        public DataTable danhSachNguoiKyDuyet()
        {
            // STT numbers rows 1, 2, 3 and so on in order of NgayTao, so the earliest-created
            // signer gets 1.
            string sql = "select ROW_NUMBER() OVER (ORDER BY NgayTao) as STT, HoTenNguoiKy,ChucVu,TrangThai,GhiChu,DuongDanAnh from ChuKy";
            DataTable dt = connectGPLX.commandResultDataTable(sql, null);
            return dt;
        }

        public DataTable danhSachNguoiKyDuyetSOGTVT()
        {
            string sql = "SELECT [MaNguoiKy],[MaDonVi],[HoTenNguoiKy],[ChucVuNguoiKy],[AnhChuKy],[AnhConDau],[GhiChu],[TrangThai],[NguoiTao],[NguoiSua],[NgayTao],[NgaySua],[ChuKy],[ChuKy_SignedData],[ConDau],[ConDau_SignedData],[VerifyKey],[TokenSerial],[TokenName],[ThongTinNguoiDuocKyThay] FROM DM_NguoiKy";
            DataTable dt = connectDataBase.commandResultDataTable(sql, null);
            return dt;
        }

        public void delete(NguoiKyDuyet ng)
        {
            string sql = "delete from ChuKy where MaNguoiKy = @maNguoiKy";
            // Convert.ToString turns DBNull into an empty string, so a null MaNguoiKy deletes rows
            // whose key is '' rather than matching NULL.
            SqlParameter[] param = new SqlParameter[]
			{
				new SqlParameter("@maNguoiKy",SqlDbType.VarChar) {Value = Convert.ToString(ng.MaNguoiKy ?? (object)DBNull.Value)}
			};
            connectGPLX.commandNoneResult(sql, param);
        }

        public void insert(NguoiKyDuyet ng)
        {
            string maNguoiKy = System.DateTime.Now.ToString("ddMMyyyyhhmmsstt");
            // Positional insert into ChuKy: the values must follow the table's column order, with
            // the literal 1 in the fourth place and literal NULLs in the seventh and ninth places.
            // NgayTao is the client's DateTime.Now, not the server clock, and the key comes from
            // ng.MaNguoiKy.
            string sql = "INSERT INTO ChuKy"
                + "  VALUES( @maChuKy, @hoTenNguoiKy, @chucVu, 1 , @ghiChu, @nguoiTao, null, @ngayTao, null, @token, @duongDanAnh, @loaiFile);";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@maChuKy", (object)ng.MaNguoiKy ?? DBNull.Value),
                new SqlParameter("@hoTenNguoiKy", (object)ng.HoTenNguoiKy ?? DBNull.Value),
                new SqlParameter("@chucVu", (object)ng.ChucVu ?? DBNull.Value),
                new SqlParameter("@ghiChu", (object)ng.GhiChu ?? DBNull.Value),
                new SqlParameter("@nguoiTao",ng.NguoiTao),
                new SqlParameter("@ngayTao",DateTime.Now),
                new SqlParameter("@token", (ng.Token ?? (object)DBNull.Value)),
                new SqlParameter("@duongDanAnh", (ng.DuongDanAnh ?? (object)DBNull.Value)),
                new SqlParameter("@loaiFile", ng.LoaiFile)
            };
            connectGPLX.commandNoneResult(sql, param);
        }

        /// <summary>
        /// Returns the first ChuKy row with the given code as a NguoiKyDuyet, or null when none
        /// matches. A null code is sent as '' after Convert.ToString, as in delete.
        /// </summary>
        public NguoiKyDuyet nguoiKyDuyet(string maNguoiKyDuyet)
        {
            List<NguoiKyDuyet> dsNKD = new List<NguoiKyDuyet>();
            string sql = "select * from ChuKy where MaNguoiKy = @manguoiky";
            SqlParameter[] param = new SqlParameter[]
			{
				new SqlParameter("@manguoiky",SqlDbType.VarChar) {Value = Convert.ToString(maNguoiKyDuyet ?? (object)DBNull.Value)}
			};
            DataTable dt = connectGPLX.commandResultDataTable(sql, param);
            if (dt != null && dt.Rows.Count > 0)
            {
                NguoiKyDuyet nguoiKyDuyet;
                foreach (DataRow dr in dt.Rows)
                {
                    nguoiKyDuyet = new NguoiKyDuyet(dr.ItemArray);
                    dsNKD.Add(nguoiKyDuyet);
                }
            }
            if (dsNKD != null && dsNKD.Count > 0)
            {
                return dsNKD[0];
            }
            else
            {
                return null;
            }
        }

        public void update(NguoiKyDuyet ng)
        {
            // Overwrites five columns of the row keyed by MaNguoiKy and leaves every other column
            // unchanged. HoTenNguoiKy and ChucVu pass through Convert.ToString, so a null there is
            // saved as '', while a null GhiChu, Token or DuongDanAnh is saved as NULL.
            string sql = "UPDATE ChuKy "
                + "SET HoTenNguoiKy = @hoTenNguoiKy, ChucVu = @chucVu, GhiChu = @ghiChu, Token = @token, DuongDanAnh = @duongDanAnh"
                + " WHERE MaNguoiKy = @maNguoiKy";
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter("@hoTenNguoiKy",SqlDbType.NVarChar) {Value = Convert.ToString(ng.HoTenNguoiKy ?? (object)DBNull.Value)},
                new SqlParameter("@chucVu",SqlDbType.NVarChar) {Value = Convert.ToString(ng.ChucVu ?? (object)DBNull.Value)},
                new SqlParameter("@ghiChu",SqlDbType.NVarChar) {Value = ng.GhiChu ?? (object)DBNull.Value},
                new SqlParameter("@token",SqlDbType.NVarChar) {Value = ng.Token ?? (object)DBNull.Value},
                new SqlParameter("@duongDanAnh", SqlDbType.NVarChar) {Value = ng.DuongDanAnh ?? (object)DBNull.Value},
                new SqlParameter("@maNguoiKy",SqlDbType.VarChar) {Value = Convert.ToString(ng.MaNguoiKy ?? (object)DBNull.Value)}
            };
            connectGPLX.commandNoneResult(sql, param);
        }
    }
}
