/*
 * Maps SchoolHoliday onto the SchoolHoliday table with SchoolHolidayID as key. HolidayName is
 * required and capped at 50 characters.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class SchoolHolidayMap : EntityTypeConfiguration<SchoolHoliday>
    {
		public SchoolHolidayMap()
		{
			// Primary Key
			this.HasKey(t => t.SchoolHolidayID);

			// Properties
			this.Property(t => t.HolidayName)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("SchoolHoliday");
			this.Property(t => t.SchoolHolidayID).HasColumnName("SchoolHolidayID");
			this.Property(t => t.SchoolID).HasColumnName("SchoolID");
			this.Property(t => t.HolidayName).HasColumnName("HolidayName");
			// StartDT and EndDT are mapped as plain columns, so nothing here keeps EndDT on or
			// after StartDT.
			this.Property(t => t.StartDT).HasColumnName("StartDT");
			this.Property(t => t.EndDT).HasColumnName("EndDT");
		}
    }
}
