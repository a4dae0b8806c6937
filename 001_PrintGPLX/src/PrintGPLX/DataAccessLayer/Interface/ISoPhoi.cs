/*
 * Declares an insert of a SoPhoi record and a DataTable query, danhSachPhoiHong.
 */
using PrintGPLX.Entities;
using System.Data;
namespace PrintGPLX.DataAccessLayer.Interface
{
    internal interface ISoPhoi
    {
        void insert(SoPhoi sp);
       DataTable danhSachPhoiHong();
    }
}
