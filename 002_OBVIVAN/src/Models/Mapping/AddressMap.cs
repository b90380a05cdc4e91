/*
 * Entity Framework configuration mapping Address to its table, keyed on AddressID. Only ULU is
 * required; every other text field is optional with a length cap, from 10 characters for PCode to
 * 100 for the address lines, name and email, and each property maps to the column of the same
 * name.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Address; EntityAddressDet and SupplierAddress link addresses to their owners.
    /// </summary>
    public class AddressMap : EntityTypeConfiguration<Address>
    {
        public AddressMap()
        {
            // Primary Key
            this.HasKey(t => t.AddressID);

            // Properties
            this.Property(t => t.AddressLine1)
                .HasMaxLength(100);

            this.Property(t => t.AddressLine2)
                .HasMaxLength(100);

            this.Property(t => t.AddressLine3)
                .HasMaxLength(100);

            this.Property(t => t.City)
                .HasMaxLength(50);

            // PCode has the tightest limit; a longer postcode fails Entity Framework validation
            // when saved.
            this.Property(t => t.PCode)
                .HasMaxLength(10);

            this.Property(t => t.Country)
                .HasMaxLength(50);

            // ULU is the only required string, so an address with a null ULU is rejected on save.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.AddressName)
                .HasMaxLength(100);

            this.Property(t => t.State)
                .HasMaxLength(50);

            this.Property(t => t.Phone)
                .HasMaxLength(50);

            this.Property(t => t.Fax)
                .HasMaxLength(50);

            this.Property(t => t.Email)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("Address");
            // Column names repeat the property names as strings; a renamed property keeps the old
            // column name unless it is changed here too.
            this.Property(t => t.AddressID).HasColumnName("AddressID");
            this.Property(t => t.AddressLine1).HasColumnName("AddressLine1");
            this.Property(t => t.AddressLine2).HasColumnName("AddressLine2");
            this.Property(t => t.AddressLine3).HasColumnName("AddressLine3");
            this.Property(t => t.City).HasColumnName("City");
            this.Property(t => t.PCode).HasColumnName("PCode");
            this.Property(t => t.Country).HasColumnName("Country");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.AddressName).HasColumnName("AddressName");
            this.Property(t => t.State).HasColumnName("State");
            this.Property(t => t.Phone).HasColumnName("Phone");
            this.Property(t => t.Fax).HasColumnName("Fax");
            this.Property(t => t.Email).HasColumnName("Email");
        }
    }
}
