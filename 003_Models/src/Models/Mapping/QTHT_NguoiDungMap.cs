/*
 * EF6 mapping of QTHT_NguoiDung to the QTHT_NguoiDung table, keyed by UserName, so each user name
 * is unique.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class QTHT_NguoiDungMap : EntityTypeConfiguration<QTHT_NguoiDung>
    {
        public QTHT_NguoiDungMap()
        {
            // Primary Key
            this.HasKey(t => t.UserName);

            // Table & Column Mappings
            this.ToTable("QTHT_NguoiDung");
        }
    }
}
