/*
 * One ingredient row of a recipe, with string IDs and names for the recipe food and the
 * ingredient, an optional weight change, gram weight and retention factor, and a Food navigation
 * property.
 */
using System;

namespace OBVIVAN.Models
{
    public class Recipe
    {
        public string RecipeFoodID { get; set; }
        public string RecipeFoodName { get; set; }
        public Nullable<decimal> RecipeWeightChangePercent { get; set; }
        public string IngredientID { get; set; }
        public string IngredientName { get; set; }
        public Nullable<decimal> IngredientWeightGramms { get; set; }
        public Nullable<decimal> IngredientRetentionFactor { get; set; }

        public virtual Food Food { get; set; }
    }
}
