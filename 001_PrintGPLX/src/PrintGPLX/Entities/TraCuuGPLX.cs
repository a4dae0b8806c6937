/*
 * Builds an empty DataTable with a fixed schema of thirty-nine typed columns for driving licence
 * lookup data. Each call returns a new, independent table with no rows and no primary key. Columns
 * keep the default AllowDBNull of true, so any cell may hold DBNull.
 */
using System;
using System.Data;

namespace PrintGPLX.Entities
{
   class TraCuuGPLX
    {
        /// <summary>
        /// Column order follows the initializer, so positional access uses this order. For example,
        /// ItemArray[0] is SoGPLX and ItemArray[3] is SoHoSo.
        /// </summary>
        public DataTable createDataTableGPLXQT()
        {
            // NgaySinh is typed string while NgaySinh_View is an int, so a birth date must be
            // stored as text in NgaySinh. NamHocGPLX and MaViPham are ints, and the four date
            // columns hold DateTime values. Column names in one table must be unique, so adding a
            // duplicate name here would throw when the table is built.
            var table = new DataTable
            {
                Columns = { 
                    {"SoGPLX", typeof(string)},
                    {"HangGPLX", typeof(string)},
                    {"MaDK", typeof(string)},
                    {"SoHoSo", typeof(string)},
                    {"SoGPLXCu", typeof(string)},
                    {"NoiCapGPLX", typeof(string)},
                    {"NgayCapGPLX", typeof(DateTime)},
                    {"CoQuanQLGPLX", typeof(string)},
                    {"NgayHHGPLX", typeof(DateTime)},
                    {"NgayTTGPLX", typeof(DateTime)},
                    {"MoTaVN", typeof(string)},
                    {"MoTaEN", typeof(string)},                    
                    {"NguoiKy", typeof(string)},
                    {"MaHTCap", typeof(string)},
                    {"NoiHocGPLX", typeof(string)},
                    {"NamHocGPLX", typeof(int)},
                    {"DuongDanAnh", typeof(string)},
                    {"HoTenDem", typeof(string)},
                    {"TenNLX", typeof(string)},
                    {"HoVaTen", typeof(string)},
                    {"NgaySinh", typeof(String)},
                    {"NgaySinh_View", typeof(int)},
                    {"MaQuocTich", typeof(string)},                    
                    {"NoiCT", typeof(string)},
                    {"NoiCT_MaDVHC", typeof(string)},
                    {"NoiCT_MaDVQL", typeof(string)},
                    {"SoCMT", typeof(string)},
                    {"SoSeri", typeof(string)},
                    {"GhiChu", typeof(string)},
                    {"NguoiTao", typeof(string)},
                    {"NguoiSua", typeof(string)},
                    {"NgayTao", typeof(DateTime)},
                    {"NgaySua", typeof(DateTime)},                    
                    {"GioiTinh", typeof(string)},
                    {"MaViPham", typeof(int)},
                    {"TenViPham", typeof(string)},
                    {"QuocTich", typeof(string)},
                    {"NoiCT_ChiTiet", typeof(string)},
                    {"NoiSinh_ChiTiet", typeof(string)}
                }
            };

            return table;
        }
    }
}
