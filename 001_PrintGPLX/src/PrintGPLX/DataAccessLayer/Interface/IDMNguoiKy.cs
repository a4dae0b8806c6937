/*
 * Declares a lookup of one DMNguoiKy by its maNguoiKy string and a list of all DMNguoiKy entries.
 */
using System.Collections.Generic;
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.Interface
{
   internal interface IDMNguoiKy
    {
       DMNguoiKy getDMNguoiKy(string maNguoiKy);
       List<DMNguoiKy> getAllDMNguoiKy();
    }
}
