/*
 * Maps the POSDevice entity to the POSDevice table, with DeviceID as the key. Every text property
 * configured here is optional and only length-limited. A device row can therefore be saved with
 * none of its text columns filled.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps POSDevice, the scanners and cash drawers attached to a till.
    /// </summary>
    public class POSDeviceMap : EntityTypeConfiguration<POSDevice>
    {
        public POSDeviceMap()
        {
            // Primary Key
            this.HasKey(t => t.DeviceID);

            // Properties
            this.Property(t => t.DeviceType)
                .HasMaxLength(50);

            this.Property(t => t.DeviceModel)
                .HasMaxLength(50);

            // The two image paths allow up to 255 characters, against 50 for DeviceType and
            // DeviceModel.
            this.Property(t => t.DeviceImagePath)
                .HasMaxLength(255);

            this.Property(t => t.ConfigImagePath)
                .HasMaxLength(255);

            // Table & Column Mappings
            this.ToTable("POSDevice");
            this.Property(t => t.DeviceID).HasColumnName("DeviceID");
            this.Property(t => t.DeviceType).HasColumnName("DeviceType");
            this.Property(t => t.DeviceModel).HasColumnName("DeviceModel");
            // DeviceImage, ConfigImage and ConfigText have no length limit set here, so their size
            // is bounded only by the column and the CLR type.
            this.Property(t => t.DeviceImage).HasColumnName("DeviceImage");
            this.Property(t => t.DeviceImagePath).HasColumnName("DeviceImagePath");
            this.Property(t => t.ConfigImage).HasColumnName("ConfigImage");
            this.Property(t => t.ConfigImagePath).HasColumnName("ConfigImagePath");
            this.Property(t => t.ConfigText).HasColumnName("ConfigText");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
        }
    }
}
