/*
 * Holds one NguoiKyDuyet record of twelve values. The array constructor reads them by position and
 * skips the status and both dates when they are missing, leaving false and DateTime.MinValue. The
 * parameterless constructor sets every string to empty and leaves the dates at DateTime.MinValue.
 */
using System;

namespace PrintGPLX.Entities
{
    class NguoiKyDuyet
    {
        private string maNguoiKy;
        private string hoTenNguoiKy;
        private string chucVu;
        private bool trangThai;
        private string ghiChu;
        private string nguoiTao;
        private string nguoiSua;
        private DateTime ngayTao;
        private DateTime ngaySua;
        private string token;
        private string duongDanAnh;
        private string loaiFile;

        /// <summary>
        /// Expects at least twelve elements in this order. The string positions (0 to 2, 4 to 6 and
        /// 9 to 11) must not be null, because ToString is called on them directly.
        /// </summary>
        public NguoiKyDuyet(object[] arr)
        {
            this.maNguoiKy = arr[0].ToString();
            this.hoTenNguoiKy = arr[1].ToString();
            this.chucVu = arr[2].ToString();
            // Only a C# null is skipped. DBNull.Value passes this check, so the unboxing cast
            // below then throws InvalidCastException. A caller reading a DataRow must therefore
            // supply a real bool or null at position 3.
            if (arr[3] != null)
            {
                // The unboxing cast needs a boxed bool exactly, so a string such as "True" throws.
                this.trangThai = (bool)arr[3];
            }
            this.ghiChu = arr[4].ToString();
            this.nguoiTao = arr[5].ToString();
            this.nguoiSua = arr[6].ToString();
            // DBNull.ToString() returns an empty string, so a DBNull date is skipped here and
            // NgayTao stays DateTime.MinValue. Any other value must be a boxed DateTime, or the
            // cast throws InvalidCastException.
            if (arr[7] != null && arr[7].ToString() != "")
            {
                this.ngayTao = (DateTime)arr[7];
            }
            if (arr[8] != null && arr[8].ToString() != "")
            {
                // Goes through the NgaySua property rather than the field. Both store the same
                // value.
                this.NgaySua = (DateTime)arr[8];
            }
            // The last three positions are read with ToString, so DBNull gives an empty string and
            // null throws.
            this.token = arr[9].ToString();
            this.duongDanAnh = arr[10].ToString();
            this.loaiFile = arr[11].ToString();
        }

        /// <summary>
        /// Both dates are not assigned here, so they read as DateTime.MinValue until set.
        /// </summary>
        public NguoiKyDuyet()
        {
            this.maNguoiKy = string.Empty;
            this.hoTenNguoiKy = string.Empty;
            this.chucVu = string.Empty;            
            this.trangThai = false;
            this.ghiChu = string.Empty;
            this.nguoiTao = string.Empty;
            this.nguoiSua = string.Empty;            
            this.token = string.Empty;
            this.duongDanAnh = string.Empty;
            this.loaiFile = string.Empty;
        }

        public string MaNguoiKy
        {
            get
            {
                return maNguoiKy;
            }

            set
            {
                maNguoiKy = value;
            }
        }

        public string HoTenNguoiKy
        {
            get
            {
                return hoTenNguoiKy;
            }

            set
            {
                hoTenNguoiKy = value;
            }
        }

        public string ChucVu
        {
            get
            {
                return chucVu;
            }

            set
            {
                chucVu = value;
            }
        }

        public bool TrangThai
        {
            get
            {
                return trangThai;
            }

            set
            {
                trangThai = value;
            }
        }

        public string GhiChu
        {
            get
            {
                return ghiChu;
            }

            set
            {
                ghiChu = value;
            }
        }

        public string NguoiTao
        {
            get
            {
                return nguoiTao;
            }

            set
            {
                nguoiTao = value;
            }
        }

        public string NguoiSua
        {
            get
            {
                return nguoiSua;
            }

            set
            {
                nguoiSua = value;
            }
        }

        /// <summary>
        /// Reads DateTime.MinValue whenever the constructor skipped a null, DBNull or empty value
        /// at position 7.
        /// </summary>
        public DateTime NgayTao
        {
            get
            {
                return ngayTao;
            }

            set
            {
                ngayTao = value;
            }
        }

        public DateTime NgaySua
        {
            get
            {
                return ngaySua;
            }

            set
            {
                ngaySua = value;
            }
        }

        public string Token
        {
            get
            {
                return token;
            }

            set
            {
                token = value;
            }
        }

        public string DuongDanAnh
        {
            get
            {
                return duongDanAnh;
            }

            set
            {
                duongDanAnh = value;
            }
        }

        /// <summary>
        /// Defaults to an empty string from the parameterless constructor, or to the ToString of
        /// position 11.
        /// </summary>
        public string LoaiFile
        {
            get
            {
                return loaiFile;
            }

            set
            {
                loaiFile = value;
            }
        }         
    }
}
