/*
 * Maps PurchaseOrder to its table and links each order to an optional status row and an optional
 * supplier. The status link uses the string POStatus as a foreign key to the one-character
 * StatusCode key that PurchaseOrderStatuMap defines. POStatus is capped at 1 character, the same
 * as that key. Both relationships are optional, so an order may be saved with POStatus or
 * SupplierID null, and a non-null value is expected to name an existing row. Other ids, such as
 * ShippingAddressID, PaymentMethodID and BusinessID, are plain columns here.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps PurchaseOrder. POStatus holds the one-letter code of PurchaseOrderStatus (D = Draft).
    /// </summary>
    public class PurchaseOrderMap : EntityTypeConfiguration<PurchaseOrder>
    {
        public PurchaseOrderMap()
        {
            // Primary Key
            this.HasKey(t => t.PurchaseOrderID);

            // Properties
            this.Property(t => t.Revision)
                .HasMaxLength(10);

            // PONote and PODesc each allow up to 500 characters, the longest limit in this
            // mapping.
            this.Property(t => t.PONote)
                .HasMaxLength(500);

            this.Property(t => t.PODesc)
                .HasMaxLength(500);

            this.Property(t => t.OperatorName)
                .HasMaxLength(50);

            // For example, a POStatus of "X" must match the status row whose StatusCode is "X",
            // and a null POStatus means the order has no status.
            this.Property(t => t.POStatus)
                .HasMaxLength(1);

            // ULU has no IsRequired here, so an order may be saved with it null.
            this.Property(t => t.ULU)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("PurchaseOrder");
            this.Property(t => t.PurchaseOrderID).HasColumnName("PurchaseOrderID");
            this.Property(t => t.PurchaseOrderNumber).HasColumnName("PurchaseOrderNumber");
            this.Property(t => t.Revision).HasColumnName("Revision");
            this.Property(t => t.PONote).HasColumnName("PONote");
            this.Property(t => t.PODesc).HasColumnName("PODesc");
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            this.Property(t => t.OperatorName).HasColumnName("OperatorName");
            this.Property(t => t.OrderDT).HasColumnName("OrderDT");
            this.Property(t => t.RequiredDT).HasColumnName("RequiredDT");
            this.Property(t => t.ShipDT).HasColumnName("ShipDT");
            this.Property(t => t.ShippingMethodID).HasColumnName("ShippingMethodID");
            this.Property(t => t.ShippingAddressID).HasColumnName("ShippingAddressID");
            this.Property(t => t.InvoiceAddressID).HasColumnName("InvoiceAddressID");
            this.Property(t => t.POStatus).HasColumnName("POStatus");
            this.Property(t => t.RevisionDT).HasColumnName("RevisionDT");
            this.Property(t => t.PaymentMethodID).HasColumnName("PaymentMethodID");
            this.Property(t => t.PaymentTermsID).HasColumnName("PaymentTermsID");
            // Freight, tax and GST totals are separate stored columns. Nothing here derives
            // TaxAmount or GSTAmount from the other amounts, so they hold whatever the writing
            // code sets.
            this.Property(t => t.FreightCharge).HasColumnName("FreightCharge");
            this.Property(t => t.TaxExclusiveAmt).HasColumnName("TaxExclusiveAmt");
            this.Property(t => t.TaxPercent).HasColumnName("TaxPercent");
            this.Property(t => t.TaxAmount).HasColumnName("TaxAmount");
            this.Property(t => t.TaxInclusiveAmt).HasColumnName("TaxInclusiveAmt");
            this.Property(t => t.IsActive).HasColumnName("IsActive");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
            this.Property(t => t.BusinessID).HasColumnName("BusinessID");
            this.Property(t => t.FreightGST).HasColumnName("FreightGST");
            this.Property(t => t.GSTExAmount).HasColumnName("GSTExAmount");
            this.Property(t => t.GSTAmount).HasColumnName("GSTAmount");
            this.Property(t => t.GSTIncAmount).HasColumnName("GSTIncAmount");

            // Relationships
            this.HasOptional(t => t.PurchaseOrderStatu)
                .WithMany(t => t.PurchaseOrders)
                .HasForeignKey(d => d.POStatus);
            // Supplier is optional, so SupplierID may be null. When it is set, the order appears
            // in that supplier's PurchaseOrders collection once EF fixes up the relationship.
            this.HasOptional(t => t.Supplier)
                .WithMany(t => t.PurchaseOrders)
                .HasForeignKey(d => d.SupplierID);
        }
    }
}
