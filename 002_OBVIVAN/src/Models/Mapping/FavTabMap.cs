/*
 * Configures how Entity Framework maps the FavTab entity onto the FavTab table: its two-part key,
 * which part of that key the database generates, the limits on the name, and the column names.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class FavTabMap : EntityTypeConfiguration<FavTab>
    {
        public FavTabMap()
        {
            // Primary Key
            this.HasKey(t => new { t.FavTabID, t.ShopID });

            // Properties
            this.Property(t => t.FavTabID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // ShopID is not generated by the database, so the caller must set it before saving,
            // while FavTabID is filled in by the database on insert and read back afterwards.
            this.Property(t => t.ShopID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // A null name, or one longer than 50 characters, fails Entity Framework validation
            // when changes are saved.
            this.Property(t => t.FavTabName)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("FavTab");
            this.Property(t => t.FavTabID).HasColumnName("FavTabID");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
            this.Property(t => t.FavTabName).HasColumnName("FavTabName");
        }
    }
}
