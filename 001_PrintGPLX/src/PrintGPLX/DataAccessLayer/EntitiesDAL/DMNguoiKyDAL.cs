/*
 * Loads DM_NguoiKy rows from the database behind ConnectDataBaseVPDK and turns each row's
 * ItemArray into a DMNguoiKy. getAllDMNguoiKy returns every row, and getDMNguoiKy returns the
 * first row matching a code, or null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class DMNguoiKyDAL : IDMNguoiKy
    {
        private ConnectDataBaseVPDK connectDataBase = new ConnectDataBaseVPDK();
        public List<DMNguoiKy> getAllDMNguoiKy()
        {
            List<DMNguoiKy> lst = new List<DMNguoiKy>();
            string strCommand = "select * from DM_NguoiKy";
            DataTable dt = connectDataBase.commandResultDataTable(strCommand, null);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    // select * passes the columns in table order, so the DMNguoiKy constructor
                    // depends on that order.
                    DMNguoiKy dmNguoiKy = new DMNguoiKy(item.ItemArray);
                    lst.Add(dmNguoiKy);
                }
            }
            return lst;
        }

        public DMNguoiKy getDMNguoiKy(string MaNguoiKy)
        {
            List<DMNguoiKy> lst = new List<DMNguoiKy>();
            string strCommand = "select * from DM_NguoiKy where MaNguoiKy = @MaNguoiKy";
            SqlParameter[] sp = new SqlParameter[]{
            new SqlParameter("@MaNguoiKy",MaNguoiKy != null?(object)MaNguoiKy: DBNull.Value)
            };
            DataTable dt = connectDataBase.commandResultDataTable(strCommand, sp);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow item in dt.Rows)
                {
                    DMNguoiKy dmNguoiKy = new DMNguoiKy(item.ItemArray);
                    lst.Add(dmNguoiKy);
                }
            }
            // When several rows share a MaNguoiKy, only the first one returned is used; when none
            // match, null is returned.
            if (lst != null && lst.Count > 0)
            {
                return lst[0];
            }
            return null;
        }
    }
}
