using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps SystemUserType. The ids are the values of the user type enum, so they are not generated.
    /// </summary>
    public class SystemUserTypeMap : EntityTypeConfiguration<SystemUserType>
    {
        public SystemUserTypeMap()
        {
            // Primary Key
            this.HasKey(t => t.SystemUserTypeID);

            // Properties
            this.Property(t => t.SystemUserTypeID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.SystemUserTypeDesc)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SystemUserType");
            this.Property(t => t.SystemUserTypeID).HasColumnName("SystemUserTypeID");
            this.Property(t => t.SystemUserTypeDesc).HasColumnName("SystemUserTypeDesc");
        }
    }
}
