/*
 * Searches the NguoiLX_GPLXQT table through the GPLX connection helper and updates its MaLo link.
 * The two filtered searches start from one fixed select of active rows (TrangThai = 1) numbered by
 * NgayTao. They append an AND clause with a matching parameter for each criterion that is filled
 * in, so blank criteria widen the result rather than empty it. Dates count as filled in only when
 * CommonUtils.compareTime returns a positive value for them.
 */
#region Using References
using Norrodor.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using log4net;
using PrintGPLX.Entities;
using PrintGPLX.DataAccessLayer;
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Utils;

#endregion

namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class NguoiLXGPLXQTDAL : INguoiLXGPLXQT
    {
        private ConnectDataBaseGPLX connectDataBaseGPLX = new ConnectDataBaseGPLX();

        /// <summary>
        /// Text criteria fall into two kinds: MaDK, SoGPLXVN and MaLo must match exactly, while
        /// HoVaTen, TenQuocTichVN, NoiCT and NguoiIn match anywhere inside the column. For example,
        /// HoVaTen "An" becomes LIKE N'%'+'An'+'%' and also finds longer names containing it.
        /// NgaySinh and NgayIn are compared for equality with the full DateTime value, time part
        /// included.
        /// </summary>
        public DataTable danhSachNguoiLXGPLXQT(NguoiLXGPLXQT nguoiLX)
        {
            String sql = "select ROW_NUMBER() OVER (ORDER BY NgayTao) as stt, MaDK, SoGPLXVN, HangGPLX, SoHoSo, NoiCapGPLXVN, "
                + " CoQuanQLGPLX, NgayHHGPLX, NgayTTGPLX, MoTaVN, MoTaEN, DuongDanAnhChanDung, DuongDanAnhChuKy,"
                + " HoTenDem, TenNLX, HoVaTen, GioiTinh, NgaySinh, MaQuocTich, TenQuocTichVN, TenQuocTichEN, NoiCT,"
                + " SoCMT, NoiIn, NgayIn, NoiTra, GhiChu, TrangThaiIn " +
                " from NguoiLX_GPLXQT Where TrangThai = 1 ";
            // The base text ends with a space and each appended clause starts with one, so the
            // pieces join into valid SQL in any combination.
            StringBuilder sb = new StringBuilder(sql);
            List<SqlParameter> lstParam = new List<SqlParameter>();
            if (nguoiLX.MaDK != null && nguoiLX.MaDK != "")
            {
                sb.Append(" and MaDK = @maDK");
                lstParam.Add(new SqlParameter("@maDK", nguoiLX.MaDK ?? (object)DBNull.Value));
            }
            if (nguoiLX.HoVaTen != null && nguoiLX.HoVaTen != "")
            {
                // The parameter is joined into the pattern on the server, so any % or _ in the
                // value still acts as a wildcard.
                sb.Append(" and HoVaTen like N'%'+@hoVaTen+'%'");
                lstParam.Add(new SqlParameter("@hoVaTen", nguoiLX.HoVaTen ?? (object)DBNull.Value));
            }
            if (nguoiLX.TenQuocTichVN != null && nguoiLX.TenQuocTichVN != "")
            {
                sb.Append(" and TenQuocTichVN like N'%'+@tenQuocTichVN+'%'");
                lstParam.Add(new SqlParameter("@tenQuocTichVN", nguoiLX.TenQuocTichVN ?? (object)DBNull.Value));
            }
            if (CommonUtils.compareTime(nguoiLX.NgaySinh) > 0)
            {
                sb.Append(" and NgaySinh = @ngaySinh");
                lstParam.Add(new SqlParameter("@ngaySinh", nguoiLX.NgaySinh));
            }
            if (nguoiLX.NoiCT != null && nguoiLX.NoiCT != "")
            {
                sb.Append(" and NoiCT like N'%'+@NoiCT+'%'");
                lstParam.Add(new SqlParameter("@NoiCT", nguoiLX.NoiCT ?? (object)DBNull.Value));
            }
            // A HangGPLXVN of just "|" counts as no class selected and adds no filter; any other
            // value is matched as a substring of HangGPLX.
            if (nguoiLX.HangGPLXVN != null && nguoiLX.HangGPLXVN != "" && nguoiLX.HangGPLXVN != "|")
            {
                sb.Append(" and HangGPLX like '%'+ @HangGPLX +'%' ");
                lstParam.Add(new SqlParameter("@HangGPLX", nguoiLX.HangGPLXVN ?? (object)DBNull.Value));
            }
            if (nguoiLX.SoGPLXVN != null && nguoiLX.SoGPLXVN != "")
            {
                sb.Append(" and SoGPLXVN = @SoGPLXVN");
                lstParam.Add(new SqlParameter("@SoGPLXVN", nguoiLX.SoGPLXVN ?? (object)DBNull.Value));
            }
            if (nguoiLX.MaLo != null && nguoiLX.MaLo != "")
            {
                sb.Append(" and MaLo = @MaLo");
                lstParam.Add(new SqlParameter("@MaLo", nguoiLX.MaLo ?? (object)DBNull.Value));
            }
            if (CommonUtils.compareTime(nguoiLX.NgayIn) > 0)
            {
                sb.Append(" and NgayIn = @NgayIn");
                lstParam.Add(new SqlParameter("@NgayIn", nguoiLX.NgayIn));
            }
            if (nguoiLX.NguoiIn != null && nguoiLX.NguoiIn != "")
            {
                sb.Append(" and NguoiIn like N'%'+@NguoiIn+'%'");
                lstParam.Add(new SqlParameter("@NguoiIn", nguoiLX.NguoiIn ?? (object)DBNull.Value));
            }

            String sql2 = sb.ToString();
            // The parameter list always matches the placeholders appended above, since each clause
            // and its parameter are added together. With no criteria, an empty array is passed.
            DataTable dt = connectDataBaseGPLX.commandResultDataTable(sql2, lstParam.ToArray());
            return dt;
        }

        /// <summary>
        /// Looks up licences by exact matches: hoten on HoVaTen, soCMT on soCMT, soSerial on soHoSo
        /// and donViCap on CoQuanQLGPLX, plus an optional birth date. ngayCapTu and ngayCapDen
        /// bound NgayCapGPLXVN inclusively, and each may be given alone. For example, setting only
        /// ngayCapTu gives every licence issued on or after that date.
        /// </summary>
        public DataTable danhSachTraCuuGPLX(String hoten, DateTime ngaySinh, string soCMT, string soSerial, DateTime ngayCapTu, DateTime ngayCapDen, string donViCap)
        {
            String sql = "select ROW_NUMBER() OVER (ORDER BY NgayTao) as stt, MaDK, SoGPLXVN, HangGPLX, SoHoSo, NoiCapGPLXVN, "
                + " CoQuanQLGPLX, NgayHHGPLX, NgayTTGPLX, MoTaVN, MoTaEN, DuongDanAnhChanDung, DuongDanAnhChuKy,"
                + " HoTenDem, TenNLX, HoVaTen, GioiTinh, NgaySinh, MaQuocTich, TenQuocTichVN, TenQuocTichEN, NoiCT,"
                + " SoCMT, NoiIn, NgayIn, NoiTra, GhiChu, TrangThaiIn " +
                " from NguoiLX_GPLXQT Where TrangThai = 1 ";
            StringBuilder sb = new StringBuilder(sql);
            List<SqlParameter> lstParam = new List<SqlParameter>();
            if (hoten != null && hoten != "")
            {
                sb.Append(" and HoVaTen = @hoten");
                lstParam.Add(new SqlParameter("@hoten", hoten ?? (object)DBNull.Value));
            }
            if (CommonUtils.compareTime(ngaySinh) > 0)
            {
                sb.Append(" and NgaySinh = @ngaySinh");
                lstParam.Add(new SqlParameter("@ngaySinh", ngaySinh));
            }
            if (soCMT != null && soCMT != "")
            {
                sb.Append(" and soCMT = @soCMT");
                lstParam.Add(new SqlParameter("@soCMT", soCMT ?? (object)DBNull.Value));
            }
            if (soSerial != null && soSerial != "")
            {
                sb.Append(" and soHoSo = @soHoSo");
                lstParam.Add(new SqlParameter("@soHoSo", soSerial ?? (object)DBNull.Value));
            }
            if (CommonUtils.compareTime(ngayCapTu) > 0)
            {
                sb.Append(" and NgayCapGPLXVN >= @ngayCapTu");
                lstParam.Add(new SqlParameter("@ngayCapTu", ngayCapTu));
            }
            if (CommonUtils.compareTime(ngayCapDen) > 0)
            {
                sb.Append(" and NgayCapGPLXVN <= @ngayCapDen");
                lstParam.Add(new SqlParameter("@ngayCapDen", ngayCapDen));
            }
            if (donViCap != null && donViCap != "")
            {
                sb.Append(" and CoQuanQLGPLX = @CoQuanQLGPLX");
                lstParam.Add(new SqlParameter("@CoQuanQLGPLX", donViCap));
            }

            String sql2 = sb.ToString();
            DataTable dt = connectDataBaseGPLX.commandResultDataTable(sql2, lstParam.ToArray());
            return dt;
        }

        /// <summary>
        /// Returns every column of every active row with the stt number in front; no criteria
        /// apply.
        /// </summary>
        public DataTable danhSachNguoiLXGPLXQTALL()
        {
            string sql = "select ROW_NUMBER() OVER (ORDER BY NgayTao) as stt,* from NguoiLX_GPLXQT Where TrangThai = 1";
            DataTable dt = connectDataBaseGPLX.commandResultDataTable(sql,null);
            return dt;

        }

        /// <summary>
        /// Lists rows of one batch by MaLo, without the TrangThai = 1 condition the other searches
        /// use. A null or empty malo returns null instead of a DataTable, so callers that use the
        /// result need to handle null.
        /// </summary>
        public DataTable danhSachNguoiLX_LoDonVi(string malo )
        {
            if(malo != null && malo != "")
            {
                string sql = "select ROW_NUMBER() OVER (ORDER BY NgayTao) as stt,* from NguoiLX_GPLXQT where malo = @malo ";
                SqlParameter[] param = new SqlParameter[1];
                param[0] = new SqlParameter("@malo", malo);
                DataTable dt = connectDataBaseGPLX.commandResultDataTable(sql, param);
                return dt;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Moves one record, keyed by MaDK, into batch maLo. If either argument is null or empty,
        /// the method returns without touching the database and without signalling it.
        /// </summary>
        public void updateMalo(String maLo , String maDK)
        {
            if (maDK != null && maDK != "" && maLo != null && maLo != "")
            {
                String sql = "update NguoiLX_GPLXQT set MaLo = @malo Where MaDK = @maDK";
                SqlParameter[] param = new SqlParameter[2];
                param[0] = new SqlParameter("@malo", maLo);
                param[1] = new SqlParameter("@maDK", maDK);

                connectDataBaseGPLX.commandNoneResult(sql, param);

            }
        }
    }
}
