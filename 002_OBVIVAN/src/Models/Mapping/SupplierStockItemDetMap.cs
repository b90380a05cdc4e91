/*
 * Maps SupplierStockItemDet with EF6, treating StockItemID and SupplierID as required foreign
 * keys. Each row therefore belongs to one StockItem and one Supplier and is listed in the
 * SupplierStockItemDets collection of both. SupplierItemCode and UPC are optional strings of up to
 * 50 characters, and ULU is required.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps SupplierStockItemDet, what a supplier charges for a stock item in bulk.
    /// </summary>
    public class SupplierStockItemDetMap : EntityTypeConfiguration<SupplierStockItemDet>
    {
        public SupplierStockItemDetMap()
        {
            // Primary Key
            this.HasKey(t => t.SupplierStockItemDetId);

            // Properties
            this.Property(t => t.SupplierItemCode)
                .HasMaxLength(50);

            this.Property(t => t.UPC)
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SupplierStockItemDet");
            this.Property(t => t.SupplierStockItemDetId).HasColumnName("SupplierStockItemDetId");
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            this.Property(t => t.StockItemID).HasColumnName("StockItemID");
            this.Property(t => t.SupplierItemCode).HasColumnName("SupplierItemCode");
            this.Property(t => t.UPC).HasColumnName("UPC");
            // BulkUnitTypeID is mapped without a relationship, so EF does not check it against any
            // other table.
            this.Property(t => t.BulkUnitTypeID).HasColumnName("BulkUnitTypeID");
            this.Property(t => t.BulkQty).HasColumnName("BulkQty");
            // BulkCost and BulkGST get no precision setting here, so EF's defaults for their
            // property types decide how they are stored.
            this.Property(t => t.BulkCost).HasColumnName("BulkCost");
            this.Property(t => t.BulkGST).HasColumnName("BulkGST");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.StockItem)
                .WithMany(t => t.SupplierStockItemDets)
                .HasForeignKey(d => d.StockItemID);
            this.HasRequired(t => t.Supplier)
                .WithMany(t => t.SupplierStockItemDets)
                .HasForeignKey(d => d.SupplierID);
        }
    }
}
