/*
 * Configures how Entity Framework stores Recipe rows in the Recipe table. Each row pairs one
 * recipe food with one ingredient. Each ingredient must point at an existing Food, whose Recipes
 * collection gathers the rows that use it.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class RecipeMap : EntityTypeConfiguration<Recipe>
    {
		/// <summary>
		/// The two-part key allows a given ingredient at most once per recipe food, so adding it
		/// again means updating the existing row.
		/// </summary>
		public RecipeMap()
		{
			// Primary Key
			this.HasKey(t => new { t.RecipeFoodID, t.IngredientID });

			// Properties
			this.Property(t => t.RecipeFoodID)
				.IsRequired()
				.HasMaxLength(8);

			this.Property(t => t.RecipeFoodName)
				.HasMaxLength(200);

			// IngredientID is both half of the key and the foreign key to Food, so it must have
			// the same type as Food's key for the mapping to be accepted.
			this.Property(t => t.IngredientID)
				.IsRequired()
				.HasMaxLength(8);

			this.Property(t => t.IngredientName)
				.HasMaxLength(200);

			// Table & Column Mappings
			this.ToTable("Recipe");
			this.Property(t => t.RecipeFoodID).HasColumnName("RecipeFoodID");
			this.Property(t => t.RecipeFoodName).HasColumnName("RecipeFoodName");
			this.Property(t => t.RecipeWeightChangePercent).HasColumnName("RecipeWeightChangePercent");
			this.Property(t => t.IngredientID).HasColumnName("IngredientID");
			this.Property(t => t.IngredientName).HasColumnName("IngredientName");
			this.Property(t => t.IngredientWeightGramms).HasColumnName("IngredientWeightGramms");
			this.Property(t => t.IngredientRetentionFactor).HasColumnName("IngredientRetentionFactor");

			// Relationships
			this.HasRequired(t => t.Food)
				.WithMany(t => t.Recipes)
				.HasForeignKey(d => d.IngredientID);

		}
    }
}
