/*
 * Describes one food with names, description, derivation, group and subgroup, optional numeric
 * factors and gravity, and a sort order, and lists the Recipe rows that refer to it.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Food
    {
        public Food()
        {
            this.Recipes = new List<Recipe>();
        }

        /// <summary>
        /// Unlike most ids in these models, this key is a string rather than an int.
        /// </summary>
        public string FoodID { get; set; }
        public string Name { get; set; }
        public string OptionalName { get; set; }
        public string Description { get; set; }
        public string ScientificName { get; set; }
        public string Derivation { get; set; }
        public Nullable<decimal> NitrogenFactor { get; set; }
        public Nullable<decimal> FatFactor { get; set; }
        public Nullable<decimal> SpecificGravity { get; set; }
        public string FoodGroup { get; set; }
        public string FoodSubGroup { get; set; }
        public Nullable<int> SortOrder { get; set; }

        public virtual ICollection<Recipe> Recipes { get; set; }
    }
}
