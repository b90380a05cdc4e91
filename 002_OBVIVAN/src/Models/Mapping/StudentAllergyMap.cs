/*
 * Maps StudentAllergy to its table, with AllergyDetID as the key and StudentID and AllergenID as
 * required foreign keys. Each row therefore links one student to one allergen.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps StudentAllergy, an allergen a student must not be served.
    /// </summary>
    public class StudentAllergyMap : EntityTypeConfiguration<StudentAllergy>
    {
        public StudentAllergyMap()
        {
            // Primary Key
            this.HasKey(t => t.AllergyDetID);

            // Properties

            // Table & Column Mappings
            this.ToTable("StudentAllergy");
            this.Property(t => t.AllergyDetID).HasColumnName("AllergyDetID");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.AllergenID).HasColumnName("AllergenID");

            // Relationships
            this.HasRequired(t => t.Allergen)
                .WithMany(t => t.StudentAllergies)
                .HasForeignKey(d => d.AllergenID);
            // The key is AllergyDetID, not the student-allergen pair, so this mapping by itself
            // does not stop the same allergen being recorded twice for one student.
            this.HasRequired(t => t.Student)
                .WithMany(t => t.StudentAllergies)
                .HasForeignKey(d => d.StudentID);
        }
    }
}
