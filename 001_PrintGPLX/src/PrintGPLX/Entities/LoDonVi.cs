/*
 * A three-string record, MaLo, DonVi and GhiChu, with no constructor, so each value stays null
 * until set.
 */
namespace PrintGPLX.Entities
{
    class LoDonVi
    {
        private string maLo;

        public string MaLo
        {
            get { return maLo; }
            set { maLo = value; }
        }

        private string donVi;

        public string DonVi
        {
            get { return donVi; }
            set { donVi = value; }
        }

        private string ghiChu;

        public string GhiChu
        {
            get { return ghiChu; }
            set { ghiChu = value; }
        }

        
    }
}
