/*
 * Maps Order, the header row that OrderDet lines belong to, with its timestamps, status, balance
 * and codes. Only the student link is configured, and it is optional, so an order can exist
 * without a student. SchoolID, MealPeriodID and ShopID are mapped as plain columns.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class OrderMap : EntityTypeConfiguration<Order>
    {
        public OrderMap()
        {
            // Primary Key
            this.HasKey(t => t.OrderID);

            // Properties
            this.Property(t => t.OrderCode)
                .HasMaxLength(16);

            // OrderCode is capped at 16 characters and OperatorName at 50. Both allow null, while
            // Status and ULU are required.
            this.Property(t => t.OperatorName)
                .HasMaxLength(50);

            this.Property(t => t.Status)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Order");
            this.Property(t => t.OrderID).HasColumnName("OrderID");
            this.Property(t => t.OrderCode).HasColumnName("OrderCode");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.MealPeriodID).HasColumnName("MealPeriodID");
            // PlacedDT, ServeDT, ReceivedDT and ActualServedDT are separate columns, and this map
            // sets no rule about their order or presence.
            this.Property(t => t.PlacedDT).HasColumnName("PlacedDT");
            this.Property(t => t.ServeDT).HasColumnName("ServeDT");
            this.Property(t => t.ReceivedDT).HasColumnName("ReceivedDT");
            this.Property(t => t.ActualServedDT).HasColumnName("ActualServedDT");
            this.Property(t => t.OperatorName).HasColumnName("OperatorName");
            this.Property(t => t.Status).HasColumnName("Status");
            this.Property(t => t.AccountBalance).HasColumnName("AccountBalance");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.RefTransactionID).HasColumnName("RefTransactionID");
            this.Property(t => t.Printed).HasColumnName("Printed");
            this.Property(t => t.WebOrderID).HasColumnName("WebOrderID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.ShopID).HasColumnName("ShopID");

            // Relationships
            this.HasOptional(t => t.Student)
                .WithMany(t => t.Orders)
                .HasForeignKey(d => d.StudentID);
        }
    }
}
