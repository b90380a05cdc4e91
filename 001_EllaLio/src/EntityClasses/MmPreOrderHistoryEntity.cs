using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'MmPreOrderHistory'.<br/><br/></summary>
	[global::System.SerializableAttribute()]
	public class MmPreOrderHistoryEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		, global::System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private MmParentEntity _mmParent;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MmParent</summary>
			public static readonly string MmParent = "MmParent";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MmPreOrderHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MmPreOrderHistoryEntity():base("MmPreOrderHistoryEntity")
		{
			// New entities start with IsNew true and no validator.
			InitClassEmpty(null, CreateFields());
		}
	
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmPreOrderHistoryEntity(IEntityFields2 fields):base("MmPreOrderHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}
	
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmPreOrderHistoryEntity</param>
		public MmPreOrderHistoryEntity(IValidator validator):base("MmPreOrderHistoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="preOrderHistoryId">PK value for MmPreOrderHistory which data should be fetched into this MmPreOrderHistory object</param>
		public MmPreOrderHistoryEntity(System.Int32 preOrderHistoryId):base("MmPreOrderHistoryEntity")
		{
			// Setting the key after init leaves IsNew true; the value only names which row a later
			// fetch should load.
			InitClassEmpty(null, CreateFields());
			this.PreOrderHistoryId = preOrderHistoryId;
		}

		/// <summary> CTor</summary>
		/// <param name="preOrderHistoryId">PK value for MmPreOrderHistory which data should be fetched into this MmPreOrderHistory object</param>
		/// <param name="validator">The custom validator object for this MmPreOrderHistoryEntity</param>
		public MmPreOrderHistoryEntity(System.Int32 preOrderHistoryId, IValidator validator):base("MmPreOrderHistoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.PreOrderHistoryId = preOrderHistoryId;
		}

		/// <summary>Protected CTor, for (de)serialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected MmPreOrderHistoryEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only the non-fast serializer path writes _mmParent into the stream, so only that
				// path may read it back; under fast optimization the key is absent and GetValue
				// would throw.
				_mmParent = (MmParentEntity)info.GetValue("_mmParent", typeof(MmParentEntity));
				if(_mmParent!=null)
				{
					// A deserialized parent has no live subscription yet, so this rehooks
					// AfterSave to keep this entity informed when the parent is saved.
					_mmParent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set on this entity, which is mapped onto a field of type EntityKey. The related entity is retrieved by creating a new instance of the Entity and setting the field mapped in the FK using the EntityKey value</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is to be performed a desync setup.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MmPreOrderHistoryFieldIndex)fieldIndex)
			{
				// Changing ParentId by hand makes the loaded MmParent stale, so it is dropped
				// without resetting the FK field just set and without telling the parent.
				case MmPreOrderHistoryFieldIndex.ParentId:
				// signalRelatedEntity is true so the old parent removes this entity from its side;
				// resetFKFields is false so the new ParentId value survives.
				DesetupSyncMmParent(true, false);
				break;
				default:
				base.PerformDesyncSetupFKFieldChange(fieldIndex);
				break;
			}
		}

		/// <summary> Returns the IInheritanceInfoProvider instance for this entity instance </summary> 
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider() 
		{ 
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary> Sets the related entity property to the entity specified. Unknown property names are ignored.</summary>
		/// <remarks>The propertyname specified has to be a the name of the NavigatorProperty and not the name of the field. For example, OrderEntity.Customers for the relation between Customer and Order, while for the field 'CustomerID' the name OrderEntity.CustomerID can't be used.</remarks>
		/// <param name="propertyName">Name of the property where to set the related entity on</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MmParent":
					// The cast throws InvalidCastException if the entity is not an MmParentEntity;
					// unknown property names fall through and are ignored.
					this.MmParent = (MmParentEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all RelationCollection instances which relate to the Entity specified by the property fieldName</summary>
		/// <param name="fieldName">Name of the fieldName to return the relations for.</param>
		/// <returns>RelationCollection with all relations for the fieldname specified. If no relations are found, the method will return an empty RelationCollection</returns>
		/// <remarks>Needed for Adapter. Not removed to avoid versioning issues</remarks>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a list of all RelationCollection instances which relate to the Entity specified by the property fieldName</summary>
		/// <param name="fieldName">Name of the fieldName to return the relations for.</param>
		/// <returns>RelationCollection with all relations for the fieldname specified. If no relations are found, the method will return an empty RelationCollection</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MmParent":
					toReturn.Add(Relations.MmParentEntityUsingParentId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it  will check if ANY relation is a one way relation.</summary>
		/// <param name="propertyName">Name of the NavigatorProperty to check the relation one way status for, or null to check for any relation one way status</param>
		/// <returns>true if the relation is a one way relation, false otherwise. If propertyName is empty, this method returns true if ANY relation is a one way relation</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the
					// answer comes from the base alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all entity properties are searched for type and property type compatibility. If one is found, the entity is related on that property. Used by prefetch path logic.</summary>
		/// <remarks>The propertyname specified has to be a the name of the NavigatorProperty and not the name of the field. For example, OrderEntity.Customers for the relation between Customer and Order, while for the field 'CustomerID' the name OrderEntity.CustomerID can't be used.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property where to set the related entity on</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		
		
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
					case "MmParent":
					SetupSyncMmParent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property referenced. If the property name specified is an empty string, all entity properties are searched for type and property type compatibility. If one is found, the entity is unrelated on that property. Used by prefetch path logic.</summary>
		/// <remarks>The propertyname specified has to be a the name of the NavigatorProperty and not the name of the field. For example, OrderEntity.Customers for the relation between Customer and Order, while for the field 'CustomerID' the name OrderEntity.CustomerID can't be used.</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property where to set the related entity on</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
					case "MmParent":
					// Called by the parent side, so the parent is not signalled again (false) but
					// ParentId is reset (true), leaving no key pointing at a parent this entity no
					// longer holds.
					DesetupSyncMmParent(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity by one or more single field syncs, which points to an existing related entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on by one or more single field syncs, which points to an existing related entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is reported as a dependency only when loaded, so on save it is persisted
			// first and its key can flow into ParentId.
			if(_mmParent!=null)
			{
				toReturn.Add(_mmParent);
			}
			return toReturn;
		}

		/// <summary>Gets a collection of all entities directly referenced by this entity, via a relation which is stored in a field of this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Serializes the related entity unless this entity is marked for deletion.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Must mirror the check in the deserialization constructor: whatever is written here
			// is read back there under the same optimization setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes a null parent, so the receiver gets the
				// row without its related MmParent.
				info.AddValue("_mmParent", (!this.MarkedForDeletion?_mmParent:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base call runs on both paths, so fields and state are always serialized even
			// when the related entity is not.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the original value of the field specified by the parameter fieldIndex for NULL</summary>
		public bool TestOriginalFieldValueForNull(MmPreOrderHistoryFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests the current value of the field specified by the parameter fieldIndex for NULL</summary>
		public bool TestCurrentFieldValueForNull(MmPreOrderHistoryFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the MmPreOrderHistory entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations() {
			return new MmPreOrderHistoryRelations().GetAllRelations();
		}
		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information for the related entity 'MmParent'</summary>
		/// <returns>A fully filled IRelationPredicateBucket with the filter information for the related entity 'MmParent'.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmParent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket(); 
			// Filters on this entity's current ParentId; when ParentId is null the predicate
			// compares against null and matches no parent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MmParentFields.ParentId, null, ComparisonOperator.Equal, this.ParentId));
			return bucket;
		}



		/// <summary>Creates the entity fields object for the MmPreOrderHistoryEntity. Used internally.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmPreOrderHistoryEntity);
		}

		/// <summary>Creates a new TypeDefaultValue object for this entity. Used internally by the entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() { return new HelperClasses.TypeDefaultValue(); }
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(MmPreOrderHistoryEntityFactory)); }

		/// <summary>Adds the member collections to the collections queue (detects infinite loops in recursive prefetch path scenario's). Only useful for entities which support prefetch. </summary>
		protected override	void AddToMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue ) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Forms the collection chain queue for collections (detects infinite recursive loops in recursive prefetch path scenario's). Only useful for entities which support prefetch.</summary>
		protected override	void GetFromMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue ) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines wether the entity has populated (or counted) member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> An array containing the required queues of the member entity collections</summary>
		/// <param name="collectionsQueue">A queue with collections to fill using this entity's member entity collections</param>
		/// <param name="requiredQueue">A queue of booleans which indicate for each entity in the collectionsQueue parameter wether it's required or optional</param>
		protected override void CreateMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue ) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary> Gets a collection with related entities. If there were no related entities the collection will be empty, but not null.</summary>
		/// <returns>Dictionary with entity fieldname as the key and the related entity as the value</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always present, with a null value when no parent is loaded, so callers
			// must handle a null value rather than a missing key.
			toReturn.Add("MmParent", _mmParent);
			return toReturn;
		}


		/// <summary>Adds used entities to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_mmParent!=null)
			{
				// Only a loaded parent joins the context; this entity itself is not registered
				// here.
				_mmParent.ActiveContext = base.ActiveContext;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor, so every instance shares these dictionaries;
			// each field gets its own empty table, never a shared one.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreOrderHistoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreOrderTotalItemAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreOrderTotalMmfeeAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreOrderTotalAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AmountBalanceAfterPreOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsOneOffPurchase", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuTabId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountAdjustFreeText", fieldHashtable);
		}
		#endregion
		

		/// <summary>Removes the sync logic for member _mmParent</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMmParent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here must match the one given in SetupSyncMmParent, since the
			// base removes it from the old parent's PropertyChanged event.
			base.PerformDesetupSyncRelatedEntity( _mmParent, new PropertyChangedEventHandler( OnMmParentPropertyChanged ), "MmParent", Relations.MmParentEntityUsingParentId, true, signalRelatedEntity, "MmPreOrderHistory", resetFKFields, new int[] { (int)MmPreOrderHistoryFieldIndex.ParentId } );
			// Cleared after the base call because the base still needs the old reference to unhook
			// it; on a null _mmParent this just leaves the field null.
			_mmParent = null;
		}

		/// <summary>setups the sync logic for member _mmParent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMmParent(IEntity2 relatedEntity)
		{
			// Setting the same parent again is a no-op, so no desync, FK reset or re-subscription
			// happens and ParentId is left as is.
			if(_mmParent!=relatedEntity)
			{		
				// The old parent is unhooked and ParentId reset before the new one is attached;
				// the base setup then copies the new parent's key into ParentId.
				DesetupSyncMmParent(true, true);
				_mmParent = (MmParentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _mmParent, new PropertyChangedEventHandler( OnMmParentPropertyChanged ), "MmParent", Relations.MmParentEntityUsingParentId, true, new string[] {  } );
			}
		}
		
				
		/// <summary>Handles property change notifications for the current related entities of this entity (recursively).</summary>
		/// <param name="sender">The object which propagated this event.</param>
		/// <param name="e">PropertyChangedEventArguments instance, containing the event data.</param>
		private void OnMmParentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_mmParent = null;
			// Dependency injection runs after members are cleared so injected values are not
			// overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmPreOrderHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator so member setup in
			// InitClassMembers sees a populated field set.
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
		public  static MmPreOrderHistoryRelations Relations
		{
			// Each access builds a new relations object, so callers comparing relations by
			// reference will not match.
			get	{ return new MmPreOrderHistoryRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmParent' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMmParent
		{
			get
			{
				// The [0] index relies on GetRelationsForField returning exactly one relation for
				// "MmParent"; 42 is this entity's type value and matches
				// LLBLGenProEntityTypeValue.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MmParentEntityFactory))),	(IEntityRelation)GetRelationsForField("MmParent")[0], 42, 39, 0, null, null, null, null, "MmParent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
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

		/// <summary> The PreOrderHistoryId property of the Entity MmPreOrderHistory</summary>
		public virtual System.Int32 PreOrderHistoryId
		{
			// Non-nullable getters pass true so a null database value comes back as the type
			// default instead of failing the cast.
			get { return (System.Int32)GetValue((int)MmPreOrderHistoryFieldIndex.PreOrderHistoryId, true); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.PreOrderHistoryId, value); }
		}

		/// <summary> The ParentId property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Int32> ParentId
		{
			// Nullable getters pass false so a null field stays null rather than becoming a
			// default value.
			get { return (Nullable<System.Int32>)GetValue((int)MmPreOrderHistoryFieldIndex.ParentId, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.ParentId, value); }
		}

		/// <summary> The PreOrderTotalItemAmount property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Decimal> PreOrderTotalItemAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmPreOrderHistoryFieldIndex.PreOrderTotalItemAmount, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.PreOrderTotalItemAmount, value); }
		}

		/// <summary> The PreOrderTotalMmfeeAmount property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Decimal> PreOrderTotalMmfeeAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmPreOrderHistoryFieldIndex.PreOrderTotalMmfeeAmount, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.PreOrderTotalMmfeeAmount, value); }
		}

		/// <summary> The PreOrderTotalAmount property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Decimal> PreOrderTotalAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmPreOrderHistoryFieldIndex.PreOrderTotalAmount, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.PreOrderTotalAmount, value); }
		}

		/// <summary> The AmountBalanceAfterPreOrder property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Decimal> AmountBalanceAfterPreOrder
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmPreOrderHistoryFieldIndex.AmountBalanceAfterPreOrder, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.AmountBalanceAfterPreOrder, value); }
		}

		/// <summary> The Dlu property of the Entity MmPreOrderHistory</summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MmPreOrderHistoryFieldIndex.Dlu, true); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.Dlu, value); }
		}

		/// <summary> The OrderId property of the Entity MmPreOrderHistory</summary>
		public virtual System.String OrderId
		{
			get { return (System.String)GetValue((int)MmPreOrderHistoryFieldIndex.OrderId, true); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.OrderId, value); }
		}

		/// <summary> The ShopId property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Int32> ShopId
		{
			get { return (Nullable<System.Int32>)GetValue((int)MmPreOrderHistoryFieldIndex.ShopId, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.ShopId, value); }
		}

		/// <summary> The IsOneOffPurchase property of the Entity MmPreOrderHistory</summary>
		public virtual System.Boolean IsOneOffPurchase
		{
			get { return (System.Boolean)GetValue((int)MmPreOrderHistoryFieldIndex.IsOneOffPurchase, true); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.IsOneOffPurchase, value); }
		}

		/// <summary> The MenuTabId property of the Entity MmPreOrderHistory</summary>
		public virtual Nullable<System.Int32> MenuTabId
		{
			get { return (Nullable<System.Int32>)GetValue((int)MmPreOrderHistoryFieldIndex.MenuTabId, false); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.MenuTabId, value); }
		}

		/// <summary> The AccountAdjustFreeText property of the Entity MmPreOrderHistory</summary>
		public virtual System.String AccountAdjustFreeText
		{
			get { return (System.String)GetValue((int)MmPreOrderHistoryFieldIndex.AccountAdjustFreeText, true); }
			set	{ SetValue((int)MmPreOrderHistoryFieldIndex.AccountAdjustFreeText, value); }
		}

		/// <summary> Gets / sets related entity of type 'MmParentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual MmParentEntity MmParent
		{
			get	{ return _mmParent; }
			set
			{
				// While deserializing, the other side's collections are still being rebuilt, so
				// only local sync is set up and the parent is not called back.
				if(this.IsDeserializing)
				{
					SetupSyncMmParent(value);
				}
				else
				{
					if(value==null)
					{
						if(_mmParent != null)
						{
							// Clearing goes through the parent so both sides drop the link; the
							// parent in turn calls UnsetRelatedEntity here, which nulls _mmParent
							// and resets ParentId.
							_mmParent.UnsetRelatedEntity(this, "MmPreOrderHistory");
						}
					}
					else
					{
						// Assigning the current parent again does nothing, so repeated sets do not
						// re-add this entity to the parent's collection.
						if(_mmParent!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmPreOrderHistory");
						}
					}
				}
			}
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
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
			// Must stay equal to the EntityType value used by CreateFields and the prefetch path
			// above.
			get { return 42;}
		}

		#endregion

		#region Included Code

		#endregion
	}
}
