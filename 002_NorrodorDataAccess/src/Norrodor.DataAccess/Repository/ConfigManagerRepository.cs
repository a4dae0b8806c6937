/*
 * Reads and writes ConfigManager rows through the inherited EFRepository DbSet, keyed by
 * ConfigName. AddOrUpdate finds a row with GetByKey, then either inserts the given object or
 * copies its fields onto the stored row, and saves. The danhSachCauHinh overloads return filtered,
 * sorted queries.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Norrodor.DataAccess;
using Norrodor.DBMapping.Models;
using System.Linq.Expressions;

namespace Norrodor.DataAccess.Repository
{
    public interface IConfigManagerRepository : IRepository<ConfigManager>
    {
    }

    public class ConfigManagerRepository : EFRepository<ConfigManager>, IConfigManagerRepository
    {

        public ConfigManagerRepository(DbContext dbContext)
            : base(dbContext)
        {
        }
        public void AddOrUpdate(ConfigManager configManagerActions)
        {
            // A null or empty name is ignored without saving, since the name is the lookup key.
            if (configManagerActions.ConfigName == null || configManagerActions.ConfigName == "")
                return;

            var entity = GetByKey(configManagerActions.ConfigName);

            if (entity == null)
            {
                Add(configManagerActions);
            }
            else
            {
                // The tracked row is changed instead of attaching the passed object, so the stored
                // ID is kept.
                entity.ConfigName = configManagerActions.ConfigName;
                entity.Value = configManagerActions.Value;
                entity.isActive = configManagerActions.isActive;
                entity.Description = configManagerActions.Description;
                entity.UpdateDate = configManagerActions.UpdateDate;
                entity.UserUpdate = configManagerActions.UserUpdate;
                Update(entity);
            }
            // Save runs on every call, so each insert or update is committed on its own.
            Save();
        }

        public void AddOrUpdate(List<ConfigManager> lstConfigs)
        {
            // Each item goes through its own AddOrUpdate and Save, giving one commit per item.
            foreach (ConfigManager item in lstConfigs)
            {
                AddOrUpdate(item);
            }
            
        }

        public IEnumerable<ConfigManager> danhSachCauHinh(List<int> IDs)
        {
            // An empty ID list matches no rows.
            return DbSet.Where(w=>IDs.Contains(w.ID)).OrderBy(o=>o.ID);
        }

        public IEnumerable<ConfigManager> danhSachCauHinh(ConfigManager configActions)
        {
            // An empty text filter matches everything. A set one is compared case-insensitively
            // with the trimmed stored value, so a filter with its own outer spaces, such as "
            // Port", finds nothing. isActive is always matched exactly.
            return DbSet.Where(p => (String.IsNullOrEmpty(configActions.Description) || p.Description.Trim().ToLower().Equals(configActions.Description.ToLower()))
                && (String.IsNullOrEmpty(configActions.ConfigName) || p.ConfigName.Trim().ToLower().Equals(configActions.ConfigName.ToLower()))
                && (String.IsNullOrEmpty(configActions.Value) || p.Value.Trim().ToLower().Equals(configActions.Value.ToLower()))
                && p.isActive == configActions.isActive
                && p.ID != 17 && p.ID != 20).OrderBy(o => o.ConfigName);
        }


        public IEnumerable<ConfigManager> danhSachCauHinh(string Description, string configName, string values, bool isActive)
        {
            // Same filter as the ConfigManager overload, with the criteria passed as separate
            // arguments.
            return DbSet.Where(p => (String.IsNullOrEmpty(Description) || p.Description.Trim().ToLower().Equals(Description.ToLower()))
                && (String.IsNullOrEmpty(configName) || p.ConfigName.Trim().ToLower().Equals(configName.ToLower()))
                && (String.IsNullOrEmpty(values) || p.Value.Trim().ToLower().Equals(values.ToLower()))
                && p.isActive == isActive
                && p.ID != 17 && p.ID != 20).OrderBy(o => o.ConfigName);
        }

        public ConfigManager GetByKey(string configName)
        {
            // Returns null when no row has this name, which makes AddOrUpdate insert.
            return DbSet.FirstOrDefault(p => p.ConfigName == configName);
        }
    }
}
