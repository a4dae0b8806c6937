/*
 * A four-string record of UserName, IdRoles, IdFuntions and GhiChu.
 * QTHT_NSD_Quyen_CNDAL.listRolesUserName reads only UserName from it, so the other three do not
 * affect that query.
 */
using System;

namespace PrintGPLX.Entities
{
    class QTHT_NSD_Quyen_CN
    {
        private String userName;
        private String idRoles;
        private String idFuntions;
        private String ghiChu;

        public String UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public String IdRoles
        {
            get { return idRoles; }
            set { idRoles = value; }
        }

        public String IdFuntions
        {
            get { return idFuntions; }
            set { idFuntions = value; }
        }

        public String GhiChu
        {
            get { return ghiChu; }
            set { ghiChu = value; }
        }

    }
}
