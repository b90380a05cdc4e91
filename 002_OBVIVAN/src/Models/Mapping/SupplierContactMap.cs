/*
 * Maps SupplierContact to the SupplierContact table with EF6. SupplierContactID is the key, the
 * contact fields are optional strings with length limits, and ULU is the one required string.
 * SupplierID is mapped as a plain column, and this class configures no relationship for it.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps SupplierContact, a person to contact at a supplier.
    /// </summary>
    public class SupplierContactMap : EntityTypeConfiguration<SupplierContact>
    {
        public SupplierContactMap()
        {
            // Primary Key
            this.HasKey(t => t.SupplierContactID);

            // Properties
            this.Property(t => t.ContactTitle)
                .HasMaxLength(20);

            this.Property(t => t.ContactFirstName)
                .HasMaxLength(50);

            this.Property(t => t.ContactSurname)
                .HasMaxLength(50);

            this.Property(t => t.ContactPhone)
                .HasMaxLength(50);

            this.Property(t => t.ContactFax)
                .HasMaxLength(50);

            // ContactEMail allows 100 characters, twice the 50 allowed for the name, phone, fax
            // and mobile fields; a longer value fails EF validation on save.
            this.Property(t => t.ContactEMail)
                .HasMaxLength(100);

            this.Property(t => t.ContactMobile)
                .HasMaxLength(50);

            // ULU is the only required property here: a null ULU fails validation, while each
            // other contact field may stay null.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SupplierContact");
            this.Property(t => t.SupplierContactID).HasColumnName("SupplierContactID");
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            this.Property(t => t.ContactTitle).HasColumnName("ContactTitle");
            this.Property(t => t.ContactFirstName).HasColumnName("ContactFirstName");
            this.Property(t => t.ContactSurname).HasColumnName("ContactSurname");
            this.Property(t => t.ContactPhone).HasColumnName("ContactPhone");
            this.Property(t => t.ContactFax).HasColumnName("ContactFax");
            this.Property(t => t.ContactEMail).HasColumnName("ContactEMail");
            this.Property(t => t.ContactMobile).HasColumnName("ContactMobile");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
