/*
 * EF6 mapping of QTHT_ChucNang to the QTHT_ChucNang table, keyed by IdFunction, with no
 * relationships configured.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class QTHT_ChucNangMap : EntityTypeConfiguration<QTHT_ChucNang>
    {
        public QTHT_ChucNangMap()
        {
            // Primary Key
            this.HasKey(t => t.IdFunction);

            // Table & Column Mappings
            this.ToTable("QTHT_ChucNang");
        }
    }
}
