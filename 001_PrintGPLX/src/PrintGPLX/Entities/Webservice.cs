/*
 * Holds the four strings that WebserviceDAL.insert writes to tb_WEBSERVICE. The only constructor
 * takes all four, so an instance cannot be created empty. The settable properties can still change
 * the values afterwards.
 */
namespace PrintGPLX.Entities
{
    class Webservice
    {
        private string soGPLX;
        private string hangGPLX;
        private string maDK;
        private string soHoSo;

        /// <summary>
        /// Assigns the four arguments directly with no checks, so null or empty values pass through
        /// to WebserviceDAL.insert as they are.
        /// </summary>
        public Webservice(string _soGPLX, string _hangGPLX, string _maDK, string _soHoso)
        {
            this.soGPLX = _soGPLX;
            this.hangGPLX = _hangGPLX;
            this.maDK = _maDK;
            this.soHoSo = _soHoso;
        }

        public string SoGPLX
        {
            get
            {
                return soGPLX;
            }

            set
            {
                soGPLX = value;
            }
        }

        public string HangGPLX
        {
            get
            {
                return hangGPLX;
            }

            set
            {
                hangGPLX = value;
            }
        }

        public string MaDK
        {
            get
            {
                return maDK;
            }

            set
            {
                maDK = value;
            }
        }

        public string SoHoSo
        {
            get
            {
                return soHoSo;
            }

            set
            {
                soHoSo = value;
            }
        }
    }
}
