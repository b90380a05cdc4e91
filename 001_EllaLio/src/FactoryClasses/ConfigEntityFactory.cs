using System.Xml.Serialization;
using EllaLio;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>Factory class for the creation of new ConfigEntity objects.</summary>
	[Serializable]
	public class ConfigEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ConfigEntityFactory():base("ConfigEntity", EllaLio.EntityType.ConfigEntity)
		{
		}

		/// <summary>Create a new ConfigEntity object</summary>
		public override IEntity2 Create() 
		{
			// Makes an empty, new entity that is not yet linked to any database row.
			IEntity2 toReturn = new ConfigEntity();
			return toReturn;
		}
		
		/// <summary>Create a new ConfigEntity object using the passed in IEntityFields object</summary>
		/// <param name="fields">IEntityFields implementation to read the field values of the new Entity from.</param>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity reads its values from the given fields, as when building it from a
			// fetched row.
			IEntity2 toReturn = new ConfigEntity(fields);
			return toReturn;
		}
		
		/// <summary>CreateEntityCollection() implementation</summary>
		public override IEntityCollection2 CreateEntityCollection()
		{
			// Passing this factory lets the collection create ConfigEntity instances for items it
			// fetches or adds.
			return new EntityCollection<ConfigEntity>(this);
		}
	}
}
