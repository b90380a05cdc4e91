///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using EllaLio;


namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'StockItem'.<br/><br/>
	/// </summary>
	[Serializable]
	public class StockItemEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private StockItemGroupEntity _stockItemGroup;
		private UnitsTypeEntity _unitsType_;
		private UnitsTypeEntity _unitsType;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>StockItemGroup</summary>
			public static readonly string StockItemGroup = "StockItemGroup";
			/// <summary>UnitsType_</summary>
			public static readonly string UnitsType_ = "UnitsType_";
			/// <summary>UnitsType</summary>
			public static readonly string UnitsType = "UnitsType";
		}
		
		#region Static Constructor

		/// <summary>
		/// The static constructor builds the custom property tables before any instance or static
		/// accessor can read them. Without it, CustomProperties and FieldsCustomProperties would
		/// return null.
		/// </summary>
		static StockItemEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> CTor</summary>
		public StockItemEntity()
			: base("StockItemEntity")
		{
			// This creates a fresh field set for this entity type and marks the entity as new.
			InitClassEmpty(null, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
			
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemEntity(IEntityFields2 fields)
			: base("StockItemEntity")
		{
			// The fields object passed in is used as given, not copied. The entity is still marked
			// new, whatever values the fields already hold.
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this StockItemEntity</param>
		public StockItemEntity(IValidator validator)
			: base("StockItemEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="stockItemId">PK value for StockItem which data should be fetched into this StockItem object</param>
		public StockItemEntity(System.Int32 stockItemId):this(stockItemId, null)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="stockItemId">PK value for StockItem which data should be fetched into this StockItem object</param>
		/// <param name="validator">The custom validator object for this StockItemEntity</param>
		public StockItemEntity(System.Int32 stockItemId, IValidator validator)
			: base("StockItemEntity")
		{
			// Only the primary key is assigned here; no data is fetched by this constructor. The
			// entity stays marked as new.
			InitClassEmpty(validator, CreateFields());
			// The key is set through the property, so it goes through SetValue and its change
			// tracking like any other field.
			this.StockItemId = stockItemId;
			// __LLBLGENPRO_USER_CODE_REGION_START CTOR
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Private CTor, for streaming support. Only called by framework code. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StockItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With the Fast serialization setting, the related entities are not read here,
			// matching GetObjectData, which does not write them in that mode. Both methods must
			// keep the same three names, or deserialization fails to find a value.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._stockItemGroup = (StockItemGroupEntity)info.GetValue("_stockItemGroup", typeof(StockItemGroupEntity));
				if(this._stockItemGroup!=null)
				{
					// Hooking AfterSave again lets the handler react when a restored related
					// entity is saved, for example when it gets a new key. Deserialization does
					// not carry event subscriptions.
					this._stockItemGroup.AfterSave+=OnEntityAfterSave;
				}
				this._unitsType_ = (UnitsTypeEntity)info.GetValue("_unitsType_", typeof(UnitsTypeEntity));
				if(this._unitsType_!=null)
				{
					this._unitsType_.AfterSave+=OnEntityAfterSave;
				}
				this._unitsType = (UnitsTypeEntity)info.GetValue("_unitsType", typeof(UnitsTypeEntity));
				if(this._unitsType!=null)
				{
					this._unitsType.AfterSave+=OnEntityAfterSave;
				}

				// This runs after all three members are restored, so the fixup sees the complete
				// set of related references.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset and if that entity has m:1 related entities pointing to it, these
		/// are set to NULL / removed as well, breadth first. </summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key value was changed directly, so the cached related entity no longer
			// matches it. The first argument (true) tells the old related entity to drop this one.
			// The second (false) leaves the FK field alone, because it already holds the new value
			// the caller just set.
			switch((StockItemFieldIndex)fieldIndex)
			{
				case StockItemFieldIndex.StockItemGroupId:
					DesetupSyncStockItemGroup(true, false);
					break;
				case StockItemFieldIndex.ItemUnitsTypeId:
					DesetupSyncUnitsType(true, false);
					break;
				case StockItemFieldIndex.PortionUnitsTypeId:
					DesetupSyncUnitsType_(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is used in linq query execution and model validation.</summary>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Prefetch logic passes the names listed in MemberNames. An unknown name is ignored
			// silently. The cast throws if the entity passed is of the wrong type.
			switch(propertyName)
			{
				case "StockItemGroup":
					this.StockItemGroup = (StockItemGroupEntity)entity;
					break;
				case "UnitsType_":
					this.UnitsType_ = (UnitsTypeEntity)entity;
					break;
				case "UnitsType":
					this.UnitsType = (UnitsTypeEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular entity. Used internally by backreferencing properties. </summary>
		/// <param name="fieldName">Name of the field for which to retrieve the relations</param>
		/// <returns>the collection of IEntityRelation objects which represent the field's relations with other entities.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a particular entity. Used internally by backreferencing properties. </summary>
		/// <param name="fieldName">Name of the field which has to be returned.</param>
		/// <returns>the collection of IEntityRelation objects which represent the field's relations with other entities.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. An unknown field name yields an empty
			// collection rather than null, so callers that index [0] only work with the three
			// names below.
			RelationCollection relations = new RelationCollection();	
			switch(fieldName)
			{
				case "StockItemGroup":
					relations.Add(StockItemEntity.Relations.StockItemGroupEntityUsingStockItemGroupId);
					break;
				case "UnitsType_":
					// "UnitsType_" is joined on PortionUnitsTypeId.
					relations.Add(StockItemEntity.Relations.UnitsTypeEntityUsingPortionUnitsTypeId);
					break;
				case "UnitsType":
					// "UnitsType" is joined on ItemUnitsTypeId.
					relations.Add(StockItemEntity.Relations.UnitsTypeEntityUsingItemUnitsTypeId);
					break;
				default:
					break;
			}
			return relations;			
		}


		/// <summary>Checks if the passed in one-way relation, which is in relation with this entity is still referenced, and it shouldn't be de-attached.</summary>
		/// <param name="propertyName">Name of the one-way relation to check</param>
		/// <returns>true if the relation isn't referenced anymore and can be detached, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared on this entity, so the count stays zero and the
			// answer comes from the base class alone.
			int numberOfFoundReferences = 0;
			switch(propertyName)
			{
				default:
					// none found, below call will check the subclass' implementation
					break;
			}
			return (numberOfFoundReferences!=0) || base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unknown names are ignored. Each known name is routed through its SetupSync method,
			// which also detaches whatever entity was held before.
			switch(fieldName)
			{
				case "StockItemGroup":
					SetupSyncStockItemGroup(relatedEntity);
					break;
				case "UnitsType_":
					SetupSyncUnitsType_(relatedEntity);
					break;
				case "UnitsType":
					SetupSyncUnitsType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property. Pass the entity in relatedEntity, so it can be checked whether it can be removed as an orphan.</summary>
		/// <param name="relatedEntity">Entity which is currently related to this entity. This entity will be unset.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will call an extra method on the related entity to unset this entity reference or back reference.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The call here comes from the related side, so the first argument is false:
			// signalling back would bounce the unset to the entity that started it. The second
			// argument (true) clears the matching FK field so it no longer points at the detached
			// entity.
			switch(fieldName)
			{
				case "StockItemGroup":
					DesetupSyncStockItemGroup(false, true);
					break;
				case "UnitsType_":
					DesetupSyncUnitsType_(false, true);
					break;
				case "UnitsType":
					DesetupSyncUnitsType(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, contained in the member variables of this entity. E.g. all 1:1 related entities.</summary>
		/// <returns>List of all entities this entity has a reference to.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no 1:1 or 1:n members, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities, referencing this entity. E.g. all entities which have a m:1 relation to this entity.</summary>
		/// <returns>List of all entities referencing this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The three related entities sit on the primary key side of their relations, so they
			// are listed here as the entities this one depends on. Members that are null are
			// skipped, so the list may be empty.
			if(_stockItemGroup!=null)
			{
				toReturn.Add(_stockItemGroup);
			}
			if(_unitsType_!=null)
			{
				toReturn.Add(_unitsType_);
			}
			if(_unitsType!=null)
			{
				toReturn.Add(_unitsType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections, contained in the member variables of this entity. E.g. all 1:n related entities.</summary>
		/// <returns>List of all EntityCollections this entity has 1:1/1:n relation with.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No entity collection members exist, so this always returns an empty list.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization process of the actual instance data.</summary>
		/// <param name="info">Serialization data container.</param>
		/// <param name="context">Streaming context</param>
		/// <remarks>Data of related entities doesn't have to be added, this is done by creating a hashtable with all related entities.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// These names and their order of meaning must match the deserialization constructor.
			// An entity marked for deletion writes null for each relation, so its related entities
			// are not carried along.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_stockItemGroup", (!this.MarkedForDeletion?_stockItemGroup:null));
				info.AddValue("_unitsType_", (!this.MarkedForDeletion?_unitsType_:null));
				info.AddValue("_unitsType", (!this.MarkedForDeletion?_unitsType:null));
			
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base class serializes the field values after the related references are added.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Determines whether the entity field with the specified index is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original value of the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(StockItemFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field at the given index in the current Fields
			// collection.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the entity field with the specified index is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(StockItemFieldIndex fieldIndex)
		{
			// This checks the current value, which may differ from the value last fetched from the
			// database.
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}


		/// <summary>Gets all relations of this entity, as a list of EntityRelation objects.</summary>
		/// <returns>List with all relations of this Entity object.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new StockItemRelations().GetAllRelations();
		}		
				
		/// <summary>Returns a new IRelationPredicateBucket object loaded with the information necessary to use a filtered related entity property.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoStockItemGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current StockItemGroupId value, which may be set even when no
			// related entity has been loaded yet.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StockItemGroupFields.ItemGroupId, null, ComparisonOperator.Equal, this.StockItemGroupId));
			return bucket;
		}
		
	
		/// <summary>Returns a new IRelationPredicateBucket object loaded with the information necessary to use a filtered related entity property.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUnitsType_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// PortionUnitsTypeId is nullable; when it holds no value, the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UnitsTypeFields.UnitTypeId, null, ComparisonOperator.Equal, this.PortionUnitsTypeId));
			return bucket;
		}
		
	
		/// <summary>Returns a new IRelationPredicateBucket object loaded with the information necessary to use a filtered related entity property.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUnitsType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from ItemUnitsTypeId, the non-nullable key of the item units
			// relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UnitsTypeFields.UnitTypeId, null, ComparisonOperator.Equal, this.ItemUnitsTypeId));
			return bucket;
		}
		
		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.StockItemEntity);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(StockItemEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// All three keys are always present, even when the value is null, so callers can index
			// by name without first checking for the key.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("StockItemGroup", _stockItemGroup);
			toReturn.Add("UnitsType_", _unitsType_);
			toReturn.Add("UnitsType", _unitsType);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are present join this entity's context. Null members are
			// skipped.
			if(_stockItemGroup!=null)
			{
				_stockItemGroup.ActiveContext = this.ActiveContext;
			}
			if(_unitsType_!=null)
			{
				_unitsType_.ActiveContext = this.ActiveContext;
			}
			if(_unitsType!=null)
			{
				_unitsType.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All three related references start empty, so a new entity holds no graph until one
			// is assigned or prefetched.
			_stockItemGroup = null;
			_unitsType_ = null;
			_unitsType = null;
			// Dependency injection runs after the members are reset, so anything injected is not
			// overwritten by the nulling above.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary, so a lookup by any field name
			// finds an entry instead of failing. Adding the same field name twice would throw
			// ArgumentException when the type first loads, so each name may appear only once.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StockItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StockItemGroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrefSupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemUnitsTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BulkQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BulkCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortionUnitsTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortionQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortionCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfPortions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutrientFat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutrientSugar", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutrientSodium", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutrientEnergy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _stockItemGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncStockItemGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The group relation is many-to-one from this side. The back-reference name
			// "StockItem" and the StockItemGroupId field index tell the related entity and the FK
			// reset which member and column to clear. The member is nulled only after the
			// framework has unhooked the handler from the old instance.
			this.PerformDesetupSyncRelatedEntity( _stockItemGroup, new PropertyChangedEventHandler( OnStockItemGroupPropertyChanged ), "StockItemGroup", StockItemEntity.Relations.StockItemGroupEntityUsingStockItemGroupId, true, signalRelatedEntity, "StockItem", resetFKFields, new int[] { (int)StockItemFieldIndex.StockItemGroupId } );
			_stockItemGroup = null;
		}

		/// <summary> setups the sync logic for member _stockItemGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncStockItemGroup(IEntity2 relatedEntity)
		{
			// Assigning the instance already held does nothing, so no handlers are unhooked or
			// re-hooked. Otherwise the old entity is detached first with FK reset and signalling.
			// Only then is the new one stored and hooked up, so at most one related instance is
			// ever wired at a time.
			if(_stockItemGroup!=relatedEntity)
			{
				DesetupSyncStockItemGroup(true, true);
				_stockItemGroup = (StockItemGroupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _stockItemGroup, new PropertyChangedEventHandler( OnStockItemGroupPropertyChanged ), "StockItemGroup", StockItemEntity.Relations.StockItemGroupEntityUsingStockItemGroupId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnStockItemGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related group is watched, so every change event is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _unitsType_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUnitsType_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "UnitsType_" member follows PortionUnitsTypeId, not ItemUnitsTypeId, and its
			// back-reference name is "StockItem_". Mixing these up with the "UnitsType" pair would
			// clear the wrong foreign key column, because both relations point at the same
			// UnitsType entity type.
			this.PerformDesetupSyncRelatedEntity( _unitsType_, new PropertyChangedEventHandler( OnUnitsType_PropertyChanged ), "UnitsType_", StockItemEntity.Relations.UnitsTypeEntityUsingPortionUnitsTypeId, true, signalRelatedEntity, "StockItem_", resetFKFields, new int[] { (int)StockItemFieldIndex.PortionUnitsTypeId } );
			_unitsType_ = null;
		}

		/// <summary> setups the sync logic for member _unitsType_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUnitsType_(IEntity2 relatedEntity)
		{
			// Same rule as the group relation: reassigning the same instance is a no-op, and any
			// previous portion units entity is fully detached before the new one is attached.
			if(_unitsType_!=relatedEntity)
			{
				DesetupSyncUnitsType_(true, true);
				_unitsType_ = (UnitsTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _unitsType_, new PropertyChangedEventHandler( OnUnitsType_PropertyChanged ), "UnitsType_", StockItemEntity.Relations.UnitsTypeEntityUsingPortionUnitsTypeId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUnitsType_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _unitsType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUnitsType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "UnitsType" member follows ItemUnitsTypeId and uses the back-reference name
			// "StockItem". That name is distinct from the "StockItem_" used for the portion units
			// relation.
			this.PerformDesetupSyncRelatedEntity( _unitsType, new PropertyChangedEventHandler( OnUnitsTypePropertyChanged ), "UnitsType", StockItemEntity.Relations.UnitsTypeEntityUsingItemUnitsTypeId, true, signalRelatedEntity, "StockItem", resetFKFields, new int[] { (int)StockItemFieldIndex.ItemUnitsTypeId } );
			_unitsType = null;
		}

		/// <summary> setups the sync logic for member _unitsType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUnitsType(IEntity2 relatedEntity)
		{
			// Same rule for the item units relation: a different instance replaces the old one
			// only after the old one is detached.
			if(_unitsType!=relatedEntity)
			{
				DesetupSyncUnitsType(true, true);
				_unitsType = (UnitsTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _unitsType, new PropertyChangedEventHandler( OnUnitsTypePropertyChanged ), "UnitsType", StockItemEntity.Relations.UnitsTypeEntityUsingItemUnitsTypeId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUnitsTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields are set before IsNew and the validator, and
			// InitClassMembers runs last, after the entity has its fields. OnInitializing and
			// OnInitialized bracket the whole setup.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static StockItemRelations Relations
		{
			// A new relations object is returned on every read, so callers never share or change a
			// common instance.
			get	{ return new StockItemRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			// The same static dictionary is handed to every caller. Changing it at runtime changes
			// it for all instances.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItemGroup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStockItemGroup
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "StockItemGroup". The path is many-to-one and is built anew on each read.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(StockItemGroupEntityFactory))),	(IEntityRelation)GetRelationsForField("StockItemGroup")[0], (int)EllaLio.EntityType.StockItemEntity, (int)EllaLio.EntityType.StockItemGroupEntity, 0, null, null, null, null, "StockItemGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UnitsType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUnitsType_
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "UnitsType_"; this path loads the portion units entity.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("UnitsType_")[0], (int)EllaLio.EntityType.StockItemEntity, (int)EllaLio.EntityType.UnitsTypeEntity, 0, null, null, null, null, "UnitsType_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UnitsType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUnitsType
		{
			get
			{
				// Index [0] relies on GetRelationsForField returning exactly one relation for
				// "UnitsType"; this path loads the item units entity.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory))),	(IEntityRelation)GetRelationsForField("UnitsType")[0], (int)EllaLio.EntityType.StockItemEntity, (int)EllaLio.EntityType.UnitsTypeEntity, 0, null, null, null, null, "UnitsType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The StockItemId property of the Entity StockItem</summary>
		public virtual System.Int32 StockItemId
		{
			// The second argument (true) returns the type default when the field is null, so the
			// cast to a non-nullable Int32 does not throw on a new entity.
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.StockItemId, true); }
			set	{ SetValue((int)StockItemFieldIndex.StockItemId, value); }
		}

		/// <summary> The StockItemGroupId property of the Entity StockItem</summary>
		public virtual System.Int32 StockItemGroupId
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.StockItemGroupId, true); }
			// Changing this FK detaches any cached StockItemGroup entity through
			// PerformDesyncSetupFKFieldChange.
			set	{ SetValue((int)StockItemFieldIndex.StockItemGroupId, value); }
		}

		/// <summary> The PrefSupplierId property of the Entity StockItem</summary>
		public virtual System.Int32 PrefSupplierId
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.PrefSupplierId, true); }
			set	{ SetValue((int)StockItemFieldIndex.PrefSupplierId, value); }
		}

		/// <summary> The ItemCode property of the Entity StockItem</summary>
		public virtual System.String ItemCode
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ItemCode, true); }
			set	{ SetValue((int)StockItemFieldIndex.ItemCode, value); }
		}

		/// <summary> The Upc property of the Entity StockItem</summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Upc, true); }
			set	{ SetValue((int)StockItemFieldIndex.Upc, value); }
		}

		/// <summary> The ItemDescription property of the Entity StockItem</summary>
		public virtual System.String ItemDescription
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.ItemDescription, true); }
			set	{ SetValue((int)StockItemFieldIndex.ItemDescription, value); }
		}

		/// <summary> The ItemUnitsTypeId property of the Entity StockItem</summary>
		public virtual System.Int32 ItemUnitsTypeId
		{
			// This is the FK for the "UnitsType" relation. Changing it detaches the cached item
			// units entity.
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.ItemUnitsTypeId, true); }
			set	{ SetValue((int)StockItemFieldIndex.ItemUnitsTypeId, value); }
		}

		/// <summary> The ItemQty property of the Entity StockItem</summary>
		public virtual Nullable<System.Int32> ItemQty
		{
			// The second argument (false) keeps null as null, matching the Nullable return type; a
			// value-typed default would hide the missing value.
			get { return (Nullable<System.Int32>)GetValue((int)StockItemFieldIndex.ItemQty, false); }
			set	{ SetValue((int)StockItemFieldIndex.ItemQty, value); }
		}

		/// <summary> The ItemCost property of the Entity StockItem</summary>
		public virtual System.String ItemCost
		{
			// ItemCost is read with the default requested, like the other string fields, while the
			// other cost fields are nullable decimals.
			get { return (System.String)GetValue((int)StockItemFieldIndex.ItemCost, true); }
			set	{ SetValue((int)StockItemFieldIndex.ItemCost, value); }
		}

		/// <summary> The BulkQty property of the Entity StockItem</summary>
		public virtual Nullable<System.Int32> BulkQty
		{
			get { return (Nullable<System.Int32>)GetValue((int)StockItemFieldIndex.BulkQty, false); }
			set	{ SetValue((int)StockItemFieldIndex.BulkQty, value); }
		}

		/// <summary> The BulkCost property of the Entity StockItem</summary>
		public virtual Nullable<System.Decimal> BulkCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StockItemFieldIndex.BulkCost, false); }
			set	{ SetValue((int)StockItemFieldIndex.BulkCost, value); }
		}

		/// <summary> The PortionUnitsTypeId property of the Entity StockItem</summary>
		public virtual Nullable<System.Int32> PortionUnitsTypeId
		{
			// This is the FK for the "UnitsType_" relation. Changing it runs
			// PerformDesyncSetupFKFieldChange, which detaches the cached portion units entity.
			get { return (Nullable<System.Int32>)GetValue((int)StockItemFieldIndex.PortionUnitsTypeId, false); }
			set	{ SetValue((int)StockItemFieldIndex.PortionUnitsTypeId, value); }
		}

		/// <summary> The PortionQty property of the Entity StockItem</summary>
		public virtual Nullable<System.Int32> PortionQty
		{
			get { return (Nullable<System.Int32>)GetValue((int)StockItemFieldIndex.PortionQty, false); }
			set	{ SetValue((int)StockItemFieldIndex.PortionQty, value); }
		}

		/// <summary> The PortionCost property of the Entity StockItem</summary>
		public virtual Nullable<System.Decimal> PortionCost
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StockItemFieldIndex.PortionCost, false); }
			set	{ SetValue((int)StockItemFieldIndex.PortionCost, value); }
		}

		/// <summary> The NumberOfPortions property of the Entity StockItem</summary>
		public virtual Nullable<System.Int32> NumberOfPortions
		{
			get { return (Nullable<System.Int32>)GetValue((int)StockItemFieldIndex.NumberOfPortions, false); }
			set	{ SetValue((int)StockItemFieldIndex.NumberOfPortions, value); }
		}

		/// <summary> The NutrientFat property of the Entity StockItem</summary>
		public virtual Nullable<System.Decimal> NutrientFat
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StockItemFieldIndex.NutrientFat, false); }
			set	{ SetValue((int)StockItemFieldIndex.NutrientFat, value); }
		}

		/// <summary> The NutrientSugar property of the Entity StockItem</summary>
		public virtual Nullable<System.Decimal> NutrientSugar
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StockItemFieldIndex.NutrientSugar, false); }
			set	{ SetValue((int)StockItemFieldIndex.NutrientSugar, value); }
		}

		/// <summary> The NutrientSodium property of the Entity StockItem</summary>
		public virtual Nullable<System.Decimal> NutrientSodium
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StockItemFieldIndex.NutrientSodium, false); }
			set	{ SetValue((int)StockItemFieldIndex.NutrientSodium, value); }
		}

		/// <summary> The NutrientEnergy property of the Entity StockItem</summary>
		public virtual Nullable<System.Decimal> NutrientEnergy
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StockItemFieldIndex.NutrientEnergy, false); }
			set	{ SetValue((int)StockItemFieldIndex.NutrientEnergy, value); }
		}

		/// <summary> The SchoolId property of the Entity StockItem</summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)StockItemFieldIndex.SchoolId, true); }
			set	{ SetValue((int)StockItemFieldIndex.SchoolId, value); }
		}

		/// <summary> The Dlu property of the Entity StockItem</summary>
		public virtual System.DateTime Dlu
		{
			// With the default requested, a field that has never been set reads as
			// DateTime.MinValue, not null.
			get { return (System.DateTime)GetValue((int)StockItemFieldIndex.Dlu, true); }
			set	{ SetValue((int)StockItemFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity StockItem</summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)StockItemFieldIndex.Ulu, true); }
			set	{ SetValue((int)StockItemFieldIndex.Ulu, value); }
		}

		/// <summary> Gets / sets related entity of type 'StockItemGroupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual StockItemGroupEntity StockItemGroup
		{
			get	{ return _stockItemGroup; }
			set
			{
				// While deserializing, the graph is rebuilt locally, so the sync is set up
				// directly without calling into the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncStockItemGroup(value);
				}
				else
				{
					// Outside deserialization, the change goes through the related entity, so its
					// side of the relation is updated too. Setting null when nothing is held does
					// nothing. Setting the instance already held also does nothing.
					if(value==null)
					{
						if(_stockItemGroup != null)
						{
							_stockItemGroup.UnsetRelatedEntity(this, "StockItem");
						}
					}
					else
					{
						if(_stockItemGroup!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "StockItem");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UnitsTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UnitsTypeEntity UnitsType_
		{
			get	{ return _unitsType_; }
			set
			{
				// Deserializing rebuilds the link directly; at other times the related entity is
				// asked to set or unset this one under "StockItem_".
				if(this.IsDeserializing)
				{
					SetupSyncUnitsType_(value);
				}
				else
				{
					if(value==null)
					{
						if(_unitsType_ != null)
						{
							_unitsType_.UnsetRelatedEntity(this, "StockItem_");
						}
					}
					else
					{
						if(_unitsType_!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "StockItem_");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UnitsTypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual UnitsTypeEntity UnitsType
		{
			get	{ return _unitsType; }
			set
			{
				// Deserializing rebuilds the link directly; at other times the related entity is
				// asked to set or unset this one under "StockItem".
				if(this.IsDeserializing)
				{
					SetupSyncUnitsType(value);
				}
				else
				{
					if(value==null)
					{
						if(_unitsType != null)
						{
							_unitsType.UnsetRelatedEntity(this, "StockItem");
						}
					}
					else
					{
						if(_unitsType!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "StockItem");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is not part of any inheritance hierarchy, so it is never treated as a
			// subtype.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EllaLio.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EllaLio.EntityType.StockItemEntity; }
		}

		#endregion

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
