/*
 * Tells Entity Framework how the Class entity is stored in the Class table. ClassID is the key,
 * ClassCode and ULU are required and length-limited, and every property is bound to a column of
 * the same name. No relationship is configured here, so SchoolID is a plain value column in this
 * mapping.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Class, the school classes students belong to.
    /// </summary>
    public class ClassMap : EntityTypeConfiguration<Class>
    {
        public ClassMap()
        {
            // Primary Key
            this.HasKey(t => t.ClassID);

            // Properties
            this.Property(t => t.ClassCode)
                .IsRequired()
                .HasMaxLength(10);

            // ClassCode2 has the same 10-character limit as ClassCode but no IsRequired, so it may
            // stay null.
            this.Property(t => t.ClassCode2)
                .HasMaxLength(10);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Class");
            this.Property(t => t.ClassID).HasColumnName("ClassID");
            this.Property(t => t.ClassCode).HasColumnName("ClassCode");
            // ClassCode1 gets no facets, so its size and nullability come from its CLR type and
            // EF's conventions.
            this.Property(t => t.ClassCode1).HasColumnName("ClassCode1");
            this.Property(t => t.ClassCode2).HasColumnName("ClassCode2");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.ClassParkPreorders).HasColumnName("ClassParkPreorders");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            // AllowSnackMoney, CanOrder and CanPurchOverCounter are mapped as plain columns; this
            // mapping does not enforce whatever they permit.
            this.Property(t => t.AllowSnackMoney).HasColumnName("AllowSnackMoney");
            this.Property(t => t.CanOrder).HasColumnName("CanOrder");
            this.Property(t => t.CanPurchOverCounter).HasColumnName("CanPurchOverCounter");
        }
    }
}
