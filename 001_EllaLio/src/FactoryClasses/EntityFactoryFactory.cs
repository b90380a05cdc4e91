using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>Static lookup of the entity factory per entity type.</summary>
	[Serializable]
	public static class EntityFactoryFactory
	{
		/// <summary>
		/// Maps the concrete entity class to its factory; built once in the static constructor and
		/// only read afterwards.
		/// </summary>
		private static Dictionary<Type, IEntityFactory2> _factoryPerType;
		
		/// <summary>Initializes all factories of the EntityFactoryFactory class.</summary>
		static EntityFactoryFactory()
		{
			_factoryPerType = new Dictionary<Type, IEntityFactory2>();
			Array entityTypeValues = Enum.GetValues(typeof(EntityType));
			// Every EntityType value must be handled by GeneralEntityFactory.Create; a value
			// without a case yields null, the next line throws, and the type initializer fails for
			// every later use of this class.
			foreach(int entityTypeValue in entityTypeValues)
			{
				IEntity2 entity = GeneralEntityFactory.Create((EntityType)entityTypeValue);
				// Add throws on a duplicate key, so two enum values that produce the same entity
				// class would also make the type initializer fail.
				_factoryPerType.Add(entity.GetType(), entity.GetEntityFactory());
			}
		}

		/// <summary>Returns the factory singleton registered for the passed in entity type.</summary>
		/// <param name="typeOfEntity">The type of entity a factory object is requested for.</param>
		/// <returns>The requested entity factory object, or null if none is registered.</returns>
		public static IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			IEntityFactory2 toReturn = null;
			// An unregistered type leaves toReturn null instead of throwing.
			_factoryPerType.TryGetValue(typeOfEntity, out toReturn);
			return toReturn;
		}

		/// <summary>Returns the factory singleton used to produce entity and collection objects. Instantiates the entity
		/// of the type specified and looks up the factory for its type.</summary>
		/// <param name="typeOfEntity">The type of entity a factory object is requested for.</param>
		/// <returns>The requested entity factory object.</returns>
		public static IEntityFactory2 GetFactory(EntityType typeOfEntity)
		{
			// Builds a throwaway entity just to learn its runtime class; an EntityType without a
			// factory case makes Create return null and this line throws NullReferenceException.
			return GetFactory(GeneralEntityFactory.Create(typeOfEntity).GetType());
		}
	}
}
