/*
 * Queries the QTHT_NguoiDung table through the VPDK connection helper to check a username and
 * password pair, read a stored password, or load a user record. Every lookup is keyed on UserName,
 * which is passed as a parameter, and null values are sent as SQL NULL.
 */
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class NguoiDungDAL : INguoiDung
    {
        ConnectDataBaseVPDK connectDataBase = new ConnectDataBaseVPDK();

        /// <summary>
        /// Counts rows whose UserName and Password both equal the given values and returns true for
        /// any count above zero. With a null field, the comparison against NULL matches no row
        /// under default ANSI_NULLS, so the result is false.
        /// </summary>
        public bool checkNguoiDung(NguoiDung nguoiDung)
        {
            string sql = "select count(*) from QTHT_NguoiDung where UserName = @username and Password = @password";
            SqlParameter[] param = new SqlParameter[2];
            param[0] = new SqlParameter("@username", (object)nguoiDung.UserName ?? DBNull.Value);
            param[1] = new SqlParameter("@password", (object)nguoiDung.Password ?? DBNull.Value);
            // The cast expects the scalar as a boxed int, which is the type SQL Server gives
            // count(*).
            int count = (int)connectDataBase.commandResult(sql,param);

            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void danhSachNguoiDung()
        {
        }

        /// <summary>
        /// Lấy mật khẩu người dùng theo tài khoản
        /// </summary>
        /// <returns>Trả về password</returns>
        public string getMatKhauNguoiDung(NguoiDung nguoiDung)
        {
            string sql = "select Password from QTHT_NguoiDung where UserName = @username";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@username", (object)nguoiDung.UserName ?? DBNull.Value);
            string password = (string)connectDataBase.commandResult(sql, param);

            return password;
        }

        /// <summary>
        /// Every matching row is turned into a NguoiDung from its values in table column order, but
        /// only the first is returned. No match or a null table yields null.
        /// </summary>
        public NguoiDung nguoiDungLogin(string username)
        {
            List<NguoiDung> lstNguoiDung = new List<NguoiDung>();

            string sql = "select * from QTHT_NguoiDung where UserName = @username";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@username", (object)username ?? DBNull.Value);
            DataTable dt = connectDataBase.commandResultDataTable(sql, param);
            if (dt != null && dt.Rows.Count > 0)
            {
                NguoiDung nguoiDung;
                foreach (DataRow dr in dt.Rows)
                {
                    nguoiDung = new NguoiDung(dr.ItemArray);
                    lstNguoiDung.Add(nguoiDung);
                }
            }
            if (lstNguoiDung != null && lstNguoiDung.Count > 0)
            {
                return lstNguoiDung[0];
            }
            else {
                return null;
            }

        }
    }
}
