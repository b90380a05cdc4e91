using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Runtime.Serialization;
using System.Security.Permissions;

using System.Xml.Serialization;
using System.Xml.Schema;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'StockItemGroup'.<br/><br/>
	/// </summary>
	[Serializable]
	public class StockItemGroupEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<StockItemEntity>		_stockItem;
		private EntityCollection<UnitsTypeEntity>		_unitsTypeCollectionViaStockItem_;
		private EntityCollection<UnitsTypeEntity>		_unitsTypeCollectionViaStockItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary> Static Class Constructor, which sets up the custom properties</summary>
		static StockItemGroupEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemGroupEntity"/> class.</summary>
		public StockItemGroupEntity():base("StockItemGroupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemGroupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StockItemGroupEntity(IEntityFields2 fields):base("StockItemGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemGroupEntity"/> class using the passed in validator to validate the entity.</summary>
		/// <param name="validator">Validator.</param>
		public StockItemGroupEntity(IValidator validator):base("StockItemGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemGroupEntity"/> class</summary>
		/// <param name="itemGroupId">PK value for StockItemGroup which data should be fetched into this StockItemGroup object</param>
		public StockItemGroupEntity(System.Int32 itemGroupId):base("StockItemGroupEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key value. No data is read here, and the entity stays marked
			// as new.
			this.ItemGroupId = itemGroupId;
		}

		/// <summary>Initializes a new instance of the <see cref="StockItemGroupEntity"/> class</summary>
		/// <param name="itemGroupId">PK value for StockItemGroup which data should be fetched into this StockItemGroup object</param>
		/// <param name="validator">The custom validator object for this StockItemGroupEntity</param>
		public StockItemGroupEntity(System.Int32 itemGroupId, IValidator validator):base("StockItemGroupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ItemGroupId = itemGroupId;
		}

		/// <summary>Deserialization constructor for StockItemGroupEntity</summary>
		/// <param name="info">The SerializationInfo to use to deserialize this instance.</param>
		/// <param name="context">The StreamingContext to use when deserializing this instance.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StockItemGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not stored in the SerializationInfo, so
			// they are read back only in the other modes. This matches the check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// The key names and casts must mirror GetObjectData exactly. A missing key makes
				// GetValue throw.
				_stockItem = (EntityCollection<StockItemEntity>)info.GetValue("_stockItem", typeof(EntityCollection<StockItemEntity>));
				_unitsTypeCollectionViaStockItem_ = (EntityCollection<UnitsTypeEntity>)info.GetValue("_unitsTypeCollectionViaStockItem_", typeof(EntityCollection<UnitsTypeEntity>));
				_unitsTypeCollectionViaStockItem = (EntityCollection<UnitsTypeEntity>)info.GetValue("_unitsTypeCollectionViaStockItem", typeof(EntityCollection<UnitsTypeEntity>));
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			StockItemGroupFieldIndex fieldIndexEnum = (StockItemGroupFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);

		}
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary>Performs the logic to set a related entity property/collection using an RDBMS field mapping.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored silently, with no exception.
			switch(propertyName)
			{
				case "StockItem":
					this.StockItem.Add((StockItemEntity)entity);
					break;
				case "UnitsTypeCollectionViaStockItem_":
					// The m:n collection is read-only to callers, so the lock is lifted only long
					// enough to add the fetched entity and then put back. Dropping the restore
					// would leave it open to edits that are never saved.
					this.UnitsTypeCollectionViaStockItem_.IsReadOnly = false;
					this.UnitsTypeCollectionViaStockItem_.Add((UnitsTypeEntity)entity);
					this.UnitsTypeCollectionViaStockItem_.IsReadOnly = true;
					break;
				case "UnitsTypeCollectionViaStockItem":
					this.UnitsTypeCollectionViaStockItem.IsReadOnly = false;
					this.UnitsTypeCollectionViaStockItem.Add((UnitsTypeEntity)entity);
					this.UnitsTypeCollectionViaStockItem.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has with other entities, for a requested field of type entity.</summary>
		/// <remarks>If a field requested doesn't exist an empty relation set will be returned.</remarks>
		/// <param name="fieldName">Name of the field to get the relations of</param>
		/// <returns>RelationCollection with all the relations to achieve the requested entity</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this type of entity has with other entity types, for a requested field name of the entity type.</summary>
		/// <remarks>If a field requested doesn't exist an empty relation set will be returned.</remarks>
		/// <param name="fieldName">Name of the field to get the relations of</param>
		/// <returns>RelationCollection with all the relations to achieve the requested entity for the passed in fieldname</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "StockItem":
					// The plain 1:n relation needs no aliases because it is used as a single join.
					toReturn.Add(Relations.StockItemEntityUsingStockItemGroupId);
					break;
				case "UnitsTypeCollectionViaStockItem_":
					// The first alias, "StockItemGroupEntity__", must match the alias in the
					// predicate built by GetRelationInfoUnitsTypeCollectionViaStockItem_. The
					// "StockItem_" alias on both relations chains the second join from the same
					// stock item row.
					toReturn.Add(Relations.StockItemEntityUsingStockItemGroupId, "StockItemGroupEntity__", "StockItem_", JoinHint.None);
					toReturn.Add(StockItemEntity.Relations.UnitsTypeEntityUsingPortionUnitsTypeId, "StockItem_", string.Empty, JoinHint.None);
					break;
				case "UnitsTypeCollectionViaStockItem":
					// Same alias scheme as the portion-units path, but this join goes through the
					// item units type column instead.
					toReturn.Add(Relations.StockItemEntityUsingStockItemGroupId, "StockItemGroupEntity__", "StockItem_", JoinHint.None);
					toReturn.Add(StockItemEntity.Relations.UnitsTypeEntityUsingItemUnitsTypeId, "StockItem_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		#region ISerializable Members
		
		/// <summary>Check one way relations for entity instantiation (test relations which can be tested by only checking a single entity instance for relation existence).</summary>
		/// <param name="propertyName">The property which represents the relation.</param>
		/// <returns>true if the relation was present, otherwise the result of the base check.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelationsFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no one-way relations, so the answer always comes from the base
			// check.
			return numberOfRelationsFound>0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field where the mapping is targeting the entity class of the entity to add a relation with</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the 1:n stock item relation can be set this way. The m:n collections are
				// filled through fetching.
				case "StockItem":
					this.StockItem.Add((StockItemEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which maps on the fieldname specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the property of the entity to update. </param>
		/// <param name="signalRelatedEntityManyToOne">When set it will signal the related entity that this entity is already unset.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "StockItem":
					// Removes the stock item from the collection. The flag controls whether the
					// stock item is told that its many-to-one side is already unset.
					this.PerformRelatedEntityRemoval(StockItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references made to other entities which have to be removed first. This means other entities point (using their field(s)) to 
		/// this entity via many-to-one kind of relations. This list is used in a recursive delete, to first remove those entity references, breaking the 
		/// relation(s).</summary>
		/// <returns>List with entity references.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No other entity depends on this one through a many-to-one reference that must be
			// cleared first, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references to other entities which have to be removed after this entity is removed. This list is used in a recursive delete, but only to remove 
		/// entities related to it via 1:1 relations. No entity is deleted in this recursion. </summary>
		/// <returns>List with entity references.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// No 1:1 relations exist, so there is never anything to remove after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with EntityCollections stored in this Entity, which reference Entities using their fields.</summary>
		/// <returns>List with EntityCollections with Entities which have to be saved after this entity is saved. collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the stock items are returned for saving after this entity. The two units-type
			// collections are derived views and are never saved from here.
			toReturn.Add(this.StockItem);
			return toReturn;
		}
		
		/// <summary>Serializes this entity using the standard .NET binary serialization interface using the passed in info object</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">the streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// Empty collections, and those of an entity marked for deletion, are written as
				// null to keep the payload small. The key strings must stay identical to those
				// read in the deserialization constructor.
				info.AddValue("_stockItem", ((_stockItem!=null) && (_stockItem.Count>0) && !this.MarkedForDeletion)?_stockItem:null);
				info.AddValue("_unitsTypeCollectionViaStockItem_", ((_unitsTypeCollectionViaStockItem_!=null) && (_unitsTypeCollectionViaStockItem_.Count>0) && !this.MarkedForDeletion)?_unitsTypeCollectionViaStockItem_:null);
				info.AddValue("_unitsTypeCollectionViaStockItem", ((_unitsTypeCollectionViaStockItem!=null) && (_unitsTypeCollectionViaStockItem.Count>0) && !this.MarkedForDeletion)?_unitsTypeCollectionViaStockItem:null);
			}

			// The base data is always written, whatever the optimization mode, after the
			// collections.
			base.GetObjectData(info, context);
		}

		#endregion
		
		/// <summary>Tests the original value of the field with the index passed in for null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(StockItemGroupFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Tests the current value of the field with the index passed in for null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>True if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(StockItemGroupFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the StockItemGroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list with all the relations the StockItemGroupEntity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new StockItemGroupRelations().GetAllRelations();
		}

		#region Custom Relation type specific code
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so the related entities can be
		/// fetched. Usable for prefetch paths or a plain fetch of the related entities.</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStockItem() 
		{ 
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters stock items on this group's current ItemGroupId. A new entity whose key is
			// not yet set matches on the field's default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StockItemFields.StockItemGroupId, null, ComparisonOperator.Equal, this.ItemGroupId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so a containing IEntityCollection object
		/// can be filled which contains this related entity. Usable for prefetch paths or a plain fetch of an IEntityCollection object filled with entities of this type.</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUnitsTypeCollectionViaStockItem_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UnitsTypeCollectionViaStockItem_"));
			// The alias must equal the one given to the group side of the relations added above,
			// or the filter would not bind to the joined group table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StockItemGroupFields.ItemGroupId, null, ComparisonOperator.Equal, this.ItemGroupId, "StockItemGroupEntity__"));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection so a containing IEntityCollection object
		/// can be filled which contains this related entity. Usable for prefetch paths or a plain fetch of an IEntityCollection object filled with entities of this type.</summary>
		/// <returns>IRelationPredicateBucket ready for use.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUnitsTypeCollectionViaStockItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UnitsTypeCollectionViaStockItem"));
			// The alias must match "StockItemGroupEntity__" from GetRelationsForField, as in the
			// portion-units bucket.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StockItemGroupFields.ItemGroupId, null, ComparisonOperator.Equal, this.ItemGroupId, "StockItemGroupEntity__"));
			return bucket;
		}


		#endregion
	
		/// <summary>Creates the Fields collection object and initializes all Field objects in it for this entity.</summary>
		/// <returns>Fully initialized IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.StockItemGroupEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue instance which is used by this instance to retrieve default values from.</summary>
		/// <returns>
		/// Returns new TypeDefaultValue instance.
		/// </returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the EntityFactory object which is able to create StockItemGroupEntity object instances of this type.</summary>
		/// <returns>Fully initialized IEntityFactory2 object able to create StockItemGroupEntity object instances.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(StockItemGroupEntityFactory));
		}
		/// <summary> Adds the member collections to queue. Used by DataAccessAdapter for dependency resolving lists.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order (stock items, portion units, item units) must match the dequeue
			// order in GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Otherwise the collections are cast into the wrong fields.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_stockItem);
			collectionsQueue.Enqueue(_unitsTypeCollectionViaStockItem_);
			collectionsQueue.Enqueue(_unitsTypeCollectionViaStockItem);
		}

		/// <summary> Gets from a queue the member collections. Used by DataAccessAdapter for dependency resolving lists.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued. The base call runs first
			// so that base-class members are taken off the queue first.
			_stockItem = (EntityCollection<StockItemEntity>)collectionsQueue.Dequeue();
			_unitsTypeCollectionViaStockItem_ = (EntityCollection<UnitsTypeEntity>)collectionsQueue.Dequeue();
			_unitsTypeCollectionViaStockItem = (EntityCollection<UnitsTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even when it is empty, because
			// collections are created lazily on first access.
			if((_stockItem != null))
				return true;
			if((_unitsTypeCollectionViaStockItem_ != null))
				return true;
			if((_unitsTypeCollectionViaStockItem != null))
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue. Used by dependency resolving logic in DataAccessAdapter.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which keeps track of whether a collection is required, for dependency graph solving.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection takes one flag from requiredQueue, in the same three-member order.
			// When the flag is false, null is queued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StockItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UnitsTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UnitsTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory))) : null);
		}

		/// <summary>Returns the related data of this entity, keyed by member name.</summary>
		/// <returns>Dictionary with the related entity collections of this entity.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Values may be null when a collection was never accessed or fetched.
			toReturn.Add("StockItem", _stockItem);
			toReturn.Add("UnitsTypeCollectionViaStockItem_", _unitsTypeCollectionViaStockItem_);
			toReturn.Add("UnitsTypeCollectionViaStockItem", _unitsTypeCollectionViaStockItem);
			return toReturn;
		}

		/// <summary>Adds sub-entities which are available in resp. fields to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections already created are given the context. Ones created later do not
			// pick it up here.
			if(_stockItem != null)
			{
				_stockItem.ActiveContext = base.ActiveContext;
			}
			if(_unitsTypeCollectionViaStockItem_ != null)
			{
				_unitsTypeCollectionViaStockItem_.ActiveContext = base.ActiveContext;
			}
			if(_unitsTypeCollectionViaStockItem != null)
			{
				_unitsTypeCollectionViaStockItem.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Collections start as null and are created on first property access. That is why the
			// code guarding them elsewhere checks for null.
			_stockItem = null;
			_unitsTypeCollectionViaStockItem_ = null;
			_unitsTypeCollectionViaStockItem = null;

			// Injection runs after the collections are reset, and the completion hook runs last,
			// so the hook sees a fully initialized entity.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Adds one empty table per field name. Keys must be unique, since Dictionary.Add
			// throws on a duplicate.
			_fieldsCustomProperties.Add("ItemGroupId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemGroupName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StockItemGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers runs, because dependency injection
			// and the completion hook may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		

		/// <summary>Returns a new instance of the StockItemGroupRelations class, which contains all relations of this type of entity.</summary>
		public static StockItemGroupRelations Relations { get { return new StockItemGroupRelations(); } }
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by LLBLGen internally, but could be used by developers as well.</remarks>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StockItem' over the 1:n relation: StockItemGroup.ItemGroupId - StockItem.StockItemGroupId</summary>
		public static IPrefetchPathElement2 PrefetchPathStockItem { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StockItemEntityFactory))), (IEntityRelation)GetRelationsForField("StockItem")[0], (int)EllaLio.EntityType.StockItemGroupEntity, (int)EllaLio.EntityType.StockItemEntity, 0, null, null, null, null, "StockItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UnitsType' over the m:n relation via StockItem, using its portion units type.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUnitsTypeCollectionViaStockItem_
		{
			get
			{
				// Relations returns a new object on each call, so setting aliases here does not
				// change relations used elsewhere. "StockItem_" matches the alias in the relations
				// from GetRelationsForField.
				IEntityRelation intermediateRelation = Relations.StockItemEntityUsingStockItemGroupId;
				intermediateRelation.SetAliases(string.Empty, "StockItem_");
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<UnitsTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.StockItemGroupEntity, (int)EllaLio.EntityType.UnitsTypeEntity, 0, null, null, GetRelationsForField("UnitsTypeCollectionViaStockItem_"), null, "UnitsTypeCollectionViaStockItem_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UnitsType' over the m:n relation via StockItem, using its item units type.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathUnitsTypeCollectionViaStockItem
		{
			get
			{
				// A fresh relation instance is aliased here, as in the portion-units prefetch
				// path, so the aliases agree with
				// GetRelationsForField("UnitsTypeCollectionViaStockItem").
				IEntityRelation intermediateRelation = Relations.StockItemEntityUsingStockItemGroupId;
				intermediateRelation.SetAliases(string.Empty, "StockItem_");
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<UnitsTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.StockItemGroupEntity, (int)EllaLio.EntityType.UnitsTypeEntity, 0, null, null, GetRelationsForField("UnitsTypeCollectionViaStockItem"), null, "UnitsTypeCollectionViaStockItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by LLBLGen internally, but could be used by developers as well.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return StockItemGroupEntity.CustomProperties;}	}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type.</summary>
		/// <remarks>Used by LLBLGen internally, but could be used by developers as well.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this entity instance.</summary>
		/// <remarks>Used by LLBLGen internally, but could be used by developers as well.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}	}

		/// <summary>The ItemGroupId property of the Entity StockItemGroup<br/><br/></summary>
		public virtual System.Int32 ItemGroupId
		{
			get { return (System.Int32)GetValue((int)StockItemGroupFieldIndex.ItemGroupId, true); }
			set	{ SetValue((int)StockItemGroupFieldIndex.ItemGroupId, value); }
		}

		/// <summary>The ItemGroupName property of the Entity StockItemGroup<br/><br/></summary>
		public virtual System.String ItemGroupName
		{
			get { return (System.String)GetValue((int)StockItemGroupFieldIndex.ItemGroupName, true); }
			set	{ SetValue((int)StockItemGroupFieldIndex.ItemGroupName, value); }
		}

		/// <summary>The SchoolId property of the Entity StockItemGroup<br/><br/></summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)StockItemGroupFieldIndex.SchoolId, true); }
			set	{ SetValue((int)StockItemGroupFieldIndex.SchoolId, value); }
		}

		/// <summary>The IsDeleted property of the Entity StockItemGroup<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)StockItemGroupFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)StockItemGroupFieldIndex.IsDeleted, value); }
		}

		/// <summary>The Dlu property of the Entity StockItemGroup<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)StockItemGroupFieldIndex.Dlu, true); }
			set	{ SetValue((int)StockItemGroupFieldIndex.Dlu, value); }
		}

		/// <summary>The Ulu property of the Entity StockItemGroup<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)StockItemGroupFieldIndex.Ulu, true); }
			set	{ SetValue((int)StockItemGroupFieldIndex.Ulu, value); }
		}
		
		/// <summary>Gets the EntityCollection with the related entities of type 'StockItemEntity' which are related to this entity via a relation of type '1:n'.</summary>
		/// <returns>A EntityCollection with objects of type StockItemEntity</returns>

		[TypeContainedAttribute(typeof(StockItemEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StockItemEntity> StockItem
		{
			get
			{
				if(_stockItem==null)
				{
					_stockItem = new EllaLio.HelperClasses.EntityCollection<StockItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StockItemEntityFactory)));
					// Registering this entity as the container under "StockItemGroup" lets added
					// stock items link back to this group.
					_stockItem.SetContainingEntityInfo(this, "StockItemGroup");

				}
				return _stockItem;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'UnitsTypeEntity' which are related to this entity via a relation of type 'm:n', using the portion units type of the stock items.</summary>
		/// <returns>A EntityCollection with objects of type UnitsTypeEntity</returns>

		[TypeContainedAttribute(typeof(UnitsTypeEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<UnitsTypeEntity> UnitsTypeCollectionViaStockItem_
		{
			get
			{
				if((_unitsTypeCollectionViaStockItem_==null))
				{
					_unitsTypeCollectionViaStockItem_ = new EllaLio.HelperClasses.EntityCollection<UnitsTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory)));
					// Read-only because this list is derived from the stock items' units types. It
					// is only filled through SetRelatedEntityProperty during a fetch, and edits
					// here would not be saved.
					_unitsTypeCollectionViaStockItem_.IsReadOnly = true;
				}
				return _unitsTypeCollectionViaStockItem_;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'UnitsTypeEntity' which are related to this entity via a relation of type 'm:n', using the item units type of the stock items.</summary>
		/// <returns>A EntityCollection with objects of type UnitsTypeEntity</returns>

		[TypeContainedAttribute(typeof(UnitsTypeEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<UnitsTypeEntity> UnitsTypeCollectionViaStockItem
		{
			get
			{
				if((_unitsTypeCollectionViaStockItem==null))
				{
					_unitsTypeCollectionViaStockItem = new EllaLio.HelperClasses.EntityCollection<UnitsTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UnitsTypeEntityFactory)));
					// Same rule as the portion-units list: filled only by fetching and closed to
					// direct edits.
					_unitsTypeCollectionViaStockItem.IsReadOnly = true;
				}
				return _unitsTypeCollectionViaStockItem;
			}
		}

		/// <summary>Gets the hierarchy type this entity instance is part of</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary>Returns true if this entity is a subtype. </summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; }
		}

		/// <summary>Gets the type of the Entity class represented by this entity instance in an int, for use by O/R mapper logic.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.StockItemGroupEntity; } }
		/// <summary>Represents the entity (member) names of StockItemGroupEntity entities for use when using member names for expressions</summary>
		public static class MemberNames
		{
			/// <summary>Member name StockItem</summary>
			public static readonly string StockItem = "StockItem";
			/// <summary>Member name UnitsTypeCollectionViaStockItem_</summary>
			public static readonly string UnitsTypeCollectionViaStockItem_ = "UnitsTypeCollectionViaStockItem_";
			/// <summary>Member name UnitsTypeCollectionViaStockItem</summary>
			public static readonly string UnitsTypeCollectionViaStockItem = "UnitsTypeCollectionViaStockItem";

		}
	}
}
