/*
 * Maps POSTransaction to the POSTransaction table, keyed by TransactionID, and ties each
 * transaction to its POSTransactionType. That relationship is required, so TransactionTypeID
 * cannot be null and is expected to name an existing type row. POSTransactionTypeMap turns off
 * database generation for type ids, so those rows carry fixed ids that a transaction can reference
 * directly. Every other id column, such as StudentID, AccountID, OrderID and RefTransactionID, is
 * a plain value in this mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps POSTransaction, the header of a sale, order payment, adjustment or refund.
    /// </summary>
    public class POSTransactionMap : EntityTypeConfiguration<POSTransaction>
    {
        public POSTransactionMap()
        {
            // Primary Key
            this.HasKey(t => t.TransactionID);

            // Properties
            this.Property(t => t.POSID)
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // CashOrderStatus is free text of up to 50 characters. No status table or relationship
            // constrains its values here.
            this.Property(t => t.CashOrderStatus)
                .HasMaxLength(50);

            // PaymentType is capped at 10 characters, shorter than POSID and CashOrderStatus at
            // 50, so only a short code fits.
            this.Property(t => t.PaymentType)
                .HasMaxLength(10);

            // Table & Column Mappings
            this.ToTable("POSTransaction");
            this.Property(t => t.TransactionID).HasColumnName("TransactionID");
            // TransactionTypeID is the foreign key of the required POSTransactionType relationship
            // configured at the end of the constructor. If the cascade-delete convention is left
            // in place, deleting a type also deletes its transactions.
            this.Property(t => t.TransactionTypeID).HasColumnName("TransactionTypeID");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.AccountID).HasColumnName("AccountID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.SystemUserID).HasColumnName("SystemUserID");
            this.Property(t => t.MealPeriodID).HasColumnName("MealPeriodID");
            this.Property(t => t.TenderedAmt).HasColumnName("TenderedAmt");
            this.Property(t => t.ChangeAmt).HasColumnName("ChangeAmt");
            this.Property(t => t.OrderID).HasColumnName("OrderID");
            this.Property(t => t.RefTransactionID).HasColumnName("RefTransactionID");
            // TransactionDT, ServeDT, TransferDT and ReconciledDT are separate date columns with
            // no facets. Whether each may be null follows its property type.
            this.Property(t => t.TransactionDT).HasColumnName("TransactionDT");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.ReconciledDT).HasColumnName("ReconciledDT");
            this.Property(t => t.POSID).HasColumnName("POSID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.ServeDT).HasColumnName("ServeDT");
            this.Property(t => t.Printed).HasColumnName("Printed");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
            this.Property(t => t.CashOrderStatus).HasColumnName("CashOrderStatus");
            this.Property(t => t.PaymentType).HasColumnName("PaymentType");

            // Relationships
            this.HasRequired(t => t.POSTransactionType)
                .WithMany(t => t.POSTransactions)
                .HasForeignKey(d => d.TransactionTypeID);
        }
    }
}
