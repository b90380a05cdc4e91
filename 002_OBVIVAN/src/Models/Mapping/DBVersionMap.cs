using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps DBVersion. DBVersionID is an identity, so a new version row gets its id from the database.
    /// </summary>
    public class DBVersionMap : EntityTypeConfiguration<DBVersion>
    {
        public DBVersionMap()
        {
            // Primary Key
            this.HasKey(t => t.DBVersionID);

            // Properties
            this.Property(t => t.DBVersionCode)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.DBVersionID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Table & Column Mappings
            this.ToTable("DBVersion");
            this.Property(t => t.DBVersionCode).HasColumnName("DBVersionCode");
            this.Property(t => t.DBVersionDate).HasColumnName("DBVersionDate");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.DBVersionID).HasColumnName("DBVersionID");
        }
    }
}
