/*
 * Maps Supplier to the Supplier table with EF6. SupplierID is the key, SupplierName and ULU are
 * required strings, and identifiers, phone and address details and one inline contact get length
 * limits. No relationships are configured in this class; SupplierAddressMap and
 * SupplierStockItemDetMap declare their links to Supplier from their own side. PaymentTermsID,
 * Notes, DLU and IsDeleted get only a column name, so EF conventions decide everything else about
 * them.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Supplier. Invoices, purchase orders, addresses and stock items refer to it.
    /// </summary>
    public class SupplierMap : EntityTypeConfiguration<Supplier>
    {
        public SupplierMap()
        {
            // Primary Key
            this.HasKey(t => t.SupplierID);

            // Properties
            this.Property(t => t.SupplierName)
                .IsRequired()
                .HasMaxLength(100);

            // ABN and ACN are held as strings of up to 20 characters rather than numbers, so
            // leading zeros and spacing are kept as entered.
            this.Property(t => t.SupplierABN)
                .HasMaxLength(20);

            this.Property(t => t.SupplierACN)
                .HasMaxLength(20);

            this.Property(t => t.Phone)
                .HasMaxLength(50);

            this.Property(t => t.Fax)
                .HasMaxLength(50);

            this.Property(t => t.EMail)
                .HasMaxLength(100);

            // The fields ending in 1 are single inline columns on the supplier row, separate from
            // the SupplierAddress and SupplierContact tables, and nothing in this map keeps the
            // two in step.
            this.Property(t => t.Address1)
                .HasMaxLength(200);

            this.Property(t => t.City1)
                .HasMaxLength(50);

            this.Property(t => t.State1)
                .HasMaxLength(50);

            // PCode1 allows 10 characters, so an 11-character value fails EF validation when
            // saved.
            this.Property(t => t.PCode1)
                .HasMaxLength(10);

            this.Property(t => t.ContactTitle1)
                .HasMaxLength(20);

            this.Property(t => t.ContactFirstName1)
                .HasMaxLength(50);

            this.Property(t => t.ContactSurname1)
                .HasMaxLength(50);

            this.Property(t => t.ContactPhone1)
                .HasMaxLength(50);

            this.Property(t => t.ContactFax1)
                .HasMaxLength(50);

            this.Property(t => t.ContactEMail1)
                .HasMaxLength(100);

            this.Property(t => t.ContactMobile1)
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Supplier");
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            this.Property(t => t.SupplierName).HasColumnName("SupplierName");
            this.Property(t => t.SupplierABN).HasColumnName("SupplierABN");
            this.Property(t => t.SupplierACN).HasColumnName("SupplierACN");
            this.Property(t => t.Phone).HasColumnName("Phone");
            this.Property(t => t.Fax).HasColumnName("Fax");
            this.Property(t => t.EMail).HasColumnName("EMail");
            this.Property(t => t.Address1).HasColumnName("Address1");
            this.Property(t => t.City1).HasColumnName("City1");
            this.Property(t => t.State1).HasColumnName("State1");
            this.Property(t => t.PCode1).HasColumnName("PCode1");
            this.Property(t => t.ContactTitle1).HasColumnName("ContactTitle1");
            this.Property(t => t.ContactFirstName1).HasColumnName("ContactFirstName1");
            this.Property(t => t.ContactSurname1).HasColumnName("ContactSurname1");
            this.Property(t => t.ContactPhone1).HasColumnName("ContactPhone1");
            this.Property(t => t.ContactFax1).HasColumnName("ContactFax1");
            this.Property(t => t.ContactEMail1).HasColumnName("ContactEMail1");
            this.Property(t => t.ContactMobile1).HasColumnName("ContactMobile1");
            // PaymentTermsID is a plain column with no foreign key configured, so EF does not
            // require it to match any row.
            this.Property(t => t.PaymentTermsID).HasColumnName("PaymentTermsID");
            this.Property(t => t.Notes).HasColumnName("Notes");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            // IsDeleted is mapped without a query filter, so queries over Supplier include flagged
            // rows unless they test it.
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
        }
    }
}
