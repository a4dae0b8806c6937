/*
 * Declares one query, getDataTable_QTHT_ChucNang_DanhMuc, which returns a DataTable.
 */
using PrintGPLX.Entities;
using System.Data;
namespace PrintGPLX.DataAccessLayer.Interface
{
    internal interface IQTHTChucNang
    {
       
        DataTable getDataTable_QTHT_ChucNang_DanhMuc();

    }
}
