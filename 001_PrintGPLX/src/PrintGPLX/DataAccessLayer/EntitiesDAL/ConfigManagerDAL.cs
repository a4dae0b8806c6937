/*
 * Reads and writes rows of the ConfigManager table through a ConnectDataBaseGPLX helper.
 * danhSachCauHinh builds a filtered select, and insert writes all eight columns by position. Two
 * update overloads find a row by its current name: one only renames it, and the other also
 * replaces its value, active flag and note. Both updates stamp the current time and the HoTen of
 * the logged-in user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using PrintGPLX.DataAccessLayer.Interface;
using PrintGPLX.Entities;
using PrintGPLX.Utils;
namespace PrintGPLX.DataAccessLayer.EntitiesDAL
{
    class ConfigManagerDAL:IConfigManager
    {
        private ConnectDataBaseGPLX connectDataBaseGPLX = new ConnectDataBaseGPLX();

        public DataTable danhSachCauHinh(string configName, string values, bool isActive)
        {
            // The base condition 1 = 1 lets each optional filter be appended with a leading and.
            string sqlCommand = "select * from ConfigManager where 1 = 1";
            StringBuilder stringBuilder = new StringBuilder(sqlCommand);
            List<SqlParameter> listParam = new List<SqlParameter>();
            // A null or an empty string means no filter on that column.
            if (configName != null && configName != "")
            {
                stringBuilder.Append(" and ConfigName = @configName");
                listParam.Add(new SqlParameter("@configName", configName));
            }
            if (values != null && values != "")
            {
                stringBuilder.Append(" and Value = @value");
                listParam.Add(new SqlParameter("@value", values));
            }
            // Only true adds a filter, and false returns active and inactive rows alike. Example:
            // configName X, values empty and isActive true give where 1 = 1 and ConfigName =
            // @configName and isActive = @isactive, with two parameters.
            if (isActive)
            {
                stringBuilder.Append(" and isActive = @isactive");
                listParam.Add(new SqlParameter("@isactive", isActive));
            }

            // Values are sent only as parameters, never spliced into the text; the result can be
            // an empty table.
            DataTable dt = connectDataBaseGPLX.commandResultDataTable(stringBuilder.ToString(), listParam.ToArray());
            return dt;
        }

        public void insert(ConfigManager config)
        {
            // A positional insert with no column list, so the eight parameters must match the
            // table's column count and order.
            string strCommand = "insert into ConfigManager values(@configName, @value, @isActive, @createDate, @userCreate, @updateDate, @userUpdate ,@note)";
            // Null references become DBNull.Value; each date is sent only when
            // CommonUtils.compareTime returns more than zero, and otherwise it is stored as NULL.
            // IsActive is passed as it is.
            SqlParameter[] sqlParameters = new SqlParameter[8] { 
                new SqlParameter("@configName", config.ConfigName != null ? (object) config.ConfigName : DBNull.Value),
                new SqlParameter("@value", config.Value != null ? (object) config.Value : DBNull.Value),
                new SqlParameter("@isActive", config.IsActive),
                 new SqlParameter("@createDate", CommonUtils.compareTime(config.CreateDate)>0 ? (object) config.CreateDate : DBNull.Value),
                new SqlParameter("@userCreate", config.UserCreate != null ? (object) config.UserCreate : DBNull.Value),
                new SqlParameter("@updateDate", CommonUtils.compareTime(config.UpdateDate)>0 ? (object) config.UpdateDate : DBNull.Value),
                new SqlParameter("@userUpdate", config.UserUpdate != null ? (object) config.UserUpdate : DBNull.Value),
                new SqlParameter("@note", config.Note != null ? (object) config.Note : DBNull.Value)
            };
            connectDataBaseGPLX.commandNoneResult(strCommand, sqlParameters);
        }

        /// <summary>
        /// Renames the row whose name is configOld; if no row matches, nothing changes and no error
        /// is raised. CommonUtils.nguoiDungLogin must be set first, because its HoTen is read
        /// without a check.
        /// </summary>
        public void update(string configOld, string configNew)
        {
            string strCommand = "update ConfigManager set configName = @configName, UpdateDate = @updateDate, UserUpdate = @userUpdate where configname = @configOld";
            SqlParameter[] sqlParameters = new SqlParameter[4] { 
                new SqlParameter("@configName", configNew != null ? (object) configNew : DBNull.Value),
                new SqlParameter("@updateDate", DateTime.Now),
                new SqlParameter("@userUpdate", CommonUtils.nguoiDungLogin.HoTen),
                new SqlParameter("@configOld", configOld != null ? (object) configOld : DBNull.Value)
            };
            connectDataBaseGPLX.commandNoneResult(strCommand, sqlParameters);
        }

        /// <summary>
        /// Matches on configOld rather than config.ConfigName, so one call can both rename and
        /// edit; CreateDate and UserCreate are left unchanged.
        /// </summary>
        public void update(string configOld, ConfigManager config)
        {
            string strCommand = "update ConfigManager set configName = @configName, Value = @value, isActive = @isActive, Note = @note, UpdateDate = @updateDate, UserUpdate = @userUpdate where configname = @configOld";
            SqlParameter[] sqlParameters = new SqlParameter[7] { 
                new SqlParameter("@configName", config.ConfigName != null ? (object) config.ConfigName : DBNull.Value),
                new SqlParameter("@value", config.Value != null ? (object) config.Value : DBNull.Value),
                new SqlParameter("@isActive", config.IsActive),
                new SqlParameter("@note", config.Note != null ? (object) config.Note : DBNull.Value),
                new SqlParameter("@updateDate", DateTime.Now),
                new SqlParameter("@userUpdate", CommonUtils.nguoiDungLogin.HoTen),
                new SqlParameter("@configOld", configOld != null ? (object) configOld : DBNull.Value)
            };
            connectDataBaseGPLX.commandNoneResult(strCommand, sqlParameters);
        }
    }
}
