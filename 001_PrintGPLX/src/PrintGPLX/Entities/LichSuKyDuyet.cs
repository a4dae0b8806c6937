/*
 * A plain record of five values, each kept in a private field behind a get/set property. There is
 * no constructor, so KyThay starts false, NgayTao starts at DateTime.MinValue, and the strings
 * start null.
 */
using System;

namespace PrintGPLX.Entities
{
    class LichSuKyDuyet
    {
        private bool kyThay;

        /// <summary>
        /// Nothing here ties KyThay to MaNguoiKy. Each property is set on its own.
        /// </summary>
        public bool KyThay
        {
            get { return kyThay; }
            set { kyThay = value; }
        }
        private string noiDung;

        public string NoiDung
        {
            get { return noiDung; }
            set { noiDung = value; }
        }

        private DateTime ngayTao;

        public DateTime NgayTao
        {
            get { return ngayTao; }
            set { ngayTao = value; }
        }
        private string nguoiTao;

        public string NguoiTao
        {
            get { return nguoiTao; }
            set { nguoiTao = value; }
        }

        private string maNguoiKy;

        public string MaNguoiKy
        {
            get { return maNguoiKy; }
            set { maNguoiKy = value; }
        }
    }


}
