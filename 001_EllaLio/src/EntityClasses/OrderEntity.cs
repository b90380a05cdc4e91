using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Order'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class OrderEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<OrderDetEntity> _orderDet;
		private EntityCollection<MenuItemEntity> _menuItemCollectionViaOrderDet;
		private StudentEntity _student;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes the class members</summary>
		static OrderEntity()
		{
			// This runs once per type, so every instance shares the same custom property tables.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="OrderEntity"/> class.</summary>
		public OrderEntity():base("OrderEntity")
		{
			// The fields come from the factory for OrderEntity. A subclass can change them by
			// overriding CreateFields.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="OrderEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public OrderEntity(IEntityFields2 fields):base("OrderEntity")
		{
			// The supplied fields are used as given, so they must be a field set for this entity
			// type.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="OrderEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this OrderEntity</param>
		public OrderEntity(IValidator validator):base("OrderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="OrderEntity"/> class.</summary>
		/// <param name="orderId">PK value for Order which data should be fetched into this Order object</param>
		public OrderEntity(System.Int32 orderId):base("OrderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// InitClassEmpty has already marked the entity new, so this only sets the primary key
			// value. No data is loaded here.
			this.OrderId = orderId;
		}

		/// <summary>Initializes a new instance of the <see cref="OrderEntity"/> class.</summary>
		/// <param name="orderId">PK value for Order which data should be fetched into this Order object</param>
		/// <param name="validator">The custom validator object for this OrderEntity</param>
		public OrderEntity(System.Int32 orderId, IValidator validator):base("OrderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as above: the key is set on a new, empty entity together with the supplied
			// validator.
			this.OrderId = orderId;
		}
						
		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		{			
			// With Fast optimization the related members are not read here, which mirrors
			// GetObjectData. The names read must stay identical to the names written there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_orderDet = (EllaLio.HelperClasses.EntityCollection<OrderDetEntity>)info.GetValue("_orderDet", typeof(EllaLio.HelperClasses.EntityCollection<OrderDetEntity>));
				_menuItemCollectionViaOrderDet = (EllaLio.HelperClasses.EntityCollection<MenuItemEntity>)info.GetValue("_menuItemCollectionViaOrderDet", typeof(EllaLio.HelperClasses.EntityCollection<MenuItemEntity>));
				_student = (StudentEntity)info.GetValue("_student", typeof(StudentEntity));
				if(_student!=null)
				{
					// The deserialized student is re-subscribed to AfterSave, because event
					// subscriptions are not carried through serialization.
					_student.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after all related members are restored, so fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalActions			
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">Index of the field which translated to a related entity changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			OrderFieldIndex fieldIndexAsEnum = (OrderFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				// When StudentId is set directly, the cached Student is detached. The FK field is
				// not reset, because it already holds the new value. The student is still
				// signalled so its side drops this order.
				case OrderFieldIndex.StudentId:
					DesetupSyncStudent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is
		/// different per project, so entities across projects will get different inheritance info providers.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names not handled here are ignored without error, so the strings must match
			// MemberNames exactly.
			switch(propertyName)
			{
				case "Student":
					this.Student = (StudentEntity)entity;
					break;
				case "OrderDet":
					this.OrderDet.Add((OrderDetEntity)entity);
					break;
				case "MenuItemCollectionViaOrderDet":
					// The getter creates this collection read-only, so the flag is lifted just
					// long enough for prefetch logic to add the fetched menu item, then restored
					// so callers still cannot change it.
					this.MenuItemCollectionViaOrderDet.IsReadOnly = false;
					this.MenuItemCollectionViaOrderDet.Add((MenuItemEntity)entity);
					this.MenuItemCollectionViaOrderDet.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a particular postfix. Used for recursive prefetch paths</summary>
		/// <param name="fieldName">Name of the field of which the Relation objects have to be retrieved</param>
		/// <returns>IEntityRelation objects with the indicated postfix in the relation's tag</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a particular postfix. Used for recursive prefetch paths</summary>
		/// <param name="fieldName">Name of the field of which the Relation objects have to be retrieved</param>
		/// <returns>IEntityRelation objects with the indicated postfix in the relation's tag</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();	

			// An unknown field name yields an empty collection, not an error.
			switch(fieldName)
			{
				case "Student":
					relations.Add(OrderEntity.Relations.StudentEntityUsingStudentId);
					break;
				case "OrderDet":
					relations.Add(OrderEntity.Relations.OrderDetEntityUsingOrderId);
					break;
				case "MenuItemCollectionViaOrderDet":
					// The aliases chain Order to OrderDet to MenuItem. "OrderEntity__" must stay
					// identical to the alias in the predicate built by
					// GetRelationInfoMenuItemCollectionViaOrderDet, and "OrderDet_" must match the
					// intermediate relation aliases in PrefetchPathMenuItemCollectionViaOrderDet.
					relations.Add(OrderEntity.Relations.OrderDetEntityUsingOrderId, "OrderEntity__", "OrderDet_", JoinHint.None);
					// The second hop reuses the "OrderDet_" alias from the first relation, so both
					// hops join the same OrderDet rows.
					relations.Add(OrderDetEntity.Relations.MenuItemEntityUsingMenuItemId, "OrderDet_", string.Empty, JoinHint.None);
					break;

				default:
					break;
			}
			return relations;
		}
		
		/// <summary> Checks the one way relations for the property name specified so it can be cascaded by calling SetRelatedEntity. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// 	<br/>>0: try to do cascading again on the entity returned
		/// 	<br/>0 : ok, cascading done
		/// 	<br/>-1: no cascading done for this property
		/// </returns>
		/// <remarks>Don't use this method, is public because of limititions in .NET. </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRetries = 0;
			switch(propertyName)
			{
				// numberOfRetries is never raised, so for a null name the result is always the
				// base class result.
				case null:
					return (numberOfRetries > 0) || (base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which's object to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Only Student and OrderDet can be set this way. The menu item collection is filled
			// through prefetching only.
			switch(fieldName)
			{
				case "Student":
					SetupSyncStudent(relatedEntity);
					break;
				case "OrderDet":
					this.OrderDet.Add((OrderDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. </summary>
		/// <param name="relatedEntity">Entity which is the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which's object to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which is true when the unset action is called on the one-side, therefore the many-side has to be unset as well. If false,
		/// the call is done from the many-side so the one side end has to be unset.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Student":
					// Here the student side initiates the unset, so the student is not signalled
					// back and the StudentId FK field is cleared.
					DesetupSyncStudent(false, true);
					break;
				case "OrderDet":
					// Removal of an order line goes through the base class, which uses the flag to
					// decide whether the other side must also be unset.
					base.PerformRelatedEntityRemoval(this.OrderDet, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets all related data objects, related to this entity using a relation of the type 'DependingRelation' (a relation for which this entity is a parent entity in a parent - child relation).</summary>
		/// <returns>A List with referenced IEntity2 objects by this entity which should be persisted before this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity declares no depending relations, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets all related data objects, related to this entity using a relation of the type 'DependentRelation' (a relation for which this entity is a child entity in a parent - child relation).</summary>
		/// <returns>A List with referenced IEntity2 objects by this entity which should be persisted after this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The student is the only dependent entry and is left out when no student is set.
			if(_student!=null)
			{
				toReturn.Add(_student);
			}
			return toReturn;
		}

		/// <summary> Gets all related data objects, related to this entity using a relation of the type 'MemberEntityCollection' (a relation for which this entity is related to n other entities)</summary>
		/// <returns>A List with referenced IEntityCollection2 objects by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only OrderDet is reported. The menu item collection is read-only and reached through
			// OrderDet, so it is not listed as a member collection here.
			toReturn.Add(this.OrderDet);
			return toReturn;
		}

		/// <summary>
		///  Serializes this entity's object data to the provided serialization info. 
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only a non-empty collection is written, and nothing is written when this entity
				// is marked for deletion. The reader then gets null and the lazy getter recreates
				// an empty collection.
				info.AddValue("_orderDet", ((_orderDet!=null) && (_orderDet.Count>0) && !this.MarkedForDeletion)?_orderDet:null);	// Don't serialize deleted entities which are in these collections.
				info.AddValue("_menuItemCollectionViaOrderDet", ((_menuItemCollectionViaOrderDet!=null) && (_menuItemCollectionViaOrderDet.Count>0) && !this.MarkedForDeletion)?_menuItemCollectionViaOrderDet:null);	// Don't serialize deleted entities which are in these collections.
				// A student is not serialized with an entity that is marked for deletion.
				info.AddValue("_student", (!this.MarkedForDeletion?_student:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written in both optimization modes, after the members above.
			base.GetObjectData(info, context);
		}

		/// <summary>Checks whether the original data, read from the persistent storage, is null. Is true for every field of the fieldIndex. Can be used together
		/// with IsFieldNull() to determine whether the current field value is the one stored in the database by comparing via IsFieldNull().</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(OrderFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Checks whether the current field value is null. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(OrderFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
			
		/// <summary>Gets a list of all the relations this entity has.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new OrderRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicate expression bucket object which contains predicates which will be used in subquery. </summary>
		/// <returns>Created predicate expression bucket</returns>
		/// <remarks>ONLY call this method directly after fetching the entity and never after a save action.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current OrderId. After a save the value may differ from the one
			// the lines were fetched with, hence the remark above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.OrderDetFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
		
		/// <summary>Gets a predicate expression bucket object which contains predicates which will be used in subquery. </summary>
		/// <returns>Created predicate expression bucket</returns>
		/// <remarks>ONLY call this method directly after fetching the entity and never after a save action.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItemCollectionViaOrderDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("MenuItemCollectionViaOrderDet"));
			// The "OrderEntity__" alias ties this predicate to the Order side of the aliased
			// relations added above. Changing one without the other leaves the filter pointing at
			// an unjoined alias.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate expression bucket object which contains predicates which will be used in a subquery. </summary>
		/// <returns>Created predicate expression bucket</returns>
		/// <remarks>ONLY call this method directly after fetching the entity and never after a save action.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoStudent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// StudentId is nullable. When no student is set, the predicate compares StudentId
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.StudentFields.StudentId, null, ComparisonOperator.Equal, this.StudentId));
			return bucket;
		}

		/// <summary>Creates the entity fields object for this entity.</summary>
		/// <returns>A new fields object for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.OrderEntity);
		}
		
		/// <summary>
		/// Creates and returns a new TypeDefaultValue object implementation for the project's RelationalDbProvider type. 
		/// Is used for the generated code to obtain the default values for a new row.
		///  </summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Method which will construct an instance of the correct EntityFactory for this type of Entity</summary>
		/// <returns>The EntityFactory for creating entity objects for this Entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderEntityFactory));
		}
				
		/// <summary>Adds the member collections for deserialization.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue: OrderDet first, then
			// MenuItemCollectionViaOrderDet. Either value may be null.
			collectionsQueue.Enqueue(_orderDet);
			collectionsQueue.Enqueue(_menuItemCollectionViaOrderDet);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order as AddToMemberEntityCollectionsQueue, after the base
			// class has taken its own entries.
			_orderDet = (EllaLio.HelperClasses.EntityCollection<OrderDetEntity>) collectionsQueue.Dequeue();
			_menuItemCollectionViaOrderDet = (EllaLio.HelperClasses.EntityCollection<MenuItemEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance has populated any of its own member collections with related entities.</summary>
		/// <returns>true if this entity instance has any of its own member collections populated with entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even when it holds no entities.
			// Reading OrderDet or MenuItemCollectionViaOrderDet is enough to make this true.
			if(_orderDet!=null)
			{
				return true;
			}
			if(_menuItemCollectionViaOrderDet!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue which should be used for deserialization of this entity only. If no deserialization
		/// has to occur, the method should return empty collections. This method is only called  for deserialization and for no other routines.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue decides whether an empty collection or null is queued.
			// The flags are consumed in the same order as the collections above, so reordering
			// desynchronises the queues.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<OrderDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, which aren't directly related (FK in this entity) to this entity and are currently in memory</summary>
		/// <returns>dictionary with in the key the name of the property used to reference the object in the value.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			
			// Values may be null when a related member was never set or created.
			toReturn.Add("Student", _student);
			toReturn.Add("OrderDet", _orderDet);
			toReturn.Add("MenuItemCollectionViaOrderDet", _menuItemCollectionViaOrderDet);
			return toReturn;
		}
		
		/// <summary>Performs the addition of all internal collections to the active context.</summary>
		/// <returns></returns>
		protected override void AddInternalsToContext()
		{
			if(_orderDet!=null)
			{
				_orderDet.ActiveContext=this.ActiveContext;
			}
			if(_menuItemCollectionViaOrderDet!=null)
			{
				_menuItemCollectionViaOrderDet.ActiveContext=this.ActiveContext;
			}
			if(_student!=null)
			{
				_student.ActiveContext=this.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The members are reset to null so the lazy getters create collections on first use.
			_orderDet = null;
			_menuItemCollectionViaOrderDet = null;
			_student = null;
			// Dependency injection runs before the completion hook, so overrides of
			// OnInitClassMembersComplete see injected values.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each key must match a field name of this entity. Every field gets its own empty
			// table, so a lookup by field name never fails for these names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MealPeriodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlacedDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServeDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceivedDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActualServedDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OperatorName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountBalance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefTransactionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPreOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReferenceNumber", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _student</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncStudent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler, relation and field index passed here must match those used in
			// SetupSyncStudent, or the old student stays subscribed.
			base.PerformDesetupSyncRelatedEntity( _student, new PropertyChangedEventHandler( OnStudentPropertyChanged ), "Student", OrderEntity.Relations.StudentEntityUsingStudentId, true, signalRelatedEntity, "Order", resetFKFields, new int[] { (int)OrderFieldIndex.StudentId } );
			// The reference is cleared only after the base call, which still needs the old
			// instance.
			_student = null;
		}

		/// <summary> setups the sync logic for member _student</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncStudent(IEntity2 relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids a detach and rewire
			// cycle that would reset StudentId.
			if(_student!=relatedEntity)
			{		
				// The previous student is fully detached and StudentId reset before the new one is
				// attached. A null relatedEntity leaves the order without a student.
				DesetupSyncStudent(true, true);
				_student = (StudentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _student, new PropertyChangedEventHandler( OnStudentPropertyChanged ), "Student", OrderEntity.Relations.StudentEntityUsingStudentId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications of a related entity: Student. Is called when a property of _student has been changed. </summary>
		private void OnStudentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string fieldName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnStudentPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and the validator, because both act on this
			// entity's field set.
			this.Fields = fields;
			this.IsNew = true;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_How
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Validator = validator;
			// Members are initialised after the validator is set and before OnInitialized fires.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Gets the relations collection with all relations of this entity, hierarchical as well. Useful for authorization</summary>
		public static OrderRelations Relations
		{
			// A new relations object is built on each access, so callers may alter what they get
			// without affecting other callers.
			get	{ return new OrderRelations(); }
		}

		/// <summary>Gets the custom properties.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}


		/// <summary> The IPrefetchPathElement2 object which represents the prefetch path for this entity. This IPrefetchPath2 element will
		/// contain the object representations of the prefetch paths in relation to this entity, which then could be
		/// further nested prefetch paths of this prefetch path element. This property is used by the refetch algorithm.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDet
		{
			// Index 0 relies on GetRelationsForField("OrderDet") returning exactly one relation.
			get { return new PrefetchPathElement2(new EntityCollection<OrderDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderDetEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDet")[0], (int)EllaLio.EntityType.OrderEntity, (int)EllaLio.EntityType.OrderDetEntity, 0, null, null, null, null, "OrderDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> The IPrefetchPathElement2 object which represents the prefetch path for this entity. This IPrefetchPath2 element will
		/// contain the object representations of the prefetch paths in relation to this entity, which then could be
		/// further nested prefetch paths of this prefetch path element. This property is used by the refetch algorithm.</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuItemCollectionViaOrderDet
		{
			// Relations returns a new instance on every call, so setting aliases here changes only
			// this relation object. "OrderDet_" must match the alias used in
			// GetRelationsForField("MenuItemCollectionViaOrderDet").
			get { IEntityRelation intermediateRelation = OrderEntity.Relations.OrderDetEntityUsingOrderId;intermediateRelation.SetAliases(string.Empty, "OrderDet_");return new PrefetchPathElement2(new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.OrderEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, GetRelationsForField("MenuItemCollectionViaOrderDet"), null, "MenuItemCollectionViaOrderDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}
		
		/// <summary> The IPrefetchPathElement2 object which represents the prefetch path for this entity. This IPrefetchPath2 element will
		/// contain the object representations of the prefetch paths in relation to this entity, which then could be
		/// further nested prefetch paths of this prefetch path element. This property is used by the refetch algorithm.</summary>
		public static IPrefetchPathElement2 PrefetchPathStudent
		{
			// Index 0 relies on GetRelationsForField("Student") returning exactly one relation.
			get { return new PrefetchPathElement2(new EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentEntityFactory))), (IEntityRelation)GetRelationsForField("Student")[0], (int)EllaLio.EntityType.OrderEntity, (int)EllaLio.EntityType.StudentEntity, 0, null, null, null, null, "Student", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType {get { return OrderEntity.CustomProperties;}}
		
		/// <summary>Gets the field custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary>Gets the field custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return OrderEntity.FieldsCustomProperties;}}
		
		/// <summary>The OrderId property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."order_id"<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true<br/></remarks>
		public virtual System.Int32 OrderId
		{
			// OrderId maps to an identity column, so for a new entity its value is normally
			// produced by the database on insert.
			get { return (System.Int32)GetValue((int)OrderFieldIndex.OrderId, true); }
			set	{ SetValue((int)OrderFieldIndex.OrderId, value); }
		}

		/// <summary>The OrderCode property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."order_code"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String OrderCode
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.OrderCode, true); }
			set	{ SetValue((int)OrderFieldIndex.OrderCode, value); }
		}

		/// <summary>The StudentId property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."student_id"<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> StudentId
		{
			// The nullable getters pass false as the second argument, while the non-nullable ones
			// pass true. New nullable properties should follow the same pattern.
			get { return (Nullable<System.Int32>)GetValue((int)OrderFieldIndex.StudentId, false); }
			set	{ SetValue((int)OrderFieldIndex.StudentId, value); }
		}

		/// <summary>The SchoolId property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."school_id"<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)OrderFieldIndex.SchoolId, true); }
			set	{ SetValue((int)OrderFieldIndex.SchoolId, value); }
		}

		/// <summary>The MealPeriodId property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."meal_period_id"<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Int32 MealPeriodId
		{
			get { return (System.Int32)GetValue((int)OrderFieldIndex.MealPeriodId, true); }
			set	{ SetValue((int)OrderFieldIndex.MealPeriodId, value); }
		}

		/// <summary>The PlacedDt property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."placed_dt"<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 26, 6, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PlacedDt
		{
			get { return (System.DateTime)GetValue((int)OrderFieldIndex.PlacedDt, true); }
			set	{ SetValue((int)OrderFieldIndex.PlacedDt, value); }
		}

		/// <summary>The ServeDt property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."serve_dt"<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 26, 6, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime ServeDt
		{
			get { return (System.DateTime)GetValue((int)OrderFieldIndex.ServeDt, true); }
			set	{ SetValue((int)OrderFieldIndex.ServeDt, value); }
		}

		/// <summary>The ReceivedDt property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."received_dt"<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 26, 6, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> ReceivedDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderFieldIndex.ReceivedDt, false); }
			set	{ SetValue((int)OrderFieldIndex.ReceivedDt, value); }
		}

		/// <summary>The ActualServedDt property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."actual_served_dt"<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 26, 6, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> ActualServedDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderFieldIndex.ActualServedDt, false); }
			set	{ SetValue((int)OrderFieldIndex.ActualServedDt, value); }
		}

		/// <summary>The OperatorName property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."operator"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String OperatorName
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.OperatorName, true); }
			set	{ SetValue((int)OrderFieldIndex.OperatorName, value); }
		}

		/// <summary>The Status property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."status"<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 2<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String Status
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.Status, true); }
			// Status is CHAR(2), so stored values are padded to two characters. For example, "A"
			// may come back as "A ".
			set	{ SetValue((int)OrderFieldIndex.Status, value); }
		}

		/// <summary>The AccountBalance property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."account_balance"<br/>Table field type characteristics (type, precision, scale, length): MONEY, 19, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Decimal> AccountBalance
		{
			// The column is MONEY with scale 4, so values with more than four decimal places, such
			// as 1.23456, will not keep their full precision in storage.
			get { return (Nullable<System.Decimal>)GetValue((int)OrderFieldIndex.AccountBalance, false); }
			set	{ SetValue((int)OrderFieldIndex.AccountBalance, value); }
		}

		/// <summary>The TransferDt property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."transfer_dt"<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 26, 6, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> TransferDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderFieldIndex.TransferDt, false); }
			set	{ SetValue((int)OrderFieldIndex.TransferDt, value); }
		}

		/// <summary>The RefTransactionId property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."ref_transaction_id"<br/>Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Int32> RefTransactionId
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderFieldIndex.RefTransactionId, false); }
			set	{ SetValue((int)OrderFieldIndex.RefTransactionId, value); }
		}

		/// <summary>The Dlu property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."dlu"<br/>Table field type characteristics (type, precision, scale, length): TIMESTAMP, 26, 6, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)OrderFieldIndex.Dlu, true); }
			set	{ SetValue((int)OrderFieldIndex.Dlu, value); }
		}

		/// <summary>The Ulu property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."ulu"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.Ulu, true); }
			set	{ SetValue((int)OrderFieldIndex.Ulu, value); }
		}

		/// <summary>The IsPreOrder property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."is_pre_order"<br/>Table field type characteristics (type, precision, scale, length): BIT, 1, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean IsPreOrder
		{
			get { return (System.Boolean)GetValue((int)OrderFieldIndex.IsPreOrder, true); }
			set	{ SetValue((int)OrderFieldIndex.IsPreOrder, value); }
		}

		/// <summary>The StudentCode property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  view field: "dbo"."webord_order_v"."student_code"<br/>View field characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20<br/></remarks>
		public virtual System.String StudentCode
		{
			// StudentCode and ShopId map to view fields rather than table fields, so they are
			// available to read but not part of the Order table.
			get { return (System.String)GetValue((int)OrderFieldIndex.StudentCode, true); }
			set	{ SetValue((int)OrderFieldIndex.StudentCode, value); }
		}

		/// <summary>The ShopId property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  view field: "dbo"."webord_order_v"."shop_id"<br/>View field characteristics (type, precision, scale, length): INT, 10, 0, 0<br/></remarks>
		public virtual Nullable<System.Int32> ShopId
		{
			get { return (Nullable<System.Int32>)GetValue((int)OrderFieldIndex.ShopId, false); }
			set	{ SetValue((int)OrderFieldIndex.ShopId, value); }
		}

		/// <summary>The ReferenceNumber property of the Entity Order<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Order"."reference_number"<br/>Table field type characteristics (type, precision, scale, length): VARCHAR, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.String ReferenceNumber
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.ReferenceNumber, true); }
			set	{ SetValue((int)OrderFieldIndex.ReferenceNumber, value); }
		}

		/// <summary>Retrieves the entity collection which contains the related entities of type 'OrderDetEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(OrderDetEntity))]
		public virtual EntityCollection<OrderDetEntity> OrderDet
		{
			get
			{
				if(_orderDet==null)
				{
					_orderDet = new EntityCollection<OrderDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderDetEntityFactory)));
					// Registering this entity as the container under "Order" lets lines added to
					// the collection point back at this order.
					_orderDet.SetContainingEntityInfo(this, "Order");
				}
				return _orderDet;
			}
		}

		/// <summary>Retrieves the entity collection which contains the related entities of type 'MenuItemEntity' which are related to this entity.</summary>
		[TypeContainedAttribute(typeof(MenuItemEntity))]
		public virtual EntityCollection<MenuItemEntity> MenuItemCollectionViaOrderDet
		{
			get
			{
				if(_menuItemCollectionViaOrderDet==null)
				{
					_menuItemCollectionViaOrderDet = new EntityCollection<MenuItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemEntityFactory)));
					// Menu items are only reachable through order lines, so the collection is
					// read-only. Only SetRelatedEntityProperty lifts the flag while prefetching.
					_menuItemCollectionViaOrderDet.IsReadOnly=true;
				}
				return _menuItemCollectionViaOrderDet;
			}
		}

		/// <summary>Gets / sets related entity of type 'StudentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual StudentEntity Student
		{
			get
			{
				return _student;
			}
			set
			{
				// During deserialization the link is wired directly, since the student's side is
				// being rebuilt from the stream at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncStudent(value);
				}
				else
				{
					// Assigning null when no student is set does nothing.
					if(value==null)
					{
						if(_student != null)
						{
							// Unlinking goes through the student, which calls back into
							// UnsetRelatedEntity on this order, so both sides stay consistent.
							_student.UnsetRelatedEntity(this, "Order");
						}
					}
					else
					{
						// Linking also goes through the new student, which calls SetRelatedEntity
						// here. Assigning the current student again does nothing.
						if(_student!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "Order");
						}
					}
				}
			}
		}
		
		/// <summary>Returns true if this entity is in a hierarchy of any sort (so it either is a subtype or it has subtypes).</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType	{ get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Gets the type of this entity in integer form.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EllaLio.EntityType.OrderEntity; } 
		}

		/// <summary> Models the structure of the member names of this entity.</summary>
		public static class MemberNames
		{ 
			/// <summary> Member of the entity - Student</summary>
			public static readonly string Student = "Student";
			/// <summary> Member of the entity - OrderDet</summary>
			public static readonly string OrderDet = "OrderDet";
			/// <summary> Member of the entity - MenuItemCollectionViaOrderDet</summary>
			public static readonly string MenuItemCollectionViaOrderDet = "MenuItemCollectionViaOrderDet";
		}
	}
}
