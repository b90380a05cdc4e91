// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// the interfaces and enums that EllaLio's generated code and OBVIVAN name, nothing more.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public enum RelationType { OneToOne, OneToMany, ManyToOne, ManyToMany }
	public enum ComparisonOperator { Equal, NotEqual, GreaterThan, GreaterEqual, LesserThan, LessEqual }
	public enum JoinHint { None, Inner, Left, Right, Cross }
	public enum InheritanceHierarchyType { None, TargetPerEntity, TargetPerEntityHierarchy }
	public enum SerializationOptimization { None, Fast }

	public interface IEntityCore
	{
		string LLBLGenProEntityName { get; }
	}

	/// <summary>
	/// Declares only the members this program calls. LLBLGen Pro's entity interfaces also carry
	/// entity state such as IsNew and IsDirty, so code typed against this interface cannot reach
	/// that state here.
	/// </summary>
	public interface IEntity2 : IEntityCore
	{
		IEntityFields2 Fields { get; }
		void SetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
		void SetRelatedEntityProperty(string propertyName, IEntity2 entity);
		Dictionary<string, object> GetRelatedData();
		IEntityFactory2 GetEntityFactory();
	}

	public interface IEntityCollection2 : System.Collections.IEnumerable
	{
		int Count { get; }
		IEntityFactory2 EntityFactoryToUse { get; set; }
		void Add(IEntity2 entity);
		void Remove(IEntity2 entity);
		bool Contains(IEntity2 entity);
		Type EntityType { get; }
	}

	public interface IFieldInfo
	{
		string Name { get; }
		string ContainingObjectName { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		int Scale { get; }
		int Precision { get; }
	}

	public interface IEntityFieldCore
	{
		string Name { get; }
		Type DataType { get; }
		int FieldIndex { get; }
		object CurrentValue { get; }
		bool IsNull { get; }
		bool IsChanged { get; }
	}

	public interface IEntityField2 : IEntityFieldCore
	{
		IFieldInfo FieldInfo { get; }
	}

	public interface IEntityFields2 : IEnumerable<IEntityField2>
	{
		IEntityField2 this[int index] { get; }
		IEntityField2 this[string name] { get; }
		int Count { get; }
	}

	public interface IInheritanceInfo { }

	public interface IEntityRelation
	{
		RelationType TypeOfRelation { get; }
		string MappedFieldName { get; }
		bool StartEntityIsPkSide { get; }
		void AddEntityFieldPair(IEntityField2 pkSideField, IEntityField2 fkSideField);
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		void SetAliases(string startEntityAlias, string endEntityAlias);
	}

	public interface IRelationCollection
	{
		int Count { get; }
		void AddRange(IRelationCollection relations);
	}

	public interface IPredicate { }
	public interface IPredicateExpression : IPredicate
	{
		void Add(IPredicate predicate);
	}
	public interface IRelationPredicateBucket
	{
		IPredicateExpression PredicateExpression { get; }
		IRelationCollection Relations { get; }
	}
	public interface ISortExpression { }
	public interface IFieldPersistenceInfo { }
	public interface IPrefetchPathElement2 { }
	public interface IValidator { }
	public interface IDynamicRelation { }
	public interface IElementCreator2 { }
	public interface IDataAccessAdapter { }

	public interface IEntityFactoryCore
	{
		string ForEntityName { get; }
	}

	public interface IEntityFactory2 : IEntityFactoryCore
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityFields2 CreateFields();
		IEntityCollection2 CreateEntityCollection();
	}

	public interface IInheritanceInfoProvider
	{
		IInheritanceInfo GetInheritanceInfo(string entityName, bool forPkSide);
		IRelationCollection GetHierarchyRelations(string entityName, string objectAlias);
		IEntityFactoryCore GetEntityFactory(string entityName, object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate);
	}

	public interface IFieldInfoProvider
	{
		IEntityFields2 GetEntityFields(IInheritanceInfoProvider infoProvider, string entityName);
		IEntityFieldCore[] GetEntityFieldsArray(string entityName);
		IFieldInfo GetFieldInfo(string entityName, int fieldIndex);
		IFieldInfo GetFieldInfo(string entityName, string fieldName);
	}

	public interface ITypeDefaultValue
	{
		object DefaultValue(Type defaultValueType);
	}

	public static class SerializationHelper
	{
		public static SerializationOptimization Optimization { get; set; } = SerializationOptimization.None;
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContainedInCollection)
		{
			TypeContainedInCollection = typeContainedInCollection;
		}

		public Type TypeContainedInCollection { get; }
	}

	/// <summary>
	/// An empty class in this stub. LLBLGen Pro's Context keeps a single instance per entity that
	/// is added to it, which nothing here does.
	/// </summary>
	[Serializable]
	public class Context { }

	public class FunctionMappingStore { }

	[Serializable]
	public class DerivedTableDefinition { }
}
