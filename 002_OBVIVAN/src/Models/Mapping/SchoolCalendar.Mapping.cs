/*
 * Maps SchoolCalendar onto the SchoolCalendar table. The key is CalendarDate alone, so the table
 * holds at most one row per date. SchoolID is an ordinary column and does not widen the key, and
 * only ULU carries a rule.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class SchoolCalendarMap : EntityTypeConfiguration<SchoolCalendar>
    {
		public SchoolCalendarMap()
		{
			// Primary Key
			this.HasKey(t => t.CalendarDate);

			// Properties
			this.Property(t => t.ULU)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("SchoolCalendar");
			this.Property(t => t.CalendarDate).HasColumnName("CalendarDate");
			this.Property(t => t.SchoolID).HasColumnName("SchoolID");
			this.Property(t => t.IsSchoolDay).HasColumnName("IsSchoolDay");
			this.Property(t => t.DLU).HasColumnName("DLU");
			this.Property(t => t.ULU).HasColumnName("ULU");
			this.Property(t => t.TransferDT).HasColumnName("TransferDT");
		}
    }
}
