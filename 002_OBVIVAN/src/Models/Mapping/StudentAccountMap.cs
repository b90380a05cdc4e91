/*
 * Maps StudentAccount as a join row between an account and a student, keyed by the pair AccountID
 * and StudentID. The caller supplies both key columns; the database does not generate them.
 * Because they form the key, the same account and student can be linked at most once. Each part is
 * also a required foreign key, so the row cannot exist without both an Account and a Student.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps StudentAccount, the link between a student and an account; it has no id of its own.
    /// </summary>
    public class StudentAccountMap : EntityTypeConfiguration<StudentAccount>
    {
        public StudentAccountMap()
        {
            // Primary Key
            this.HasKey(t => new { t.AccountID, t.StudentID });

            // Properties
            this.Property(t => t.AccountID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // The key order is AccountID then StudentID, which is the order Find expects, as in
            // Find(accountId, studentId).
            this.Property(t => t.StudentID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("StudentAccount");
            this.Property(t => t.AccountID).HasColumnName("AccountID");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.Account)
                .WithMany(t => t.StudentAccounts)
                .HasForeignKey(d => d.AccountID);
            // This relationship is required, like Account above. Both sides expose a
            // StudentAccounts collection that EF fills from this table.
            this.HasRequired(t => t.Student)
                .WithMany(t => t.StudentAccounts)
                .HasForeignKey(d => d.StudentID);
        }
    }
}
