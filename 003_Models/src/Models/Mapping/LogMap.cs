/*
 * EF6 mapping of Log to the Log table, keyed by LogId, with no relationships configured.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class LogMap : EntityTypeConfiguration<Log>
    {
        public LogMap()
        {
            // Primary Key
            this.HasKey(t => t.LogId);

            // Table & Column Mappings
            this.ToTable("Log");
        }
    }
}
