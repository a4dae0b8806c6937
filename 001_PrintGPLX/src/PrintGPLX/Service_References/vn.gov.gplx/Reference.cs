namespace PrintGPLX.vn.gov.gplx {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.30.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TraCuuGPLXTwSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(usp_GPLX_TraCuuCapDoiResult))]
    public class TraCuuGPLXTw : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TraCuCapDoiByTwOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraCuCapDoiTwOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public TraCuuGPLXTw() {
            this.Url = global::PrintGPLX.Properties.Settings.Default.PrintGPLX_vn_gov_gplx_TraCuuGPLXTw;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event TraCuCapDoiByTwCompletedEventHandler TraCuCapDoiByTwCompleted;
        
        /// <remarks/>
        public event TraCuCapDoiTwCompletedEventHandler TraCuCapDoiTwCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TraCuCapDoiByTw", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjTraCuuCapDoiTw[] TraCuCapDoiByTw(string sSoGPLX, string sHangGPLX, string sHoVaTen, string sNgaySinh, string sSoCMT, string sNoiCapGPLX, string sMaSoGTVT, string sCandidate) {
            object[] results = this.Invoke("TraCuCapDoiByTw", new object[] {
                        sSoGPLX,
                        sHangGPLX,
                        sHoVaTen,
                        sNgaySinh,
                        sSoCMT,
                        sNoiCapGPLX,
                        sMaSoGTVT,
                        sCandidate});
            return ((ObjTraCuuCapDoiTw[])(results[0]));
        }
        
        /// <remarks/>
        public void TraCuCapDoiByTwAsync(string sSoGPLX, string sHangGPLX, string sHoVaTen, string sNgaySinh, string sSoCMT, string sNoiCapGPLX, string sMaSoGTVT, string sCandidate) {
            this.TraCuCapDoiByTwAsync(sSoGPLX, sHangGPLX, sHoVaTen, sNgaySinh, sSoCMT, sNoiCapGPLX, sMaSoGTVT, sCandidate, null);
        }
        
        /// <remarks/>
        public void TraCuCapDoiByTwAsync(string sSoGPLX, string sHangGPLX, string sHoVaTen, string sNgaySinh, string sSoCMT, string sNoiCapGPLX, string sMaSoGTVT, string sCandidate, object userState) {
            if ((this.TraCuCapDoiByTwOperationCompleted == null)) {
                this.TraCuCapDoiByTwOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTraCuCapDoiByTwOperationCompleted);
            }
            this.InvokeAsync("TraCuCapDoiByTw", new object[] {
                        sSoGPLX,
                        sHangGPLX,
                        sHoVaTen,
                        sNgaySinh,
                        sSoCMT,
                        sNoiCapGPLX,
                        sMaSoGTVT,
                        sCandidate}, this.TraCuCapDoiByTwOperationCompleted, userState);
        }
        
        private void OnTraCuCapDoiByTwOperationCompleted(object arg) {
            if ((this.TraCuCapDoiByTwCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TraCuCapDoiByTwCompleted(this, new TraCuCapDoiByTwCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TraCuCapDoiTw", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ObjTraCuuCapDoiTw[] TraCuCapDoiTw(string sSoGPLX, string sHangGPLX, string sHoVaTen, string sNgaySinh, string sSoCMT, string sNoiCapGPLX, string sMaSoGTVT, string sCandidate) {
            object[] results = this.Invoke("TraCuCapDoiTw", new object[] {
                        sSoGPLX,
                        sHangGPLX,
                        sHoVaTen,
                        sNgaySinh,
                        sSoCMT,
                        sNoiCapGPLX,
                        sMaSoGTVT,
                        sCandidate});
            return ((ObjTraCuuCapDoiTw[])(results[0]));
        }
        
        /// <remarks/>
        public void TraCuCapDoiTwAsync(string sSoGPLX, string sHangGPLX, string sHoVaTen, string sNgaySinh, string sSoCMT, string sNoiCapGPLX, string sMaSoGTVT, string sCandidate) {
            this.TraCuCapDoiTwAsync(sSoGPLX, sHangGPLX, sHoVaTen, sNgaySinh, sSoCMT, sNoiCapGPLX, sMaSoGTVT, sCandidate, null);
        }
        
        /// <remarks/>
        public void TraCuCapDoiTwAsync(string sSoGPLX, string sHangGPLX, string sHoVaTen, string sNgaySinh, string sSoCMT, string sNoiCapGPLX, string sMaSoGTVT, string sCandidate, object userState) {
            if ((this.TraCuCapDoiTwOperationCompleted == null)) {
                this.TraCuCapDoiTwOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTraCuCapDoiTwOperationCompleted);
            }
            this.InvokeAsync("TraCuCapDoiTw", new object[] {
                        sSoGPLX,
                        sHangGPLX,
                        sHoVaTen,
                        sNgaySinh,
                        sSoCMT,
                        sNoiCapGPLX,
                        sMaSoGTVT,
                        sCandidate}, this.TraCuCapDoiTwOperationCompleted, userState);
        }
        
        private void OnTraCuCapDoiTwOperationCompleted(object arg) {
            if ((this.TraCuCapDoiTwCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TraCuCapDoiTwCompleted(this, new TraCuCapDoiTwCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

}
