/*
 * Maps Notice, a per-school text entry with an active flag.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class NoticeMap : EntityTypeConfiguration<Notice>
    {
        public NoticeMap()
        {
            // Primary Key
            this.HasKey(t => t.NoticeID);

            // Properties
            this.Property(t => t.NoticeText)
                .IsRequired()
                .HasMaxLength(500);

            // NoticeText allows up to 500 characters, and ULU up to 50. Both are NOT NULL, and EF
            // validation rejects null or longer values before it saves.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Notice");
            // SchoolID is a plain column, and this map configures no relationship for it.
            this.Property(t => t.NoticeID).HasColumnName("NoticeID");
            this.Property(t => t.NoticeText).HasColumnName("NoticeText");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsActive).HasColumnName("IsActive");
            this.Property(t => t.CreatedDT).HasColumnName("CreatedDT");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
