/*
 * Describes one QTHTChucNang entry as eight strings, each a private field behind a get/set
 * property. With no constructor, every value stays null until it is set, and no value is checked
 * or derived here.
 */
using System;

namespace PrintGPLX.Entities
{
    class QTHTChucNang
    {
        private String idFunction;
        private String idParentFunction;
        private String functionName;
        private String assemply;
        private String userControlPath;
        private String imagePath;
        private String ghiChu;
        /// <summary>
        /// OderBy is a string, so it sorts as text unless a caller converts it. For example, "10"
        /// sorts before "2" because '1' comes before '2'.
        /// </summary>
        private String oderBy;

        public String IdFunction
        {
            get { return idFunction; }
            set { idFunction = value; }
        }
        public String IdParentFunction
        {
            get { return idParentFunction; }
            set { idParentFunction = value; }
        }
        public String FunctionName
        {
            get { return functionName; }
            set { functionName = value; }
        }
        public String Assemply
        {
            get { return assemply; }
            set { assemply = value; }
        }
        public String UserControlPath
        {
            get { return userControlPath; }
            set { userControlPath = value; }
        }
        public String ImagePath
        {
            get { return imagePath; }
            set { imagePath = value; }
        }
        public String GhiChu
        {
            get { return ghiChu; }
            set { ghiChu = value; }
        }
        public String OderBy
        {
            get { return oderBy; }
            set { oderBy = value; }
        }

        
    }
}
