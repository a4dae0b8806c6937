/*
 * Loads the functions listed under the 'DanhMuc' group from the QTHT tables through the VPDK
 * connection helper and returns them as a DataTable.
 */
using PrintGPLX.Config;
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using PrintGPLX.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using Norrodor.DataAccess;

namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class QTHTChucNangDAL : IQTHTChucNang
    {
        private ConnectDataBaseVPDK connectDataBase = new ConnectDataBaseVPDK();

        /// <summary>
        /// Lấy thông tin chức năng danh mục
        /// </summary>
        /// <returns></returns>
        public DataTable getDataTable_QTHT_ChucNang_DanhMuc()
        {
            // The join keeps only functions linked to group 'DanhMuc' whose parent is the string
            // form of mIdDanhMuc.DanhMuc, so only direct children of that one parent are returned.
            string sql = "select cn.* from QTHT_ChucNang cn, QTHT_NhomCN ncn where cn.IdFunction = ncn.IdFunction "
                                + " and ncn.IdGroup = 'DanhMuc' and cn.IdParentFunction = @idParentFunction"
                                + " order by cn.IdParentFunction";
            SqlParameter[] param = new SqlParameter[1];
            param[0] = new SqlParameter("@idParentFunction", Convert.ToString(mIdDanhMuc.DanhMuc));

            DataTable dataTable = connectDataBase.commandResultDataTable(sql, param);

            return dataTable;
        }
    }
}
