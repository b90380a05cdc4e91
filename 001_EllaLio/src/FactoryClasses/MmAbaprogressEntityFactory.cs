using System.Xml.Serialization;
using EllaLio;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>Factory class for the creation of new MmAbaprogressEntity objects.</summary>
	[Serializable]
	public class MmAbaprogressEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MmAbaprogressEntityFactory():base("MmAbaprogressEntity", EllaLio.EntityType.MmAbaprogressEntity)
		{
		}

		/// <summary>Create a new MmAbaprogressEntity object</summary>
		public override IEntity2 Create() 
		{
			// Makes an empty, new entity that is not yet linked to any database row.
			IEntity2 toReturn = new MmAbaprogressEntity();
			return toReturn;
		}
		
		/// <summary>Create a new MmAbaprogressEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields implementation to read the field values of the new Entity from.</param>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity reads its values from the given fields, as when building it from a
			// fetched row.
			IEntity2 toReturn = new MmAbaprogressEntity(fields);
			return toReturn;
		}
		
		/// <summary>CreateEntityCollection() implementation</summary>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// Passing this factory lets the collection create MmAbaprogressEntity instances for
			// items it fetches or adds.
			return new EntityCollection<MmAbaprogressEntity>(this);
		}
	}
}
