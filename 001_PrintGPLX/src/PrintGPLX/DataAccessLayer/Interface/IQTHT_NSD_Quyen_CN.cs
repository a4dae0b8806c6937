/*
 * Declares two overloads that return a List<string> from listRolesUserName, one taking a username
 * and one a QTHT_NSD_Quyen_CN object.
 */
using System.Collections.Generic;
using PrintGPLX.Entities;
using Norrodor.DataAccess;

namespace PrintGPLX.DataAccessLayer.Interface
{
    internal interface IQTHT_NSD_Quyen_CN 
    {

        List<string> listRolesUserName(string username);
        List<string> listRolesUserName(QTHT_NSD_Quyen_CN nsd);
        

    }
}
