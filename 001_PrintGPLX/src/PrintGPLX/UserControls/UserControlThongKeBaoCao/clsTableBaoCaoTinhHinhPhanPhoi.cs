/*
 * Holds one record of eight string values, each kept in a private backing field behind a plain
 * get/set property. The constructor fills every value at once through those property setters;
 * nothing is validated, parsed or converted, so nulls, empty strings and any text pass through
 * unchanged.
 */
namespace PrintGPLX.UserControls.UserControlThongKeBaoCao
{
    public class clsTableBaoCaoTinhHinhPhanPhoi
    {
        private string _STT;
        private string _SoGPLXQT;
        private string _SoPhoi;
        private string _MaLo;
        private string _HovaTen;
        private string _NoiCT;
        private string _NguoiKyDuyet;
        private string _NgayKyDuyet;
        /// <summary>
        /// All eight parameters are strings matched by position, so swapping two arguments still
        /// compiles but stores the values under the wrong properties.
        /// </summary>
        public clsTableBaoCaoTinhHinhPhanPhoi(string stt, string sogplxqt, string sophoi, string malo, string hovaten, string noict, string nguoikyduyet, string ngaykyduyet)
        {
            this.STT = stt;
            this.SoGPLXQT = sogplxqt;
            this.SoPhoi = sophoi;
            this.MaLo = malo;
            this.HovaTen = hovaten;
            this.NoiCT = noict;
            this.NguoiKyDuyet = nguoikyduyet;
            this.NgayKyDuyet = ngaykyduyet;
        }

        public string STT { get { return _STT; } set { _STT = value; } }
        public string SoGPLXQT { get { return _SoGPLXQT; } set { _SoGPLXQT = value; } }
        public string SoPhoi { get { return _SoPhoi; } set { _SoPhoi = value; } }
        public string MaLo { get { return _MaLo; } set { _MaLo = value; } }
        public string HovaTen { get { return _HovaTen; } set { _HovaTen = value; } }
        public string NoiCT { get { return _NoiCT; } set { _NoiCT = value; } }
        public string NguoiKyDuyet { get { return _NguoiKyDuyet; } set { _NguoiKyDuyet = value; } }
        public string NgayKyDuyet { get { return _NgayKyDuyet; } set { _NgayKyDuyet = value; } }
    }
}
