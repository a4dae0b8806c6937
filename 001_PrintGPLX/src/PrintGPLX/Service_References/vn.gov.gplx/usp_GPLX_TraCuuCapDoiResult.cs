namespace PrintGPLX.vn.gov.gplx {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.30.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjTraCuuCapDoiTw))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class usp_GPLX_TraCuuCapDoiResult {
        
        private System.Nullable<long> pageNumberField;
        
        private string soGPLXField;
        
        private string hangGPLXField;
        
        private string maDKField;
        
        private string soHoSoField;
        
        private string soGPLXCuField;
        
        private string noiCapGPLXField;
        
        private System.Nullable<System.DateTime> ngayCapGPLXField;
        
        private string coQuanQLGPLXField;
        
        private System.Nullable<System.DateTime> ngayHHGPLXField;
        
        private System.Nullable<System.DateTime> ngayTTGPLXField;
        
        private string moTaVNField;
        
        private string moTaENField;
        
        private string nguoiKyField;
        
        private string maHTCapField;
        
        private string noiHocGPLXField;
        
        private System.Nullable<int> namHocGPLXField;
        
        private string duongDanAnhField;
        
        private string hoTenDemField;
        
        private string tenNLXField;
        
        private string hoVaTenField;
        
        private string ngaySinhField;
        
        private System.Nullable<int> ngaySinh_ViewField;
        
        private string maQuocTichField;
        
        private string noiCTField;
        
        private string noiCT_MaDVHCField;
        
        private string noiCT_MaDVQLField;
        
        private string soCMTField;
        
        private string soSeriField;
        
        private string ghiChuField;
        
        private string nguoiTaoField;
        
        private string nguoiSuaField;
        
        private System.Nullable<System.DateTime> ngayTaoField;
        
        private System.Nullable<System.DateTime> ngaySuaField;
        
        private System.Nullable<char> gioiTinhField;
        
        private System.Nullable<int> maViPhamField;
        
        private string tenViPhamField;
        
        private string quocTichField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }
        
        public string SoGPLX {
            get {
                return this.soGPLXField;
            }
            set {
                this.soGPLXField = value;
            }
        }
        
        public string HangGPLX {
            get {
                return this.hangGPLXField;
            }
            set {
                this.hangGPLXField = value;
            }
        }
        
        public string MaDK {
            get {
                return this.maDKField;
            }
            set {
                this.maDKField = value;
            }
        }
        
        public string SoHoSo {
            get {
                return this.soHoSoField;
            }
            set {
                this.soHoSoField = value;
            }
        }

        public string SoGPLXCu {
            get {
                return this.soGPLXCuField;
            }
            set {
                this.soGPLXCuField = value;
            }
        }

        public string NoiCapGPLX {
            get {
                return this.noiCapGPLXField;
            }
            set {
                this.noiCapGPLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayCapGPLX {
            get {
                return this.ngayCapGPLXField;
            }
            set {
                this.ngayCapGPLXField = value;
            }
        }
        
        public string CoQuanQLGPLX {
            get {
                return this.coQuanQLGPLXField;
            }
            set {
                this.coQuanQLGPLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayHHGPLX {
            get {
                return this.ngayHHGPLXField;
            }
            set {
                this.ngayHHGPLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTTGPLX {
            get {
                return this.ngayTTGPLXField;
            }
            set {
                this.ngayTTGPLXField = value;
            }
        }
        
        public string MoTaVN {
            get {
                return this.moTaVNField;
            }
            set {
                this.moTaVNField = value;
            }
        }
        
        public string MoTaEN {
            get {
                return this.moTaENField;
            }
            set {
                this.moTaENField = value;
            }
        }
        
        public string NguoiKy {
            get {
                return this.nguoiKyField;
            }
            set {
                this.nguoiKyField = value;
            }
        }
        
        public string MaHTCap {
            get {
                return this.maHTCapField;
            }
            set {
                this.maHTCapField = value;
            }
        }
        
        public string NoiHocGPLX {
            get {
                return this.noiHocGPLXField;
            }
            set {
                this.noiHocGPLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NamHocGPLX {
            get {
                return this.namHocGPLXField;
            }
            set {
                this.namHocGPLXField = value;
            }
        }
        
        public string DuongDanAnh {
            get {
                return this.duongDanAnhField;
            }
            set {
                this.duongDanAnhField = value;
            }
        }
        
        public string HoTenDem {
            get {
                return this.hoTenDemField;
            }
            set {
                this.hoTenDemField = value;
            }
        }
        
        public string TenNLX {
            get {
                return this.tenNLXField;
            }
            set {
                this.tenNLXField = value;
            }
        }
        
        public string HoVaTen {
            get {
                return this.hoVaTenField;
            }
            set {
                this.hoVaTenField = value;
            }
        }
        
        public string NgaySinh {
            get {
                return this.ngaySinhField;
            }
            set {
                this.ngaySinhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> NgaySinh_View {
            get {
                return this.ngaySinh_ViewField;
            }
            set {
                this.ngaySinh_ViewField = value;
            }
        }
        
        public string MaQuocTich {
            get {
                return this.maQuocTichField;
            }
            set {
                this.maQuocTichField = value;
            }
        }
        
        public string NoiCT {
            get {
                return this.noiCTField;
            }
            set {
                this.noiCTField = value;
            }
        }
        
        public string NoiCT_MaDVHC {
            get {
                return this.noiCT_MaDVHCField;
            }
            set {
                this.noiCT_MaDVHCField = value;
            }
        }
        
        public string NoiCT_MaDVQL {
            get {
                return this.noiCT_MaDVQLField;
            }
            set {
                this.noiCT_MaDVQLField = value;
            }
        }
        
        public string SoCMT {
            get {
                return this.soCMTField;
            }
            set {
                this.soCMTField = value;
            }
        }
        
        public string SoSeri {
            get {
                return this.soSeriField;
            }
            set {
                this.soSeriField = value;
            }
        }
        
        public string GhiChu {
            get {
                return this.ghiChuField;
            }
            set {
                this.ghiChuField = value;
            }
        }
        
        public string NguoiTao {
            get {
                return this.nguoiTaoField;
            }
            set {
                this.nguoiTaoField = value;
            }
        }
        
        public string NguoiSua {
            get {
                return this.nguoiSuaField;
            }
            set {
                this.nguoiSuaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgayTao {
            get {
                return this.ngayTaoField;
            }
            set {
                this.ngayTaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> NgaySua {
            get {
                return this.ngaySuaField;
            }
            set {
                this.ngaySuaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<char> GioiTinh {
            get {
                return this.gioiTinhField;
            }
            set {
                this.gioiTinhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaViPham {
            get {
                return this.maViPhamField;
            }
            set {
                this.maViPhamField = value;
            }
        }
        
        public string TenViPham {
            get {
                return this.tenViPhamField;
            }
            set {
                this.tenViPhamField = value;
            }
        }
        
        public string QuocTich {
            get {
                return this.quocTichField;
            }
            set {
                this.quocTichField = value;
            }
        }
    }
}
