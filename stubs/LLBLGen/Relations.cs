// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// relations, predicates, buckets and prefetch path elements. They only hold what the generated code
// puts in them; this stand-in builds no SQL.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityField2> _pkFields = new List<IEntityField2>();
		private readonly List<IEntityField2> _fkFields = new List<IEntityField2>();

		public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
		{
			TypeOfRelation = typeOfRelation;
			MappedFieldName = mappedFieldName;
			StartEntityIsPkSide = startEntityIsPkSide;
		}

		public RelationType TypeOfRelation { get; }
		public string MappedFieldName { get; }
		public bool StartEntityIsPkSide { get; }
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		public string AliasStartEntity { get; private set; } = string.Empty;
		public string AliasEndEntity { get; private set; } = string.Empty;
		public IList<IEntityField2> PrimaryKeyFields => _pkFields;
		public IList<IEntityField2> ForeignKeyFields => _fkFields;

		public void AddEntityFieldPair(IEntityField2 pkSideField, IEntityField2 fkSideField)
		{
			_pkFields.Add(pkSideField);
			_fkFields.Add(fkSideField);
		}

		public void SetAliases(string startEntityAlias, string endEntityAlias)
		{
			AliasStartEntity = startEntityAlias ?? string.Empty;
			AliasEndEntity = endEntityAlias ?? string.Empty;
		}
	}

	[Serializable]
	public class RelationCollection : IRelationCollection
	{
		private readonly List<IEntityRelation> _relations = new List<IEntityRelation>();

		public RelationCollection() { }

		public int Count => _relations.Count;

		public IEntityRelation this[int index] => _relations[index];

		public void Add(IEntityRelation relation)
		{
			_relations.Add(relation);
		}

		/// <summary>
		/// The join hint is ignored in this stub, unlike LLBLGen Pro, which keeps it on the
		/// relation for the join it emits.
		/// </summary>
		public void Add(IEntityRelation relation, string aliasStartEntity, string aliasEndEntity, JoinHint hint)
		{
			relation.SetAliases(aliasStartEntity, aliasEndEntity);
			_relations.Add(relation);
		}

		public void AddRange(IRelationCollection relations)
		{
			// Only another RelationCollection of this stub is copied; any other
			// IRelationCollection adds nothing here, whereas LLBLGen Pro copies every relation of
			// the given collection.
			var other = relations as RelationCollection;
			if(other != null) _relations.AddRange(other._relations);
		}
	}

	[Serializable]
	public class PredicateExpression : IPredicateExpression
	{
		private readonly List<IPredicate> _predicates = new List<IPredicate>();

		public PredicateExpression() { }
		public PredicateExpression(IPredicate predicate) { Add(predicate); }

		public int Count => _predicates.Count;
		public IPredicate this[int index] => _predicates[index];

		public void Add(IPredicate predicate)
		{
			if(predicate != null) _predicates.Add(predicate);
		}
	}

	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		public RelationPredicateBucket() { }
		public RelationPredicateBucket(IPredicate filter) { PredicateExpression.Add(filter); }

		public IPredicateExpression PredicateExpression { get; } = new PredicateExpression();
		public IRelationCollection Relations { get; } = new RelationCollection();
	}

	[Serializable]
	public class FieldCompareValuePredicate : IPredicate
	{
		public FieldCompareValuePredicate(IEntityField2 field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value)
			: this(field, persistenceInfo, comparisonOperator, value, string.Empty)
		{
		}

		/// <summary>
		/// The persistenceInfo argument is dropped by this stub, while LLBLGen Pro keeps it with
		/// the predicate for building the SQL.
		/// </summary>
		public FieldCompareValuePredicate(IEntityField2 field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias)
		{
			Field = field;
			Operator = comparisonOperator;
			Value = value;
			ObjectAlias = objectAlias ?? string.Empty;
		}

		public IEntityField2 Field { get; }
		public ComparisonOperator Operator { get; }
		public object Value { get; }
		public string ObjectAlias { get; }
	}

	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		/// <summary>
		/// This stub does not keep sorter or entityFactoryToUse, though LLBLGen Pro's element
		/// exposes both as properties.
		/// </summary>
		public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, int destinationEntityType, int toFetchEntityType,
			int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations,
			IEntityFactory2 entityFactoryToUse, string propertyName, RelationType typeOfRelation)
		{
			RetrievalCollection = retrievalCollection;
			Relation = relation;
			DestinationEntityType = destinationEntityType;
			ToFetchEntityType = toFetchEntityType;
			MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			Filter = filter;
			FilterRelations = filterRelations;
			PropertyName = propertyName;
			TypeOfRelation = typeOfRelation;
		}

		public IEntityCollection2 RetrievalCollection { get; }
		public IEntityRelation Relation { get; }
		public int DestinationEntityType { get; }
		public int ToFetchEntityType { get; }
		public int MaxAmountOfItemsToReturn { get; }
		public IPredicateExpression Filter { get; }
		public IRelationCollection FilterRelations { get; }
		public string PropertyName { get; }
		public RelationType TypeOfRelation { get; }
	}

	/// <summary>Base of the generated DynamicRelation: the two operands of a join and its ON clause.</summary>
	[Serializable]
	public abstract class DynamicRelationBase : IDynamicRelation
	{
		public object LeftOperand { get; protected set; }
		public object RightOperand { get; protected set; }
		public string AliasLeftOperand { get; protected set; } = string.Empty;
		public string AliasRightOperand { get; protected set; } = string.Empty;
		public JoinHint JoinType { get; protected set; }
		public IPredicate OnClause { get; protected set; }
	}
}
