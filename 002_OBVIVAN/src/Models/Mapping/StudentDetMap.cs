/*
 * Configures how Entity Framework 6 stores StudentDet in the StudentDet table. The constructor
 * sets StudentDetID as the key and makes ULU a required string of at most 50 characters. It binds
 * each property to a column of the same name and makes each row depend on one Student through the
 * required StudentID foreign key. The Student.StudentDets collection returns those rows. None of
 * these settings applies until an instance is added to the model builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps StudentDet: photo and snack allowance of a student.
    /// </summary>
    public class StudentDetMap : EntityTypeConfiguration<StudentDet>
    {
        public StudentDetMap()
        {
            // Primary Key
            this.HasKey(t => t.StudentDetID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("StudentDet");
            // The column names are stated here, so a renamed C# property still reads and writes
            // the existing column instead of following the new name.
            this.Property(t => t.StudentDetID).HasColumnName("StudentDetID");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.Photo).HasColumnName("Photo");
            this.Property(t => t.SnackAmount).HasColumnName("SnackAmount");
            this.Property(t => t.IsSnackMon).HasColumnName("IsSnackMon");
            this.Property(t => t.IsSnackTue).HasColumnName("IsSnackTue");
            this.Property(t => t.IsSnackWed).HasColumnName("IsSnackWed");
            this.Property(t => t.IsSnackThu).HasColumnName("IsSnackThu");
            this.Property(t => t.IsSnackFri).HasColumnName("IsSnackFri");
            this.Property(t => t.IsSnackSat).HasColumnName("IsSnackSat");
            this.Property(t => t.IsSnackSun).HasColumnName("IsSnackSun");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.WebStudentDetID).HasColumnName("WebStudentDetID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            // IsSnackWeek is mapped beside the seven daily snack flags, and nothing in this
            // mapping keeps it in step with them.
            this.Property(t => t.IsSnackWeek).HasColumnName("IsSnackWeek");

            // Relationships
            this.HasRequired(t => t.Student)
                .WithMany(t => t.StudentDets)
                .HasForeignKey(d => d.StudentID);
        }
    }
}
