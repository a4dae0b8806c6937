/*
 * Plain entity: an int ID, a ConfigName/Value pair, audit and note fields, and isActive, a
 * non-nullable bool that is false on a new instance.
 */
using System;

namespace Norrodor.DBMapping.Models
{
    public class ConfigManager
    {
        public int ID { get; set; }
        public string ConfigName { get; set; }
        public string Value { get; set; }
        public bool isActive { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
        public string UserCreate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string UserUpdate { get; set; }
        public string Note { get; set; }
        public string Description { get; set; }
    }
}
