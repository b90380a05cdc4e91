/*
 * Maps Shop onto the Shop table. ShopID is the key, and ShopDesc, the only other column, must be
 * present and at most 50 characters long.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class ShopMap : EntityTypeConfiguration<Shop>
    {
		public ShopMap()
		{
			// Primary Key
			this.HasKey(t => t.ShopID);

			// Properties
			this.Property(t => t.ShopDesc)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("Shop");
			this.Property(t => t.ShopID).HasColumnName("ShopID");
			this.Property(t => t.ShopDesc).HasColumnName("ShopDesc");
		}
    }
}
