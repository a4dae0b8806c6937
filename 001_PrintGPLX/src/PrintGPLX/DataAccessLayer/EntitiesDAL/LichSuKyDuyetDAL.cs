/*
 * Writes one signing-history row into the LichSuKy table through the GPLX connection helper.
 * Absent values become SQL NULL before the parameterised insert runs.
 */
#region Using References
using Norrodor.DataAccess;
using System;
using System.Data.SqlClient;
using log4net;
using PrintGPLX.Entities;
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Utils;


#endregion

namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class LichSuKyDuyetDAL : ILichSuKy
    {
        private ConnectDataBaseGPLX connectDataBase = new ConnectDataBaseGPLX();

        public void insert(LichSuKyDuyet ls)
        {
            // The statement has no column list, so the five values must follow the table's own
            // column order. Adding or reordering a column there breaks this insert.
            string sql = "INSERT INTO LichSuKy VALUES( @kyThay, @noiDung, @ngayTao, @nguoiTao, @maNguoiKy);";
            SqlParameter[] param = new SqlParameter[5];
            param[0] = new SqlParameter("@kyThay", ls.KyThay);
            param[1] = new SqlParameter("@noiDung", (object)ls.NoiDung ?? DBNull.Value);
            // NgayTao is stored only when CommonUtils.compareTime returns a positive value for it;
            // otherwise the column gets NULL.
            param[2] = new SqlParameter("@ngayTao", CommonUtils.compareTime(ls.NgayTao) > 0 ? (object)ls.NgayTao : DBNull.Value);
            param[3] = new SqlParameter("@nguoiTao", (object)ls.NguoiTao ?? DBNull.Value);
            param[4] = new SqlParameter("@maNguoiKy", (object)ls.MaNguoiKy ?? DBNull.Value);
            connectDataBase.commandNoneResult(sql, param);
        }
    }
}
