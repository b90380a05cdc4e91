/*
 * Maps ReportGroup onto the ReportGroup table with ReportGroupID as key. ReportGroupName must be
 * present and no longer than 50 characters, while IsActive is mapped to its column with no further
 * rule.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class ReportGroupMap : EntityTypeConfiguration<ReportGroup>
    {
		public ReportGroupMap()
		{
			// Primary Key
			this.HasKey(t => t.ReportGroupID);

			// Properties
			this.Property(t => t.ReportGroupName)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("ReportGroup");
			this.Property(t => t.ReportGroupID).HasColumnName("ReportGroupID");
			this.Property(t => t.ReportGroupName).HasColumnName("ReportGroupName");
			this.Property(t => t.IsActive).HasColumnName("IsActive");
		}
    }
}
