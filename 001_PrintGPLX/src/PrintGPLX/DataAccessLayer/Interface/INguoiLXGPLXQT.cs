/*
 * Declares DataTable queries over NguoiLXGPLXQT: one filtered by a sample object, one unfiltered,
 * and one by malo. It also declares a malo update keyed by maDK and a multi-field search.
 */
using System;
using PrintGPLX.Entities;
using System.Data;
namespace PrintGPLX.DataAccessLayer.Interface
{
    internal interface INguoiLXGPLXQT
    {
        DataTable danhSachNguoiLXGPLXQT(NguoiLXGPLXQT nguoiLX);
        DataTable danhSachNguoiLXGPLXQTALL();
        DataTable danhSachNguoiLX_LoDonVi(string malo);
        void updateMalo(string maLo, System.String maDK);
        /// <summary>
        /// DateTime cannot be null, so every caller must supply both ngayCapTu and ngayCapDen.
        /// </summary>
        DataTable danhSachTraCuuGPLX(string hoten, DateTime ngaySinh, string soCMT, string soSerial, DateTime ngayCapTu, DateTime ngayCapDen, string donViCap);
    }
}
