/*
 * Configures the MenuCategory table mapping. MenuCategoryID is the key, and MenuCategoryDesc and
 * ULU are required strings of at most 50 characters. The colour strings and the GL account string
 * are optional but also capped at 50. ShopID, MenuTabID and SchoolID are mapped only as scalar
 * columns, because this class sets up no relationships; MenuItemMap configures the link from
 * MenuItem back to MenuCategory.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuCategoryMap : EntityTypeConfiguration<MenuCategory>
    {
        public MenuCategoryMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuCategoryID);

            // Properties
            this.Property(t => t.MenuCategoryDesc)
                .IsRequired()
                .HasMaxLength(50);

            // Without IsRequired, these two colour strings may be null, but the 50-character limit
            // still applies whenever a value is set.
            this.Property(t => t.BackColour)
                .HasMaxLength(50);

            this.Property(t => t.ForeColour)
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.SchoolGLAccNumber)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuCategory");
            this.Property(t => t.MenuCategoryID).HasColumnName("MenuCategoryID");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
            this.Property(t => t.MenuCategoryDesc).HasColumnName("MenuCategoryDesc");
            this.Property(t => t.MenuTabID).HasColumnName("MenuTabID");
            this.Property(t => t.MenuCategorySequence).HasColumnName("MenuCategorySequence");
            this.Property(t => t.BackColour).HasColumnName("BackColour");
            this.Property(t => t.ForeColour).HasColumnName("ForeColour");
            this.Property(t => t.MenuBtnWidth).HasColumnName("MenuBtnWidth");
            this.Property(t => t.MenuBtnHeight).HasColumnName("MenuBtnHeight");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.AcctAdjFee).HasColumnName("AcctAdjFee");
            // PreOrderDays and AcctAdjFee carry no length or required rule here, so whether they
            // can be null depends on their C# types.
            this.Property(t => t.PreOrderDays).HasColumnName("PreOrderDays");
            this.Property(t => t.SchoolGLAccNumber).HasColumnName("SchoolGLAccNumber");
        }
    }
}
