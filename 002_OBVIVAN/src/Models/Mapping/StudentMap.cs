/*
 * Configures EF6 to map Student to the Student table, with StudentID as the key, length limits on
 * the text fields, explicit column names and an optional link to Class. Of the strings, only ULU
 * is required, so the others may be null. Each length limit is checked by EF validation on save,
 * and it also sets the column size when a database is generated from the model. A student whose
 * ClassID is null has no class, and Class.Students lists the students that point to a class.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Student. The class is optional; the account comes through StudentAccount.
    /// </summary>
    public class StudentMap : EntityTypeConfiguration<Student>
    {
        public StudentMap()
        {
            // Primary Key
            this.HasKey(t => t.StudentID);

            // Properties
            this.Property(t => t.StudentCode)
                .HasMaxLength(50);

            // A string longer than its limit fails EF validation when the context saves; for
            // example, an 11-character Gender breaks its 10-character limit below.
            this.Property(t => t.SchoolLibraryCode)
                .HasMaxLength(50);

            this.Property(t => t.SchoolStudentCode)
                .HasMaxLength(50);

            this.Property(t => t.FirstName)
                .HasMaxLength(50);

            this.Property(t => t.Surname)
                .HasMaxLength(50);

            this.Property(t => t.Gender)
                .HasMaxLength(10);

            this.Property(t => t.EmergencyContact)
                .HasMaxLength(100);

            this.Property(t => t.EmergencyContactPhone)
                .HasMaxLength(50);

            // Allergy allows 500 characters, the widest limit in this map. If it were shortened,
            // existing longer values would fail validation the next time those rows are modified
            // and saved.
            this.Property(t => t.Allergy)
                .HasMaxLength(500);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.SchoolStudentNumber)
                .HasMaxLength(50);

            this.Property(t => t.SchoolFamilyNumber)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Student");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.StudentCode).HasColumnName("StudentCode");
            this.Property(t => t.SchoolLibraryCode).HasColumnName("SchoolLibraryCode");
            this.Property(t => t.SchoolStudentCode).HasColumnName("SchoolStudentCode");
            this.Property(t => t.FirstName).HasColumnName("FirstName");
            this.Property(t => t.Surname).HasColumnName("Surname");
            // ClassID must be a nullable type for the optional relationship below, because EF6
            // rejects an optional link whose foreign key cannot hold null.
            this.Property(t => t.ClassID).HasColumnName("ClassID");
            this.Property(t => t.DOB).HasColumnName("DOB");
            this.Property(t => t.Gender).HasColumnName("Gender");
            this.Property(t => t.EmergencyContact).HasColumnName("EmergencyContact");
            this.Property(t => t.EmergencyContactPhone).HasColumnName("EmergencyContactPhone");
            this.Property(t => t.Allergy).HasColumnName("Allergy");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            // IsDeleted is mapped as an ordinary column and this mapping adds no filter, so
            // queries over Student return flagged rows unless they test it.
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.WebStudentID).HasColumnName("WebStudentID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.SSI).HasColumnName("SSI");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.SchoolStudentNumber).HasColumnName("SchoolStudentNumber");
            this.Property(t => t.SchoolFamilyNumber).HasColumnName("SchoolFamilyNumber");

            // Relationships
            this.HasOptional(t => t.Class)
                .WithMany(t => t.Students)
                .HasForeignKey(d => d.ClassID);
        }
    }
}
