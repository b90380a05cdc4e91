/*
 * Maps PaymentTerm to the PaymentTerms table with a key and a required description of up to 50
 * characters. Unlike the other maps shown, it has no ULU or DLU columns.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class PaymentTermMap : EntityTypeConfiguration<PaymentTerm>
    {
        public PaymentTermMap()
        {
            // Primary Key
            this.HasKey(t => t.PaymentTermsID);

            // Properties
            this.Property(t => t.PaymentTermsDesc)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("PaymentTerms");
            // The key has no DatabaseGeneratedOption setting, so it follows EF's default for its
            // type.
            this.Property(t => t.PaymentTermsID).HasColumnName("PaymentTermsID");
            this.Property(t => t.PaymentTermsDesc).HasColumnName("PaymentTermsDesc");
        }
    }
}
