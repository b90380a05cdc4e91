/*
 * Maps POSTransactionDet, keyed by TransactionDetID, to the POSTransactionDet table. ULU is the
 * only property with a facet: it is required and holds at most 50 characters. Every other property
 * is bound by its column name only. This class declares no navigation or foreign key, so
 * TransactionID, AccountID, StudentID, OrderID, OrderDetID and ItemID are stored here as plain
 * values.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps POSTransactionDet, one line of a transaction.
    /// </summary>
    public class POSTransactionDetMap : EntityTypeConfiguration<POSTransactionDet>
    {
        public POSTransactionDetMap()
        {
            // Primary Key
            this.HasKey(t => t.TransactionDetID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("POSTransactionDet");
            // Each explicit column name equals its property name, which keeps the column binding
            // if a property is renamed in C#.
            this.Property(t => t.TransactionDetID).HasColumnName("TransactionDetID");
            this.Property(t => t.TransactionID).HasColumnName("TransactionID");
            this.Property(t => t.AccountID).HasColumnName("AccountID");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.OrderID).HasColumnName("OrderID");
            this.Property(t => t.OrderDetID).HasColumnName("OrderDetID");
            this.Property(t => t.ItemID).HasColumnName("ItemID");
            // Qty, ItemAmt, ACFeeAmt, SubTotalAmt and ItemCost are stored as given; nothing in
            // this mapping derives SubTotalAmt from the others.
            this.Property(t => t.Qty).HasColumnName("Qty");
            this.Property(t => t.ItemAmt).HasColumnName("ItemAmt");
            this.Property(t => t.ACFeeAmt).HasColumnName("ACFeeAmt");
            this.Property(t => t.SubTotalAmt).HasColumnName("SubTotalAmt");
            this.Property(t => t.ItemCost).HasColumnName("ItemCost");
            this.Property(t => t.TransactionDetDT).HasColumnName("TransactionDetDT");
            // QtyReversed and RefTransactionDetID are separate columns next to Qty. This mapping
            // enforces no relation between their values, so any such rule belongs to the code that
            // writes them.
            this.Property(t => t.QtyReversed).HasColumnName("QtyReversed");
            this.Property(t => t.RefTransactionDetID).HasColumnName("RefTransactionDetID");
            this.Property(t => t.IsPartOfMeal).HasColumnName("IsPartOfMeal");
            this.Property(t => t.ReconciledDT).HasColumnName("ReconciledDT");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
