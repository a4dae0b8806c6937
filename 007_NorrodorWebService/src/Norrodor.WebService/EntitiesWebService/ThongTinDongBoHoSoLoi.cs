/*
 * Carries the fields of one HoSoLois record for the sync JSON; StringJson.JsonHoSoLoi fills it,
 * and JavaScriptSerializer writes each public property under its exact name, so renaming a
 * property changes the key the receiver sees.
 */
namespace Norrodor.WebService.EntitiesWebService
{
    public class ThongTinDongBoHoSoLoi
    {
        private string _madk;
        public string madk
        {
            get { return _madk; }
            set { _madk = value; }
        }

        private string _sophoi;
        public string sophoi
        {
            get { return _sophoi; }
            set { _sophoi = value; }
        }

        private string _sogplxqt;
        public string sogplxqt
        {
            get { return _sogplxqt; }
            set { _sogplxqt = value; }
        }

        private string _lydo;
        public string lydo
        {
            get { return _lydo; }
            set { _lydo = value; }
        }

        private string _ghichu;
        public string ghichu
        {
            get { return _ghichu; }
            set { _ghichu = value; }
        }

        /// <summary>
        /// Holds NgayTao already turned into short date text, not a DateTime, so the receiver gets
        /// a culture-dependent string.
        /// </summary>
        private string _ngaytao;
        public string ngaytao
        {
            get { return _ngaytao; }
            set { _ngaytao = value; }
        }

        private string _nguoitao;
        public string nguoitao
        {
            get { return _nguoitao; }
            set { _nguoitao = value; }
        }

    }
}
