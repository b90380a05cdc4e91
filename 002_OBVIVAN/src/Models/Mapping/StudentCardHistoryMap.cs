/*
 * Maps StudentCardHistory to its table, keyed by StudentCardHistoryID. SchoolStudentCode is
 * optional and ULU is required, each up to 50 characters. This class configures no relationships.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps StudentCardHistory, the cards issued to students and what was paid for them.
    /// </summary>
    public class StudentCardHistoryMap : EntityTypeConfiguration<StudentCardHistory>
    {
        public StudentCardHistoryMap()
        {
            // Primary Key
            this.HasKey(t => t.StudentCardHistoryID);

            // Properties
            this.Property(t => t.SchoolStudentCode)
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("StudentCardHistory");
            this.Property(t => t.StudentCardHistoryID).HasColumnName("StudentCardHistoryID");
            // StudentID is only a value column here, with no Student navigation. PaymentForCard
            // has no facets, so whether it may be null follows its CLR type.
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.SchoolStudentCode).HasColumnName("SchoolStudentCode");
            this.Property(t => t.PaymentForCard).HasColumnName("PaymentForCard");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
        }
    }
}
