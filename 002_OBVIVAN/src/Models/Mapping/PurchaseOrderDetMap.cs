/*
 * Maps PurchaseOrderDet to its table and links each line to its purchase order and, optionally, to
 * a stock item. The PurchaseOrder relationship is required, so PurchaseOrderID cannot be null and
 * a line cannot be saved without an order. StockItem is optional, so StockItemID may be null. Both
 * navigations are paired with a PurchaseOrderDets collection on the other side, which EF fixes up
 * for tracked entities.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps PurchaseOrderDet, one ordered item of a purchase order.
    /// </summary>
    public class PurchaseOrderDetMap : EntityTypeConfiguration<PurchaseOrderDet>
    {
        public PurchaseOrderDetMap()
        {
            // Primary Key
            this.HasKey(t => t.PurchaseOrderDetID);

            // Properties
            this.Property(t => t.ULU)
                .HasMaxLength(50);

            // ULU above has no IsRequired, so it may be null. The descriptive text columns are
            // optional as well, capped at 200 for ItemDesc, 50 for SupplierProductCode and 100 for
            // MenuItemDesc.
            this.Property(t => t.ItemDesc)
                .HasMaxLength(200);

            this.Property(t => t.SupplierProductCode)
                .HasMaxLength(50);

            this.Property(t => t.MenuItemDesc)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("PurchaseOrderDet");
            this.Property(t => t.PurchaseOrderDetID).HasColumnName("PurchaseOrderDetID");
            this.Property(t => t.PurchaseOrderID).HasColumnName("PurchaseOrderID");
            this.Property(t => t.StockItemID).HasColumnName("StockItemID");
            this.Property(t => t.UnitsOrdered).HasColumnName("UnitsOrdered");
            this.Property(t => t.UnitPrice).HasColumnName("UnitPrice");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.ItemDesc).HasColumnName("ItemDesc");
            this.Property(t => t.SupplierProductCode).HasColumnName("SupplierProductCode");
            // The GST rate, the GST amounts and the GSTIncludedInPrice flag are stored as given.
            // This mapping neither computes them nor checks them against each other.
            this.Property(t => t.ItemGSTRate).HasColumnName("ItemGSTRate");
            this.Property(t => t.ItemGSTAmount).HasColumnName("ItemGSTAmount");
            this.Property(t => t.AmountExGST).HasColumnName("AmountExGST");
            this.Property(t => t.AmountIncGST).HasColumnName("AmountIncGST");
            this.Property(t => t.AmountGST).HasColumnName("AmountGST");
            this.Property(t => t.GSTIncludedInPrice).HasColumnName("GSTIncludedInPrice");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.MenuItemDesc).HasColumnName("MenuItemDesc");
            this.Property(t => t.ItemExGST).HasColumnName("ItemExGST");

            // Relationships
            this.HasRequired(t => t.PurchaseOrder)
                .WithMany(t => t.PurchaseOrderDets)
                .HasForeignKey(d => d.PurchaseOrderID);
            // The StockItem relationship is optional. A line with a null StockItemID has no stock
            // item, and its StockItem navigation stays null.
            this.HasOptional(t => t.StockItem)
                .WithMany(t => t.PurchaseOrderDets)
                .HasForeignKey(d => d.StockItemID);
        }
    }
}
