/*
 * Maps ProcessLog to the ProcessLog table, with LogID as the key. Nothing is marked required here,
 * so every text column may be null. Only LogType and Reference are length-limited, at 50 and 100
 * characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps ProcessLog, the log of the web synchronisation runs.
    /// </summary>
    public class ProcessLogMap : EntityTypeConfiguration<ProcessLog>
    {
        public ProcessLogMap()
        {
            // Primary Key
            this.HasKey(t => t.LogID);

            // Properties
            this.Property(t => t.LogType)
                .HasMaxLength(50);

            this.Property(t => t.Reference)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("ProcessLog");
            this.Property(t => t.LogID).HasColumnName("LogID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.LogType).HasColumnName("LogType");
            // LogMsg has no maximum length configured, so a long message is bounded only by the
            // column itself.
            this.Property(t => t.LogMsg).HasColumnName("LogMsg");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.Reference).HasColumnName("Reference");
        }
    }
}
