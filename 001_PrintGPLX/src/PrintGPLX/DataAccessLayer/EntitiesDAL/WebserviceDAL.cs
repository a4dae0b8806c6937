/*
 * Stores Webservice entities in tb_WEBSERVICE and counts that table's rows. Both operations go
 * through one VPDK database helper held in a field.
 */
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class WebserviceDAL : IWebservice
    {
        public void insert(Webservice tb)
        {
             // The insert has no column list, so the four values must match the table's column
             // order exactly.
             string sSQL = "Insert into tb_WEBSERVICE values(@soGPLX,@hangGPLX, @maDK,@soHoSo)";
            // Every value is sent as VarChar, taken from the entity's four string properties.
            SqlParameter[] parameters =
            {
                new SqlParameter("@soGPLX", SqlDbType.VarChar){Value = Convert.ToString(tb.SoGPLX)},
                new SqlParameter("@hangGPLX", SqlDbType.VarChar){Value = Convert.ToString(tb.HangGPLX)},
                new SqlParameter("@maDK", SqlDbType.VarChar){Value = Convert.ToString(tb.MaDK)},
                new SqlParameter("@soHoSo", SqlDbType.VarChar){Value = Convert.ToString(tb.SoHoSo)},                
            };
            connectDataBase.commandNoneResult(sSQL,parameters);
        }

        public int total()
        {            
            string sSQl = "select count(*) from tb_WEBSERVICE";
            // count(*) returns an SQL int, which arrives boxed and is unboxed here into the
            // result.
            int result = (int)connectDataBase.commandResult(sSQl,null);
            return result;
        }   
        ConnectDataBaseVPDK connectDataBase = new ConnectDataBaseVPDK();
    }
}
