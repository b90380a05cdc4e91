/*
 * Tells Entity Framework, through its fluent API, how the AddressType entity is stored.
 * AddressTypeID is the key. AddressTypeDesc and ULU are required and hold at most 50 characters.
 * Each property is bound to the column of the same name in the AddressType table.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps AddressType, the kind of an address (postal, delivery, invoice...).
    /// </summary>
    public class AddressTypeMap : EntityTypeConfiguration<AddressType>
    {
        public AddressTypeMap()
        {
            // Primary Key
            this.HasKey(t => t.AddressTypeID);

            // Properties
            this.Property(t => t.AddressTypeDesc)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("AddressType");
            // Explicit column names pin each property to its column, so renaming a C# property
            // keeps it bound to the same column rather than to a name made from the new property
            // name.
            this.Property(t => t.AddressTypeID).HasColumnName("AddressTypeID");
            this.Property(t => t.AddressTypeDesc).HasColumnName("AddressTypeDesc");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
