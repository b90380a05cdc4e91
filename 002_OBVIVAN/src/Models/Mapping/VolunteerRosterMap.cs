using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps VolunteerRoster, a volunteer booked for a day.
    /// </summary>
    public class VolunteerRosterMap : EntityTypeConfiguration<VolunteerRoster>
    {
        public VolunteerRosterMap()
        {
            // Primary Key
            this.HasKey(t => t.RosterID);

            // Properties

            // Table & Column Mappings
            this.ToTable("VolunteerRoster");
            this.Property(t => t.RosterID).HasColumnName("RosterID");
            this.Property(t => t.RosterDT).HasColumnName("RosterDT");
            this.Property(t => t.VolunteerID).HasColumnName("VolunteerID");
        }
    }
}
