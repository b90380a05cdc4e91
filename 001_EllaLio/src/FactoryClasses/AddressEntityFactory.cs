using System.Xml.Serialization;
using EllaLio;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>Factory class for the creation of new AddressEntity objects.</summary>
	[Serializable]
	public class AddressEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public AddressEntityFactory():base("AddressEntity", EllaLio.EntityType.AddressEntity)
		{
		}

		/// <summary>Create a new AddressEntity object</summary>
		public override IEntity2 Create() 
		{
			// Makes an empty, new entity that is not yet linked to any database row.
			IEntity2 toReturn = new AddressEntity();
			return toReturn;
		}
		
		/// <summary>Create a new AddressEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields implementation to read the field values of the new Entity from.</param>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity reads its values from the given fields, as when building it from a
			// fetched row.
			IEntity2 toReturn = new AddressEntity(fields);
			return toReturn;
		}
		
		/// <summary>CreateEntityCollection() implementation</summary>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// Passing this factory lets the collection create AddressEntity instances for items it
			// fetches or adds.
			return new EntityCollection<AddressEntity>(this);
		}
	}
}
