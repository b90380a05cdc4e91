/*
 * Maps the PurchaseOrderStatu entity to the PurchaseOrderStatus table. The key is StatusCode, a
 * required string of at most one character, so the application supplies each status as a
 * single-character code. PurchaseOrderMap points its POStatus foreign key at this key. StatusDesc
 * is required as well.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps PurchaseOrderStatu to table PurchaseOrderStatus; the key is the one-letter status code.
    /// </summary>
    public class PurchaseOrderStatuMap : EntityTypeConfiguration<PurchaseOrderStatu>
    {
        public PurchaseOrderStatuMap()
        {
            // Primary Key
            this.HasKey(t => t.StatusCode);

            // Properties
            this.Property(t => t.StatusCode)
                .IsRequired()
                .HasMaxLength(1);

            this.Property(t => t.StatusDesc)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("PurchaseOrderStatus");
            this.Property(t => t.StatusCode).HasColumnName("StatusCode");
            this.Property(t => t.StatusDesc).HasColumnName("StatusDesc");
            // The Can flags are mapped as plain columns and are not enforced by this mapping. Any
            // rule they express must be checked by the code that edits orders and their lines.
            this.Property(t => t.CanCreateRevision).HasColumnName("CanCreateRevision");
            this.Property(t => t.CanEdit).HasColumnName("CanEdit");
            this.Property(t => t.CanDelete).HasColumnName("CanDelete");
            this.Property(t => t.CanAddListItem).HasColumnName("CanAddListItem");
            this.Property(t => t.CanDeleteListItem).HasColumnName("CanDeleteListItem");
            this.Property(t => t.CanEditListItem).HasColumnName("CanEditListItem");
        }
    }
}
