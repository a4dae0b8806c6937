namespace PrintGPLX.vn.gov.gplx {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.30.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ObjTraCuuCapDoiTw : usp_GPLX_TraCuuCapDoiResult {
        
        private string gioiTinhStringField;
        
        private string anhChanDungField;
        
        public string GioiTinhString {
            get {
                return this.gioiTinhStringField;
            }
            set {
                this.gioiTinhStringField = value;
            }
        }
        
        public string AnhChanDung {
            get {
                return this.anhChanDungField;
            }
            set {
                this.anhChanDungField = value;
            }
        }
    }
}
