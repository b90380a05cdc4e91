/*
 * Maps Volunteer to its table with EF6. VolunteerID is the key, FirstName, Surname and Contact are
 * optional strings with length limits, and ULU is required. The remaining properties get only a
 * column name, and no relationships are configured in this class.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Volunteer, the canteen helpers and the weekdays they can work.
    /// </summary>
    public class VolunteerMap : EntityTypeConfiguration<Volunteer>
    {
        public VolunteerMap()
        {
            // Primary Key
            this.HasKey(t => t.VolunteerID);

            // Properties
            this.Property(t => t.FirstName)
                .HasMaxLength(50);

            this.Property(t => t.Surname)
                .HasMaxLength(50);

            this.Property(t => t.Contact)
                .HasMaxLength(100);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Volunteer");
            this.Property(t => t.VolunteerID).HasColumnName("VolunteerID");
            this.Property(t => t.FirstName).HasColumnName("FirstName");
            this.Property(t => t.Surname).HasColumnName("Surname");
            this.Property(t => t.Contact).HasColumnName("Contact");
            // Only Monday-to-Friday flags are mapped; this mapping has no columns for Saturday or
            // Sunday.
            this.Property(t => t.IsMon).HasColumnName("IsMon");
            this.Property(t => t.IsTue).HasColumnName("IsTue");
            this.Property(t => t.IsWed).HasColumnName("IsWed");
            this.Property(t => t.IsThu).HasColumnName("IsThu");
            this.Property(t => t.IsFri).HasColumnName("IsFri");
            this.Property(t => t.Notes).HasColumnName("Notes");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            // IsDeleted carries no query filter here, so Volunteer queries return flagged rows
            // unless they test it.
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
        }
    }
}
