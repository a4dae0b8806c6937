/*
 * Declares the data operations for ConfigManager records: an insert, two update overloads keyed by
 * a configOld string, and a DataTable query taking a config name, a value and an active flag.
 */
using System.Data;
using PrintGPLX.Entities;
namespace PrintGPLX.DataAccessLayer.Interface
{
   internal interface IConfigManager
    {
       void insert(ConfigManager config);
       void update(string configOld, ConfigManager config);
       void update(string configOld, string configName);
       System.Data.DataTable danhSachCauHinh(string configName, string values, bool isActive);
    }
}
