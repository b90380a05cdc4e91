///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>EntityCollection implementation which is used for keeping sets of entities together, with the related entities they hold.</summary>
	/// <typeparam name="TEntity">The type of the entity objects stored in this collection</typeparam>
	[Serializable]
	public partial class EntityCollection<TEntity> : EntityCollectionBase2<TEntity>
		where TEntity : EntityBase2, IEntity2
	{
		/// <summary>CTor which determines the factory to use from the generic type argument.</summary>
		public EntityCollection() : base(EntityFactoryFactory.GetFactory(typeof(TEntity)))
		{
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The entity factory object to use when this collection has to construct new objects.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}
	}
}
