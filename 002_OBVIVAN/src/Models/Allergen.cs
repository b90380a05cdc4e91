/*
 * Names one allergen and links it both to menu items and to students through two collections.
 */
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Allergen
    {
        public Allergen()
        {
            // Both collections start empty, so either side can be filled on its own.
            this.MenuItemAllergens = new List<MenuItemAllergen>();
            this.StudentAllergies = new List<StudentAllergy>();
        }

        public int AllergenID { get; set; }
        public string AllergenName { get; set; }

        public virtual ICollection<MenuItemAllergen> MenuItemAllergens { get; set; }
        public virtual ICollection<StudentAllergy> StudentAllergies { get; set; }
    }
}
