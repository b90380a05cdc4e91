/*
 * Maps the School entity onto the School table. The database does not generate SchoolID; the
 * application supplies it. Text columns get length limits, and SchoolName and ULU are the only
 * properties marked required. Every other property is mapped to a column of the same name with no
 * further rule. These limits go into the generated schema, and Entity Framework validation also
 * checks them before SaveChanges writes a row.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class SchoolMap : EntityTypeConfiguration<School>
    {
		/// <summary>
		/// With database generation switched off for SchoolID, each insert must carry its own
		/// SchoolID. Entity Framework sends the supplied value, so two new schools given the same
		/// ID clash on the key.
		/// </summary>
		public SchoolMap()
		{
			// Primary Key
			this.HasKey(t => t.SchoolID);

			// Properties
			this.Property(t => t.SchoolID)
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

			this.Property(t => t.MMIdentity)
				.HasMaxLength(50);

			this.Property(t => t.SchoolName)
				.IsRequired()
				.HasMaxLength(100);

			this.Property(t => t.Address1)
				.HasMaxLength(50);

			this.Property(t => t.Address2)
				.HasMaxLength(50);

			this.Property(t => t.Address3)
				.HasMaxLength(50);

			// State holds at most three characters, so a longer value fails validation.
			this.Property(t => t.State)
				.HasMaxLength(3);

			this.Property(t => t.SchoolContactName)
				.HasMaxLength(50);

			this.Property(t => t.SchoolContactPhone)
				.HasMaxLength(50);

			this.Property(t => t.SchoolContactFax)
				.HasMaxLength(50);

			// The email columns allow 100 characters, twice the 50 used for the other contact
			// fields.
			this.Property(t => t.SchoolContactEmail)
				.HasMaxLength(100);

			this.Property(t => t.CanteenContactName)
				.HasMaxLength(50);

			this.Property(t => t.CanteenContactPhone)
				.HasMaxLength(50);

			this.Property(t => t.CanteenContactFax)
				.HasMaxLength(50);

			this.Property(t => t.CanteenContactEmail)
				.HasMaxLength(100);

			// ULU is required and capped at 50 characters, while DLU further down is only mapped
			// to its column.
			this.Property(t => t.ULU)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("School");
			this.Property(t => t.SchoolID).HasColumnName("SchoolID");
			this.Property(t => t.MMIdentity).HasColumnName("MMIdentity");
			this.Property(t => t.SchoolName).HasColumnName("SchoolName");
			// SchoolLogo, PostCode, CanteenRules and MySchoolText get no length limit in this map,
			// so only the property type and the column decide their size.
			this.Property(t => t.SchoolLogo).HasColumnName("SchoolLogo");
			this.Property(t => t.Address1).HasColumnName("Address1");
			this.Property(t => t.Address2).HasColumnName("Address2");
			this.Property(t => t.Address3).HasColumnName("Address3");
			this.Property(t => t.PostCode).HasColumnName("PostCode");
			this.Property(t => t.State).HasColumnName("State");
			this.Property(t => t.SchoolContactName).HasColumnName("SchoolContactName");
			this.Property(t => t.SchoolContactPhone).HasColumnName("SchoolContactPhone");
			this.Property(t => t.SchoolContactFax).HasColumnName("SchoolContactFax");
			this.Property(t => t.SchoolContactEmail).HasColumnName("SchoolContactEmail");
			this.Property(t => t.CanteenContactName).HasColumnName("CanteenContactName");
			this.Property(t => t.CanteenContactPhone).HasColumnName("CanteenContactPhone");
			this.Property(t => t.CanteenContactFax).HasColumnName("CanteenContactFax");
			this.Property(t => t.CanteenContactEmail).HasColumnName("CanteenContactEmail");
			this.Property(t => t.CanteenRules).HasColumnName("CanteenRules");
			this.Property(t => t.AllowOrdersPastEndOfTerm).HasColumnName("AllowOrdersPastEndOfTerm");
			this.Property(t => t.SchoolParkPreorders).HasColumnName("SchoolParkPreorders");
			this.Property(t => t.AllowOrders).HasColumnName("AllowOrders");
			this.Property(t => t.DLU).HasColumnName("DLU");
			this.Property(t => t.ULU).HasColumnName("ULU");
			this.Property(t => t.StartOrdersDT).HasColumnName("StartOrdersDT");
			this.Property(t => t.StopOrdersDT).HasColumnName("StopOrdersDT");
			this.Property(t => t.OrderCutoffTime).HasColumnName("OrderCutoffTime");
			this.Property(t => t.LastStudentUpdateDT).HasColumnName("LastStudentUpdateDT");
			this.Property(t => t.AcctAdjFee).HasColumnName("AcctAdjFee");
			this.Property(t => t.CashAdjFee).HasColumnName("CashAdjFee");
			this.Property(t => t.MenuPriceAdj).HasColumnName("MenuPriceAdj");
			this.Property(t => t.MySchoolText).HasColumnName("MySchoolText");
			this.Property(t => t.AccFeePerTerm).HasColumnName("AccFeePerTerm");
		}
    }
}
