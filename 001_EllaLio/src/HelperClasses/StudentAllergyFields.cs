using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity StudentAllergyEntity</summary>
	public partial class StudentAllergyFields
	{
		/// <summary>Creates a new StudentAllergyEntity.AllergyDetId field instance</summary>
		public static EntityField2 AllergyDetId { get { return (EntityField2)EntityFieldFactory.Create(StudentAllergyFieldIndex.AllergyDetId);}}
		/// <summary>Creates a new StudentAllergyEntity.StudentId field instance</summary>
		public static EntityField2 StudentId { get { return (EntityField2)EntityFieldFactory.Create(StudentAllergyFieldIndex.StudentId);}}
		/// <summary>Creates a new StudentAllergyEntity.AllergenId field instance</summary>
		public static EntityField2 AllergenId { get { return (EntityField2)EntityFieldFactory.Create(StudentAllergyFieldIndex.AllergenId);}}
	}
}
