/*
 * Maps the Report entity onto the Report table, keyed by ReportID. Apart from the length limits on
 * the text columns, the settings only tie each property to a column of the same name. Columns such
 * as DateSingle, DateRange, Student, StockTake, ShopID and ReportGroupID are stored as they come,
 * with no rule here linking them.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class ReportMap : EntityTypeConfiguration<Report>
    {
		public ReportMap()
		{
			// Primary Key
			this.HasKey(t => t.ReportID);

			// Properties
			this.Property(t => t.ReportName)
				.IsRequired()
				.HasMaxLength(50);

			// ReportName and ReportFileName are the only required columns. An entity with either
			// left null, or longer than 50 characters, fails Entity Framework validation when
			// SaveChanges runs.
			this.Property(t => t.ReportFileName)
				.IsRequired()
				.HasMaxLength(50);

			// The four margins and PrinterType are text columns of at most 50 characters and may
			// be null.
			this.Property(t => t.TopMargin)
				.HasMaxLength(50);

			this.Property(t => t.LeftMargin)
				.HasMaxLength(50);

			this.Property(t => t.RightMargin)
				.HasMaxLength(50);

			this.Property(t => t.BottomMargin)
				.HasMaxLength(50);

			this.Property(t => t.PrinterType)
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("Report");
			this.Property(t => t.ReportID).HasColumnName("ReportID");
			this.Property(t => t.ReportGroupID).HasColumnName("ReportGroupID");
			this.Property(t => t.ReportName).HasColumnName("ReportName");
			this.Property(t => t.ReportFileName).HasColumnName("ReportFileName");
			this.Property(t => t.ReportOrder).HasColumnName("ReportOrder");
			this.Property(t => t.TopMargin).HasColumnName("TopMargin");
			this.Property(t => t.LeftMargin).HasColumnName("LeftMargin");
			this.Property(t => t.RightMargin).HasColumnName("RightMargin");
			this.Property(t => t.BottomMargin).HasColumnName("BottomMargin");
			this.Property(t => t.PrinterType).HasColumnName("PrinterType");
			this.Property(t => t.IsActive).HasColumnName("IsActive");
			this.Property(t => t.DateSingle).HasColumnName("DateSingle");
			this.Property(t => t.DateRange).HasColumnName("DateRange");
			this.Property(t => t.Student).HasColumnName("Student");
			this.Property(t => t.StockTake).HasColumnName("StockTake");
			this.Property(t => t.StockTakeRange).HasColumnName("StockTakeRange");
			this.Property(t => t.ShopID).HasColumnName("ShopID");
			this.Property(t => t.MenuCategoryID).HasColumnName("MenuCategoryID");
			this.Property(t => t.MenuSubCategoryID).HasColumnName("MenuSubCategoryID");
		}
    }
}
