/*
 * Writes card-number records: insert sends one SoPhoi entity as a row of PhoiGPLX through the GPLX
 * database helper. danhSachPhoiHong returns null, so callers get no table from it.
 */
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using System;
using System.Data;
using System.Data.SqlClient;


namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class SoPhoiDAL : ISoPhoi
    {
        public DataTable danhSachPhoiHong()
        {
            return null;

        }

        public void insert(SoPhoi sp)
        {
            // The values are positional and must follow the table's column order. The second
            // column is always written as null.
            String sSQL = "insert into PhoiGPLX values (@SoPhoi, null, @GhiChu, @NgayTao, @NguoiTao, @TrangThai)";
            // A null SoPhoiThe or GhiChu is mapped to DBNull, because a parameter whose value is
            // null is treated as not supplied. The date, creator and status are passed as they
            // stand.
            SqlParameter[] parameters = 
            {
                new SqlParameter("@SoPhoi", sp.SoPhoiThe ?? (object) DBNull.Value),
                new SqlParameter("@GhiChu", sp.GhiChu ?? (object) DBNull.Value),
                new SqlParameter("@NgayTao", sp.NgayTao),
                new SqlParameter("@NguoiTao", sp.NguoiTao),
                new SqlParameter("@TrangThai", sp.TrangThai)            
            };

            
            connectDataBaseGPLX.commandNoneResult(sSQL, parameters);
        }
        ConnectDataBaseGPLX connectDataBaseGPLX = new ConnectDataBaseGPLX();

       
    }
}
