///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>Factory to create new, empty StudentAllergyEntity objects.</summary>
	[Serializable]
	public partial class StudentAllergyEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public StudentAllergyEntityFactory() : base("StudentAllergyEntity", EllaLio.EntityType.StudentAllergyEntity)
		{
		}

		/// <summary>Creates a new, empty StudentAllergyEntity object.</summary>
		/// <returns>A new, empty StudentAllergyEntity object.</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new StudentAllergyEntity();
			return toReturn;
		}

		/// <summary>Creates a new StudentAllergyEntity instance but uses a special constructor which will set the Fields object of the new IEntity2 instance to the passed in fields object.</summary>
		/// <param name="fields">Populated IEntityFields2 object for the new IEntity2 to create</param>
		/// <returns>Fully created and populated (due to the IEntityFields2 object) IEntity2 object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new StudentAllergyEntity(fields);
			return toReturn;
		}

		/// <summary>Creates a new generic EntityCollection(Of T) for the entity to which this factory belongs.</summary>
		/// <returns>ready to use generic EntityCollection(Of T) with this factory set as the factory</returns>
		public override IEntityCollection2 CreateEntityCollection()
		{
			return new EntityCollection<StudentAllergyEntity>(this);
		}
	}
}
