/*
 * EF6 mapping of sysdiagram to the sysdiagrams table, keyed by diagram_id.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class sysdiagramMap : EntityTypeConfiguration<sysdiagram>
    {
        public sysdiagramMap()
        {
            // Primary Key
            this.HasKey(t => t.diagram_id);

            // Table & Column Mappings
            this.ToTable("sysdiagrams");
        }
    }
}
