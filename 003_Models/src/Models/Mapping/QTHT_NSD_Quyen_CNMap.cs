/*
 * EF6 mapping of QTHT_NSD_Quyen_CN with a composite key of UserName and IdFunction, so each pair
 * can appear only once.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class QTHT_NSD_Quyen_CNMap : EntityTypeConfiguration<QTHT_NSD_Quyen_CN>
    {
        public QTHT_NSD_Quyen_CNMap()
        {
            // Primary Key
            this.HasKey(t => new { t.UserName, t.IdFunction });

            // Table & Column Mappings
            this.ToTable("QTHT_NSD_Quyen_CN");
        }
    }
}
