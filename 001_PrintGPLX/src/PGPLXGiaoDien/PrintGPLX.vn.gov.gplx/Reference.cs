#pragma warning disable 1591

namespace PrintGPLX.vn.gov.gplx {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.30.0")]
    public delegate void TraCuCapDoiTwCompletedEventHandler(object sender, TraCuCapDoiTwCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.30.0")]
    public delegate void TraCuCapDoiByTwCompletedEventHandler(object sender, TraCuCapDoiByTwCompletedEventArgs e);
}

#pragma warning restore 1591
