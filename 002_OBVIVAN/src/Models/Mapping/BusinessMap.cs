/*
 * Tells Entity Framework how Business rows are read and written. BusinessID is the key, and the
 * constructor caps the length of the text columns. It also binds every property to a same-named
 * column in the Business table. Only BusinessName and ULU are marked required, so every other
 * string configured here may be null. The configuration takes effect only once it is added to a
 * model builder's configurations, and EF builds that model once and caches it per context type.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Business, the trading details of a shop printed on receipts and purchase orders.
    /// </summary>
    public class BusinessMap : EntityTypeConfiguration<Business>
    {
        public BusinessMap()
        {
            // Primary Key
            this.HasKey(t => t.BusinessID);

            // Properties
            this.Property(t => t.BusinessName)
                .IsRequired()
                .HasMaxLength(254);

            // The address, contact and registration fields have only a maximum length and no
            // IsRequired, so a business can be saved with any of them left null.
            this.Property(t => t.BusinessAddr1)
                .HasMaxLength(200);

            this.Property(t => t.BusinessAddr2)
                .HasMaxLength(200);

            this.Property(t => t.BusinessPostCode)
                .HasMaxLength(10);

            // BusinessState allows at most 3 characters, so a state has to be stored as a short
            // code; a longer value such as a full name does not fit the column.
            this.Property(t => t.BusinessState)
                .HasMaxLength(3);

            this.Property(t => t.BusinessPhone)
                .HasMaxLength(20);

            this.Property(t => t.BusinessFax)
                .HasMaxLength(20);

            this.Property(t => t.BusinessABN)
                .HasMaxLength(20);

            this.Property(t => t.BusinessACN)
                .HasMaxLength(20);

            // ULU is required, so a business cannot be saved with it null, and it holds at most 50
            // characters.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.BusinessEmail)
                .HasMaxLength(200);

            this.Property(t => t.ReceiptNote)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("Business");
            this.Property(t => t.BusinessID).HasColumnName("BusinessID");
            this.Property(t => t.BusinessName).HasColumnName("BusinessName");
            this.Property(t => t.BusinessAddr1).HasColumnName("BusinessAddr1");
            this.Property(t => t.BusinessAddr2).HasColumnName("BusinessAddr2");
            this.Property(t => t.BusinessPostCode).HasColumnName("BusinessPostCode");
            this.Property(t => t.BusinessState).HasColumnName("BusinessState");
            this.Property(t => t.BusinessPhone).HasColumnName("BusinessPhone");
            this.Property(t => t.BusinessFax).HasColumnName("BusinessFax");
            this.Property(t => t.BusinessABN).HasColumnName("BusinessABN");
            this.Property(t => t.BusinessACN).HasColumnName("BusinessACN");
            // IsDeleted, IsActive, GSTRegistered, DLU and ShopID get no facets here, so whether
            // they may be null follows the CLR types of the properties.
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.IsActive).HasColumnName("IsActive");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
            this.Property(t => t.BusinessEmail).HasColumnName("BusinessEmail");
            this.Property(t => t.ReceiptNote).HasColumnName("ReceiptNote");
            this.Property(t => t.GSTRegistered).HasColumnName("GSTRegistered");
        }
    }
}
