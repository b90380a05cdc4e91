/*
 * Holds an allergen's ID and name, and shows as its name in lists.
 */
namespace OBVIVAN.Classes
{
    public class CAllergen
    {
        public int AllergenID { get; set; }

        public string AllergenName { get; set; }

        public override string ToString()
        {
            return AllergenName;
        }

    }
    

    
}
