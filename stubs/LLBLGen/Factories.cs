// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// the bases of the generated entity factories, element creator and inheritance info provider.
// The program has no inheritance hierarchies, so the inheritance info is always empty.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	[Serializable]
	public abstract class EntityFactoryCore2 : IEntityFactory2
	{
		public abstract IEntityFields2 CreateFields();
		public abstract IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue);
		public abstract IRelationCollection CreateHierarchyRelations(string objectAlias);
		public abstract IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		public abstract IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias);
		public abstract string ForEntityName { get; }

		public virtual IEntity2 Create()
		{
			throw new NotSupportedException("Create() is not implemented by the factory for " + ForEntityName + ".");
		}

		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			throw new NotSupportedException("Create(fields) is not implemented by the factory for " + ForEntityName + ".");
		}

		public virtual IEntityCollection2 CreateEntityCollection()
		{
			throw new NotSupportedException("CreateEntityCollection() is not implemented by the factory for " + ForEntityName + ".");
		}
	}

	public static class EntityFactoryCache2
	{
		private static readonly Dictionary<Type, IEntityFactory2> _factories = new Dictionary<Type, IEntityFactory2>();

		public static IEntityFactory2 GetEntityFactory(Type factoryType)
		{
			lock(_factories)
			{
				IEntityFactory2 toReturn;
				if(!_factories.TryGetValue(factoryType, out toReturn))
				{
					toReturn = (IEntityFactory2)Activator.CreateInstance(factoryType);
					_factories.Add(factoryType, toReturn);
				}
				return toReturn;
			}
		}
	}

	public abstract class ElementCreatorBase
	{
		public abstract IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand);
		public abstract IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause);
		public abstract IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, IPredicate onClause);
		public abstract IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause);
		public abstract IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance();
		protected abstract IEntityFactoryCore GetFactoryImpl(int entityTypeValue);
		protected abstract IEntityFactoryCore GetFactoryImpl(Type typeOfEntity);
	}

	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		protected InheritanceInfoProviderBase() { }

		/// <summary>
		/// An empty body in this stub. In LLBLGen Pro, this method builds the hierarchy store that
		/// the lookups below read.
		/// </summary>
		protected void BuildHierarchyInfoStore() { }

		public abstract IEntityFieldCore[] GetEntityFields(string entityName);

		/// <summary>
		/// Returns null for every entity name. LLBLGen Pro's provider returns the inheritance info
		/// registered for entities that take part in a hierarchy.
		/// </summary>
		public IInheritanceInfo GetInheritanceInfo(string entityName, bool forPkSide)
		{
			return null;
		}

		public IRelationCollection GetHierarchyRelations(string entityName, string objectAlias)
		{
			return new RelationCollection();
		}

		public IEntityFactoryCore GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			return null;
		}

		public IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate)
		{
			return null;
		}
	}
}
