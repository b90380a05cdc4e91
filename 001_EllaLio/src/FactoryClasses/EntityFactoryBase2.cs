using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.Collections.Generic;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio;

namespace EllaLio.FactoryClasses
{
	/// <summary>
	/// Base factory for all entities</summary>
	[Serializable]
	public class EntityFactoryBase2 : EntityFactoryCore2
	{
		/// <summary>
		/// Name passed to the inheritance info provider for hierarchy relations, subtype factory
		/// lookup and type filters, so it must match the name the entity is registered under there.
		/// </summary>
		private string _entityName;
		/// <summary>
		/// Fixes which field set CreateFields builds; it must agree with the entity type that
		/// Create produces in each subclass.
		/// </summary>
		private EntityType _typeOfEntity;

		/// <summary>CTor</summary>
		/// <param name="entityName">Name of the entity</param>
		/// <param name="typeOfEntity">The type of entity.</param>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity)
		{
			_entityName = entityName;
			_typeOfEntity = typeOfEntity;
		}

		/// <summary>Implementation of CreateFields() as specified in EntityFactoryCore2</summary>
		public override IEntityFields2 CreateFields() 
		{
			// Returns a new field set for the stored entity type on each call, so callers never
			// share field objects.
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}

		/// <summary>Implementation of CreateEntityFromEntityTypeValue() as specified in EntityFactoryCore2. The typeValue is expected to be a valid value of the EntityType enum</summary>
		/// <param name="entityTypeValue">Int value of a value of enum EntityType</param>
		public override IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// The int is cast to EntityType without any range check, so a value outside the enum
			// reaches GeneralEntityFactory unchanged.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}

		/// <summary>CreateHierarchyRelations() implementation</summary>
		public override IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(_entityName, objectAlias);
		}

		/// <summary>GetEntityFactory() implementation</summary>
		public override IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// Reads the discriminator values in the fetched row, using the start index recorded
			// for each entity, to choose the factory of the most specific subtype.
			IEntityFactory2 toReturn = (IEntityFactory2)InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(_entityName, fieldValues, entityFieldStartIndexesPerEntity);
			// A null result means no subtype matched, so the row is built as this factory's own
			// entity type and fetching keeps working.
			if(toReturn == null)
			{
				// not found, return root
				toReturn = this;
			}

			return toReturn;
		}

		/// <summary>GetEntityTypeFilter() implementation</summary>
		public override IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			// Negate flips the filter to match rows that are not of this entity's type.
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, objectAlias, negate);
		}

		/// <summary>Gets the name of the entity this factory is for</summary>
		public override string ForEntityName
		{
			get { return _entityName; }
		}
	}
}
