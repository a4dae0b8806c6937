/*
 * Fluent EF configuration for ConfigManager: the ID key, length caps on its text fields and
 * explicit column names, registered by the context when the model is built.
 */
using System.Data.Entity.ModelConfiguration;

namespace Norrodor.DBMapping.Models.Mapping
{
    public class ConfigManagerMap : EntityTypeConfiguration<ConfigManager>
    {
        public ConfigManagerMap()
        {
            // Primary Key
            this.HasKey(t => t.ID);

            // Properties
            this.Property(t => t.ConfigName)
                .HasMaxLength(50);

            // None of these strings is marked required, so null is accepted; the 255 and 50 caps
            // are checked by EF validation on save.
            this.Property(t => t.Value)
                .HasMaxLength(255);

            this.Property(t => t.UserCreate)
                .HasMaxLength(50);

            this.Property(t => t.UserUpdate)
                .HasMaxLength(50);

            this.Property(t => t.Note)
                .HasMaxLength(255);

            this.Property(t => t.Description)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("ConfigManager");
            this.Property(t => t.ID).HasColumnName("ID");
            this.Property(t => t.ConfigName).HasColumnName("ConfigName");
            this.Property(t => t.Value).HasColumnName("Value");
            // isActive, CreateDate and UpdateDate have no extra settings, so their nullability and
            // store types follow their CLR property types.
            this.Property(t => t.isActive).HasColumnName("isActive");
            this.Property(t => t.CreateDate).HasColumnName("CreateDate");
            this.Property(t => t.UserCreate).HasColumnName("UserCreate");
            this.Property(t => t.UpdateDate).HasColumnName("UpdateDate");
            this.Property(t => t.UserUpdate).HasColumnName("UserUpdate");
            this.Property(t => t.Note).HasColumnName("Note");
            this.Property(t => t.Description).HasColumnName("Description");
        }
    }
}
