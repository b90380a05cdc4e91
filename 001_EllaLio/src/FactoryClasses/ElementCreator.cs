using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;

namespace EllaLio.FactoryClasses
{
	/// <summary>
	/// Bridges the ORM's element-creation hooks to the factories and relation types of this
	/// project.
	/// </summary>
	public class ElementCreator : SD.LLBLGen.Pro.ORMSupportClasses.ElementCreatorBase, SD.LLBLGen.Pro.ORMSupportClasses.IElementCreator2
	{
		#region Methods

		/// <summary> Gets the factory implementation for the entity type with the value specified. Method is used if a 
		/// factory is requested which can produce entities of the type specified in the type value.</summary>
		/// <param name="entityTypeValue">The entity type value, which will produce the factory of the corresponding entity 
		/// type.</param>
		/// <returns>the requested factory or null if not available</returns>
		public IEntityFactory2 GetFactory(int entityTypeValue)
		{
			// The cast assumes every factory registered here implements IEntityFactory2; a null
			// result passes through the cast as null.
			return (IEntityFactory2)this.GetFactoryImpl(entityTypeValue);
		}

		/// <summary> Gets the factory implementation for the entity type specified. Method is used if a 
		/// factory is requested which can produce entities of the type specified.</summary>
		/// <param name="typeOfEntity">The type of the entity.</param>
		/// <returns>the requested factory or null if not available</returns>
		public IEntityFactory2 GetFactory(System.Type typeOfEntity)
		{
			// call the underlying factory, but wrap it into an IEntityFactory2.
			return (IEntityFactory2)this.GetFactoryImpl(typeOfEntity);
		}

		/// <summary>
		/// Method which creates a new instance of the IEntityFields2 implementing object which is bound to a resultset definition.
		/// </summary>
		/// <param name="numberOfFields">the number of fields in the resultset</param>
		/// <returns>ready to use IEntityFields2 implementing instance</returns>
		public IEntityFields2 CreateResultsetFields(int numberOfFields)
		{
			// numberOfFields fixes the size of the field set that the caller fills in.
			return new ResultsetFields(numberOfFields);
		}

		/// <summary> Creates a new IDynamicRelation implementing object
		/// </summary>
		/// <param cref="leftOperand">left operand</param>
		/// <returns>ready to use instance</returns>
		public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand)
		{
			return new DynamicRelation(leftOperand);
		}

		/// <summary> Creates a new IDynamicRelation implementing object
		/// </summary>
		/// <param cref="leftOperand">left operand</param>
		/// <param cref="joinType">type of the join</param>
		/// <param cref="rightOperand">right operand</param>
		/// <param cref="onClause">on clause</param>
		/// <returns>ready to use instance</returns>
		public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
		{
			return new DynamicRelation(leftOperand, joinType, rightOperand, onClause);
		}
		
		/// <summary> Creates a new IDynamicRelation implementing object
		/// </summary>
		/// <param cref="leftOperand">left operand</param>
		/// <param cref="joinType">type of the join</param>
		/// <param cref="rightOperandEntityName">right operand entity name</param>
		/// <param cref="aliasRightOperand">alias right operand</param>
		/// <param cref="onClause">on clause</param>
		/// <returns>ready to use instance</returns>
		public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, IPredicate onClause)
		{
			// The right operand name must exactly match an EntityType member, case-sensitive
			// because ignoreCase is false; an unknown name makes Enum.Parse throw
			// ArgumentException.
			return new DynamicRelation(leftOperand, joinType, (EllaLio.EntityType)System.Enum.Parse(typeof(EllaLio.EntityType), rightOperandEntityName, false), aliasRightOperand, onClause);
		}

		/// <summary> Creates a new IDynamicRelation implementing object
		/// </summary>
		/// <param cref="leftOperandEntityName">left operand entity name</param>
		/// <param cref="joinType">type of the join</param>
		/// <param cref="rightOperandEntityName">right operand entity name</param>
		/// <param cref="aliasLeftOperand">alias left operand</param>
		/// <param cref="aliasRightOperand">alias right operand</param>
		/// <param cref="onClause">on clause</param>
		/// <returns>ready to use instance</returns>
		public override IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			// Both names are parsed case-sensitively, so the left and right entity names must each
			// match an EntityType member exactly or Enum.Parse throws.
			return new DynamicRelation((EllaLio.EntityType)System.Enum.Parse(typeof(EllaLio.EntityType), leftOperandEntityName, false), joinType, (EllaLio.EntityType)System.Enum.Parse(typeof(EllaLio.EntityType), rightOperandEntityName, false), aliasLeftOperand, aliasRightOperand, onClause);
		}

		/// <summary> Obtains an instance of the IInheritanceInfoProvider implementing object which provides mappings between typed-views/views
		/// and inheritance hierarchies./// </summary>
		/// <returns>ready to use IInheritanceInfoProvider instance</returns>
		public override IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		#endregion

		#region Class Member Methods
		/// <summary>Gets a new factory</summary>
		/// <param name="entityTypeValue">Determines which factory is returned</param>
		/// <returns>The new IEntityFactory2 implementing object</returns>
		protected override IEntityFactoryCore GetFactoryImpl(int entityTypeValue)
		{
			// The int is cast to EntityType without a range check; a value with no factory case
			// makes the lookup throw rather than return null.
			return EntityFactoryFactory.GetFactory((EllaLio.EntityType)entityTypeValue);
		}

		/// <summary>gets a new factory for the entity type specified</summary>
		/// <param name="typeOfEntity">type of entity to get the factory for</param>
		/// <returns>the factory requested if available, null otherwise</returns>
		protected override IEntityFactoryCore GetFactoryImpl(System.Type typeOfEntity)
		{
			// Returns null for a type that has no registered factory.
			return EntityFactoryFactory.GetFactory(typeOfEntity);
		}
		#endregion
	}
}
