/*
 * Links one student to one allergen by their int IDs, with navigation properties to both.
 */
namespace OBVIVAN.Models
{
    public class StudentAllergy
    {
        public int AllergyDetID { get; set; }
        public int StudentID { get; set; }
        public int AllergenID { get; set; }

        public virtual Allergen Allergen { get; set; }
        public virtual Student Student { get; set; }
    }
}
