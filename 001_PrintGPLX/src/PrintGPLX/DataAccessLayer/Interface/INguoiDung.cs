/*
 * Declares a boolean check of a NguoiDung, a lookup by username, and a danhSachNguoiDung method
 * that returns nothing.
 */
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.Interface
{
   internal interface INguoiDung
    {
        
        bool checkNguoiDung(NguoiDung nguoiDung);
        NguoiDung nguoiDungLogin(string username);
        void danhSachNguoiDung();


    }
}
