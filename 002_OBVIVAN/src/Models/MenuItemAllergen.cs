/*
 * Pairs one menu item with one allergen, holding both ids and both linked objects.
 */
namespace OBVIVAN.Models
{
    public class MenuItemAllergen
    {
        public int MenuItemAllergenID { get; set; }
        public int MenuItemID { get; set; }
        public int AllergenID { get; set; }

        public virtual Allergen Allergen { get; set; }
        public virtual MenuItem MenuItem { get; set; }
    }
}
