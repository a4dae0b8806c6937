/*
 * Holds one DMNguoiKy record of twenty values: codes, names, image paths, status, audit fields,
 * signature and seal data, a verify key and token details. An instance can be built in three ways.
 * The copy constructor and CreateNguoiKy duplicate an existing record. The two-argument
 * constructor sets only the code and name. The array constructor reads the twenty values in a
 * fixed positional order, such as a row's ItemArray.
 */
namespace PrintGPLX.Entities
{
    using System;

    class DMNguoiKy
    {
        string maNguoiKy;
        string maDonVi;
        string hoTenNguoiKy;
        string chucVuNguoiKy;
        string anhChuKy;
        string anhConDau;
        string ghiChu;
        /// <summary>
        /// Starts false when a constructor does not set it, as in the two-argument constructor.
        /// </summary>
        bool trangThai;
        string nguoiTao;
        string nguoiSua;
        /// <summary>
        /// Neither date is nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        DateTime ngayTao;
        DateTime ngaySua;
        String chuKy;
        String chuKySignedData;
        String conDau;
        String conDauSignedData;
        String verifyKey;
        string tokenSerial;
        string tokenName;
        string thongTinNguoiDuocKyThay;

        /// <summary>
        /// Copies all twenty properties one by one. Strings are immutable and the other values are
        /// value types, so later changes to either object do not reach the other. A null argument
        /// throws NullReferenceException.
        /// </summary>
        public DMNguoiKy(DMNguoiKy dmNguoiKy)
        {
            MaNguoiKy = dmNguoiKy.MaNguoiKy;
            MaDonVi = dmNguoiKy.MaDonVi;
            HoTenNguoiKy = dmNguoiKy.HoTenNguoiKy;
            ChucVuNguoiKy = dmNguoiKy.ChucVuNguoiKy;
            AnhChuKy = dmNguoiKy.AnhChuKy;
            AnhConDau = dmNguoiKy.AnhConDau;
            GhiChu = dmNguoiKy.GhiChu;
            TrangThai = dmNguoiKy.TrangThai;
            NguoiTao = dmNguoiKy.NguoiTao;
            NguoiSua = dmNguoiKy.NguoiSua;
            NgayTao = dmNguoiKy.NgayTao;
            NgaySua = dmNguoiKy.NgaySua;
            ChuKy = dmNguoiKy.ChuKy;
            ChuKySignedData = dmNguoiKy.ChuKySignedData;
            ConDau = dmNguoiKy.ConDau;
            ConDauSignedData = dmNguoiKy.ConDauSignedData;
            VerifyKey = dmNguoiKy.VerifyKey;
            TokenSerial = dmNguoiKy.TokenSerial;
            TokenName = dmNguoiKy.TokenName;
            ThongTinNguoiDuocKyThay = dmNguoiKy.ThongTinNguoiDuocKyThay;
        }
        /// <summary>
        /// Leaves the other eighteen values at their defaults: null strings, TrangThai false and
        /// both dates DateTime.MinValue.
        /// </summary>
        public DMNguoiKy(string _maNguoiKy, string _hoTenNguoiKy)
        {
            MaNguoiKy = _maNguoiKy;
            HoTenNguoiKy = _hoTenNguoiKy;

        }
        /// <summary>
        /// Index 0 to 19 must follow the property order used below. A shorter array throws
        /// IndexOutOfRangeException, and a null element throws on ToString. A DBNull element
        /// becomes an empty string for the string properties.
        /// </summary>
        public DMNguoiKy(object[] arr)
        {
            MaNguoiKy = arr[0].ToString();
            MaDonVi = arr[1].ToString();
            HoTenNguoiKy = arr[2].ToString();
            ChucVuNguoiKy = arr[3].ToString();
            AnhChuKy = arr[4].ToString();
            AnhConDau = arr[5].ToString();
            GhiChu = arr[6].ToString();
            // Boolean.Parse accepts "True" or "False" in any letter case, which is what a boxed
            // bool prints. A DBNull element gives an empty string here and throws FormatException.
            TrangThai = Boolean.Parse(arr[7].ToString());
            NguoiTao = arr[8].ToString();
            NguoiSua = arr[9].ToString();
            // The date text is parsed with the current culture. A date printed by ToString in the
            // same culture parses back, but an empty or DBNull element throws FormatException.
            NgayTao = DateTime.Parse(arr[10].ToString());
            NgaySua = DateTime.Parse(arr[11].ToString());
            ChuKy = arr[12].ToString();
            ChuKySignedData = arr[13].ToString();
            ConDau = arr[14].ToString();
            ConDauSignedData = arr[15].ToString();
            VerifyKey = arr[16].ToString();
            TokenSerial = arr[17].ToString();
            TokenName = arr[18].ToString();
            ThongTinNguoiDuocKyThay = arr[19].ToString();
        }
        /// <summary>
        /// Returns a new independent copy, the same as calling the copy constructor.
        /// </summary>
        public static DMNguoiKy CreateNguoiKy(DMNguoiKy ngKy)
        {
            return new DMNguoiKy(ngKy);
        }

        public string MaNguoiKy
        {
            get { return maNguoiKy; }
            set { maNguoiKy = value; }
        }

        public string MaDonVi
        {
            get { return maDonVi; }
            set { maDonVi = value; }
        }

        public string HoTenNguoiKy
        {
            get { return hoTenNguoiKy; }
            set { hoTenNguoiKy = value; }
        }

        public string ChucVuNguoiKy
        {
            get { return chucVuNguoiKy; }
            set { chucVuNguoiKy = value; }
        }

        public string AnhChuKy
        {
            get { return anhChuKy; }
            set { anhChuKy = value; }
        }

        public string AnhConDau
        {
            get { return anhConDau; }
            set { anhConDau = value; }
        }

        public string GhiChu
        {
            get { return ghiChu; }
            set { ghiChu = value; }
        }

        public Boolean TrangThai
        {
            get { return trangThai; }
            set { trangThai = value; }
        }

        public string NguoiTao
        {
            get { return nguoiTao; }
            set { nguoiTao = value; }
        }

        public string NguoiSua
        {
            get { return nguoiSua; }
            set { nguoiSua = value; }
        }

        /// <summary>
        /// This is not a nullable type, so a record never given a creation date shows
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime NgayTao
        {
            get { return ngayTao; }
            set { ngayTao = value; }
        }

        public DateTime NgaySua
        {
            get { return ngaySua; }
            set { ngaySua = value; }
        }

        public string ChuKy
        {
            get { return chuKy; }
            set { chuKy = value; }
        }

        public string ChuKySignedData
        {
            get { return chuKySignedData; }
            set { chuKySignedData = value; }
        }

        public string ConDau
        {
            get { return conDau; }
            set { conDau = value; }
        }

        public string ConDauSignedData
        {
            get { return conDauSignedData; }
            set { conDauSignedData = value; }
        }

        public string VerifyKey
        {
            get
            {
                return verifyKey;
            }

            set
            {
                verifyKey = value;
            }
        }

        public string TokenSerial
        {
            get
            {
                return tokenSerial;
            }

            set
            {
                tokenSerial = value;
            }
        }

        public string TokenName
        {
            get
            {
                return tokenName;
            }

            set
            {
                tokenName = value;
            }
        }

        public string ThongTinNguoiDuocKyThay
        {
            get
            {
                return thongTinNguoiDuocKyThay;
            }

            set
            {
                thongTinNguoiDuocKyThay = value;
            }
        }
    }
}
