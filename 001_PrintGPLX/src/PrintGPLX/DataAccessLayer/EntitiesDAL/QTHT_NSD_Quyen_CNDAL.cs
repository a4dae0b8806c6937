/*
 * Looks up the function identifiers granted to a user name in the QTHT_NSD_Quyen_CN table. Both
 * listRolesUserName overloads run the same parameterised select through the shared connectDataBase
 * helper, then project the idFunction column of every row into a list. When the helper returns
 * null or no rows, the caller gets an empty list, never null.
 */
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{    
    class QTHT_NSD_Quyen_CNDAL : IQTHT_NSD_Quyen_CN
    {
        public List<String> listRolesUserName(QTHT_NSD_Quyen_CN nsd)
        {
            List<String> lstR = new List<String>();
            String sqlGetIDFunction = "select * from QTHT_NSD_Quyen_CN where userName = @username";
            SqlParameter[] parasIDFunc = new SqlParameter[]
            {
                new SqlParameter("@username", SqlDbType.VarChar){Value = Convert.ToString(nsd.UserName)}
            };
            DataTable dt = connectDataBase.commandResultDataTable(sqlGetIDFunction, parasIDFunc);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Field<String> yields null for a DBNull cell, so a row with no idFunction adds a
                // null entry. Row order and duplicates are kept as they come: three matching rows
                // give a three-item list.
                lstR = (from DataRow dr in dt.Rows select dr.Field<String>("idFunction")).ToList();
            }
            return lstR;
        }

        /// <summary>
        /// Applies the converter to each row in table order and collects the results. The input
        /// table must not be null, because its Rows are read directly.
        /// </summary>
        private List<T> convertRowsToList<T>(DataTable input, Converter<DataRow, T> conversion)
        {
            List<T> outputCollection = new List<T>();
            foreach (DataRow row in input.Rows)
                outputCollection.Add(conversion(row));
            return outputCollection;
        }
        /// <summary>
        /// Does the same lookup as the entity overload but takes the user name directly. The query
        /// spells the column UserName.
        /// </summary>
        public List<String> listRolesUserName(String username)
        {
            List<String> lstR = new List<String>();
            String sqlGetIDFunction = "select * from QTHT_NSD_Quyen_CN where UserName = @username";
            SqlParameter[] parasIDFunc = new SqlParameter[]
            {
                new SqlParameter("@username", SqlDbType.VarChar){Value = Convert.ToString(username)}
            };
            DataTable dt = connectDataBase.commandResultDataTable(sqlGetIDFunction, parasIDFunc);
            if (dt != null && dt.Rows.Count > 0)
            {
                lstR = (from DataRow dr in dt.Rows select dr.Field<String>("idFunction")).ToList();
            }
            return lstR;
        }


        /// <summary>
        /// Each DAL instance creates its own helper as a field initializer, so it exists before
        /// either lookup can run.
        /// </summary>
        ConnectDataBaseVPDK connectDataBase = new ConnectDataBaseVPDK();


    }
}
