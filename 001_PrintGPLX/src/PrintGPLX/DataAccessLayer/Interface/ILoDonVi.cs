/*
 * Declares two DataTable queries over LoDonVi: one with no arguments and one that takes a LoDonVi.
 */
using System.Data;
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.Interface
{
    internal interface ILoDonVi
    {
         System.Data.DataTable danhSachLoDonVi();
         System.Data.DataTable danhSachLoDonVi(LoDonVi ldv);
        
    }
}
