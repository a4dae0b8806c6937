/*
 * Declares insert, update and delete of NguoiKyDuyet records, a lookup by a maNguoiKyDuyet string,
 * a List<string> from danhSachMaChuKy, and a full DataTable listing.
 */
using System.Collections.Generic;
using PrintGPLX.Entities;
using System.Data;
namespace PrintGPLX.DataAccessLayer.Interface
{
   internal interface INguoiKyDuyet 
    {
       void insert(NguoiKyDuyet ng);
       void delete(NguoiKyDuyet ng);
       void update(NguoiKyDuyet ng);
       List<string> danhSachMaChuKy();
       NguoiKyDuyet nguoiKyDuyet(string maNguoiKyDuyet);
       DataTable danhSachNguoiKyDuyet();

    }
}
