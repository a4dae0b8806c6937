/*
 * Holds one NguoiDung account as seven strings. The parameterless constructor sets every field to
 * an empty string, so none reads as null until a caller assigns null. The array constructor fills
 * the same seven fields from positions 0 to 6.
 */
using System;

namespace PrintGPLX.Entities
{
    class NguoiDung
    {
        private String userName;
        /// <summary>
        /// Kept as whatever string the constructor or caller supplies. Nothing in this class
        /// transforms it.
        /// </summary>
        private String password;
        private String hoTen;
        private String soCMND;
        /// <summary>
        /// TrangThai is a string here, not a bool as in some other entities, so comparisons against
        /// it are text comparisons.
        /// </summary>
        private String trangThai;
        private String ghiChu;
        private String prefix;

        public NguoiDung()
        {
            this.userName = string.Empty;
            this.password = string.Empty;
            this.hoTen = string.Empty;
            this.soCMND = string.Empty;
            this.trangThai = string.Empty;
            this.ghiChu = string.Empty;
            this.prefix = string.Empty;
        }

        /// <summary>
        /// The array must have at least seven elements in this order. A null element throws
        /// NullReferenceException, and a DBNull element becomes an empty string.
        /// </summary>
        public NguoiDung(Object[] arr)
        {
            this.userName = arr[0].ToString();
            this.password = arr[1].ToString();
            this.hoTen = arr[2].ToString();
            this.soCMND = arr[3].ToString();
            this.trangThai = arr[4].ToString();
            this.ghiChu = arr[5].ToString();
            this.prefix = arr[6].ToString();
        }

        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        public String HoTen
        {
            get { return hoTen; }
            set { hoTen = value; }
        }

        public String SoCMND
        {
            get { return soCMND; }
            set { soCMND = value; }
        }

        public String TrangThai
        {
            get { return trangThai; }
            set { trangThai = value; }
        }

        public String GhiChu
        {
            get { return ghiChu; }
            set { ghiChu = value; }
        }

        public String Prefix
        {
            get { return prefix; }
            set { prefix = value; }
        }
    }
}
