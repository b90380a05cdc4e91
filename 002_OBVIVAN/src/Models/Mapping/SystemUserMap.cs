/*
 * Maps SystemUser with EF6. SystemUserID is the key, UserName, UserPassword and ULU are required
 * strings of up to 50 characters, and each user belongs to one SystemUserType, whose SystemUsers
 * collection lists them.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps SystemUser. UserPassword holds the lowercase hex MD5 of the lower-cased password.
    /// </summary>
    public class SystemUserMap : EntityTypeConfiguration<SystemUser>
    {
        public SystemUserMap()
        {
            // Primary Key
            this.HasKey(t => t.SystemUserID);

            // Properties
            this.Property(t => t.UserName)
                .IsRequired()
                .HasMaxLength(50);

            // EF writes UserPassword exactly as the property holds it. This map only caps it at 50
            // characters and rejects null, so how the value is produced is up to the code that
            // sets it.
            this.Property(t => t.UserPassword)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SystemUser");
            this.Property(t => t.SystemUserID).HasColumnName("SystemUserID");
            this.Property(t => t.SystemUserTypeID).HasColumnName("SystemUserTypeID");
            this.Property(t => t.UserName).HasColumnName("UserName");
            this.Property(t => t.UserPassword).HasColumnName("UserPassword");
            // SchoolID is a plain column with no relationship configured here.
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");

            // Relationships
            this.HasRequired(t => t.SystemUserType)
                .WithMany(t => t.SystemUsers)
                .HasForeignKey(d => d.SystemUserTypeID);
        }
    }
}
