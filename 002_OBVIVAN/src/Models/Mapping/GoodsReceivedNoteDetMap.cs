/*
 * Configures the Entity Framework mapping of GoodsReceivedNoteDet, which records a quantity
 * received against a goods received note, including the required link from each detail row to its
 * parent note.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class GoodsReceivedNoteDetMap : EntityTypeConfiguration<GoodsReceivedNoteDet>
    {
        public GoodsReceivedNoteDetMap()
        {
            // Primary Key
            this.HasKey(t => t.GRNDetID);

            // Properties
            this.Property(t => t.ReceivedBy)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("GoodsReceivedNoteDet");
            this.Property(t => t.GRNDetID).HasColumnName("GRNDetID");
            this.Property(t => t.GRNID).HasColumnName("GRNID");
            this.Property(t => t.ReceivedQty).HasColumnName("ReceivedQty");
            this.Property(t => t.ReceivedDT).HasColumnName("ReceivedDT");
            this.Property(t => t.ReceivedBy).HasColumnName("ReceivedBy");

            // Relationships
            this.HasRequired(t => t.GoodsReceivedNote)
                .WithMany(t => t.GoodsReceivedNoteDets)
                .HasForeignKey(d => d.GRNID);

        }
    }
}
