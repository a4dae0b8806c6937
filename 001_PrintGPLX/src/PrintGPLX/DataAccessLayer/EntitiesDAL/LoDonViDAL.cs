/*
 * Reads active rows (trangthai = 1) from LoDonVi and returns only the malo and donvi columns as a
 * DataTable. One overload returns every active row. The other narrows the same query with optional
 * equality filters taken from a LoDonVi object and sent as parameters.
 */
#region Using References
using Norrodor.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using log4net;
using PrintGPLX.Entities;
using PrintGPLX.DataAccessLayer;
using PrintGPLX.DataAccessLayer.Interface;

#endregion

namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class LoDonViDAL : ILoDonVi
    {
        private ConnectDataBaseGPLX connectDataBaseGPLX = new ConnectDataBaseGPLX();

        public DataTable danhSachLoDonVi() {
            String sql = "select malo, donvi from LoDonVi where trangthai = 1 ";
            DataTable dt = connectDataBaseGPLX.commandResultDataTable(sql, null);
            return dt;
        }

        /// <summary>
        /// Each of MaLo, DonVi and GhiChu adds an AND condition only when it is non-null and
        /// non-empty, so an object with all three blank gives the same rows as the parameterless
        /// overload. A null ldv throws NullReferenceException on the first check.
        /// </summary>
        public DataTable danhSachLoDonVi(LoDonVi ldv)
        {
            String sql = "select malo, donvi from LoDonVi where trangthai = 1 ";
            StringBuilder sb = new StringBuilder(sql);
            List<SqlParameter> lstParam = new List<SqlParameter>();
            if (ldv.MaLo != null && ldv.MaLo != "")
            {
                sb.Append(" and MaLo = @malo ");
                lstParam.Add(new SqlParameter("@malo", ldv.MaLo ?? (object)DBNull.Value));
            }
            if (ldv.DonVi != null && ldv.DonVi != "")
            {
                sb.Append(" and DonVi = @donvi ");
                lstParam.Add(new SqlParameter("@donvi", ldv.DonVi ?? (object)DBNull.Value));
            }
            if (ldv.GhiChu != null && ldv.GhiChu != "")
            {
                sb.Append(" and GhiChu = @ghichu ");
                lstParam.Add(new SqlParameter("@ghichu", ldv.GhiChu ?? (object)DBNull.Value));
            }
            DataTable dt = connectDataBaseGPLX.commandResultDataTable(sb.ToString(), lstParam.ToArray());

            return dt;

        }

    }
}
