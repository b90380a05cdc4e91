using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses {
	/// <summary>Entity class which represents the entity 'PostransactionDet'.<br/><br/></summary>
	[Serializable]
	public class PostransactionDetEntity : CommonEntityBase, ISerializable
	{
		private PostransactionEntity _postransaction;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;		

		static PostransactionDetEntity()
		{
			// The static constructor fills the per-field dictionaries once per AppDomain, before
			// any instance or static property can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public PostransactionDetEntity()
			: base("PostransactionDetEntity")
		{
			InitClassEmpty(null, CreateFields());
		}


		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PostransactionDetEntity(IEntityFields2 fields)
			: base("PostransactionDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PostransactionDetEntity</param>
		public PostransactionDetEntity(IValidator validator)
			: base("PostransactionDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="transactionDetId">PK value for PostransactionDet which data should be fetched into this PostransactionDet object</param>
		public PostransactionDetEntity(System.Int32 transactionDetId) : base("PostransactionDetEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the PK field is set; the entity stays new and is not fetched here, so the other
			// fields keep their defaults until a fetch fills them.
			this.TransactionDetId = transactionDetId;
		}
		
		/// <summary>CTor</summary>
		/// <param name="transactionDetId">PK value for PostransactionDet which data should be fetched into this PostransactionDet object</param>
		/// <param name="validator">The custom validator object for this PostransactionDetEntity</param>
		public PostransactionDetEntity(System.Int32 transactionDetId, IValidator validator) : base("PostransactionDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As with the single-argument PK constructor, this only records the key value on a new
			// entity.
			this.TransactionDetId = transactionDetId;
		}

		/// <summary>Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PostransactionDetEntity(SerializationInfo info, StreamingContext context) :base(info, context)
		{
			// In Fast optimization mode the related Postransaction is not read from the stream
			// here, so _postransaction stays null after deserialization; the base serializer
			// handles it in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._postransaction = (PostransactionEntity)info.GetValue("_postransaction", typeof(PostransactionEntity));
				if(this._postransaction!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// parent must be reattached after deserialization or saves of the parent would
					// no longer reach this entity.
					this._postransaction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs after the related entity is restored and hooked, so the field info it
				// resolves applies to a fully rebuilt object.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PostransactionDetFieldIndex)fieldIndex)
			{
				case PostransactionDetFieldIndex.TransactionId:
					// Changing TransactionId directly makes the cached parent stale, so it is
					// dropped without resetting the FK fields, which would undo the value just
					// written.
					DesetupSyncPostransaction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}



		/// <summary>Method which will set the specified entity as a (possibly uninitialized) related entity </summary>
		/// <param name="propertyName">Name of the property which represents the foreign key mapping</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Shouldn't be used by code directly. Prefetch path elements use this method to set an intial uninitialized but related entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Postransaction":
					// The cast throws InvalidCastException if the entity passed for
					// "Postransaction" is of another type; unknown property names are ignored.
					this.Postransaction = (PostransactionEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of IEntityRelation objects with all the relations this entity has with other entities, FKs in this entity.</summary>
		/// <param name="fieldName">Name of the field to obtain the relations for. In an FK field embedded in a TypeDefinition,
		/// this will be the name prefixed with the name of passed in entity's embedded object name.</param>
		/// <returns>RelationCollection with all the relations this entity has with other entities, IOW, all the FK relations of this entity.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets a collection of IEntityRelation objects which represent the relations this entity has with other entities, FKs in this entity.</summary>
		/// <param name="fieldName">Name of the field to obtain the relations for. In an FK field embedded in a TypeDefinition,
		/// this will be the name prefixed with the name of passed in entity's embedded object name.</param>
		/// <returns>RelationCollection with all the IEntityRelation objects which represent the relations this entity has with other entities, IOW, all the FK relations of this entity.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Postransaction":
					// Only the "Postransaction" name yields a relation; any other name returns an
					// empty collection, not null.
					toReturn.Add(Relations.PostransactionEntityUsingTransactionId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	

		/// <summary>Check whether all the relations to targets (one-way or two-way) which are mandatory for this entity are specified. </summary>
		/// <param name="propertyName">when not null, this method should only check if the mandatory field mapping (the FK) for the relation for
		/// the relation related to the specified property name are specified on the entity. It will not check for other mandatory relations. When null, it will
		/// check all mandatory relations.</param>
		/// <returns>true if all relation of this entity are specified (read: have an active valid value, or have their default value set in case of refetch),
		/// false if not all relations are specified</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNotSpecifiedMandatoryOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no mandatory one-way relations of its own, so the local
					// counter stays 0 and the result comes from the base check.
					return ((numberOfNotSpecifiedMandatoryOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For OneToMany relations, this adds the entity to the related collection, for the other relations it will set the related entity property.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity which is used for the relation.</param>
		/// <remarks>Shouldn't be used by code directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Postransaction":
					this.SetupSyncPostransaction(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets (sets to null) the related entity property to the entity specified. For OneToMany relations, this removes the entity to the related collection, for the other relations it will set the related entity property to null.</summary>
		/// <param name="relatedEntity">Entity which is currently related and will be unset.</param>
		/// <param name="fieldName">Name of the field in this entity which is used for the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Shouldn't be used by code directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Postransaction":
					// The FK fields are reset here because the parent is being removed, not
					// replaced; no orphan signal is sent since the parent is the side doing the
					// unsetting.
					DesetupSyncPostransaction(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entities residing in member variables which this entity depends on.</summary>
		/// <returns>Empty list</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This line has no 1:n relations or depending entities, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a List of the related entities residing in member variables of this entity. The entities returned are the entities referenced by the member variables and not those inside the collections.</summary>
		/// <returns>List with IEntity2 objects to which this entity has a m:1 relation.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// A null parent is skipped, so the list holds either zero or one entity.
			if(this._postransaction!=null)
			{
				toReturn.Add(this._postransaction);
			}
			return toReturn;
		}

		/// <summary>Gets a List with all the EntityCollections this entity has references to. Only 1:n related collections are returned.</summary>
		/// <returns>Empty list</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No 1:n collections are held, so there is nothing to return.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables.</summary>
		/// <returns>Dictionary with per member variable name the related data object</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key "Postransaction" is added even when the member is null, so callers always
			// find the key and must handle a null value.
			toReturn.Add("Postransaction", this._postransaction);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must mirror the one in the deserialization constructor; if one side
			// writes "_postransaction" and the other does not read it, deserialization fails or
			// the parent is lost.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A line marked for deletion is written without its parent, so serializing a
				// deleted line does not drag the whole transaction graph along with it.
				info.AddValue("_postransaction", (!this.MarkedForDeletion?_postransaction:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PostransactionDetFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PostransactionDetFieldIndex fieldIndex)
		{
			// This tests the current in-memory value, while TestOriginalFieldValueForNull reports
			// the value read from storage.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all relations of this entity, whether they're m:1 or 1:1. Used for deep fetching.</summary>
		/// <returns>List with EntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PostransactionDetRelations().GetAllRelations();
		}
		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'Postransaction' for this entity.</summary>
		/// <returns>Bucket with a filter on the TransactionId of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPostransaction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this line's TransactionId value; on a new entity whose TransactionId
			// was never set, the getter returns the type default.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.PostransactionFields.TransactionId, null, ComparisonOperator.Equal, this.TransactionId));
			return bucket;
		}




		/// <summary>Creates new fields object.</summary>
		/// <returns>Newly created IEntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.PostransactionDetEntity);
		}


		/// <summary> CreateTypeDefaultValueProvider instance</summary>
		/// <returns>ITypeDefaultValue implementation.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PostransactionDetEntityFactory));
		}

		/// <summary>Adds the to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collection from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ 
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);			
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated entity collections; otherwise, false.</returns>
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

		
		
		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			// The parent joins the same context only if it is loaded; with no parent there is
			// nothing to attach.
			if(this._postransaction!=null)
			{
				this._postransaction.ActiveContext = base.ActiveContext;
			}
		}
		

		/// <summary>Initializes the member variables of this entity.</summary>
		protected virtual void InitClassMembers()
		{		
			// The member is cleared before dependency injection so injected code never sees an
			// earlier parent reference.
			this._postransaction = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so lookups by any field name in
			// FieldsCustomProperties find an entry; a field added to the entity needs a matching
			// Add here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so each field name must appear only once
			// in this list.
			_fieldsCustomProperties.Add("TransactionDetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Qty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcfeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubTotalAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionDetDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QtyReversed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefTransactionDetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPartOfMeal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostransactionDetId", fieldHashtable);
		}

		/// <summary>Desynchronizes back the Postransaction and resets FK fields to their original value. If signalRelatedEntity is true, signals to the related entity to remove the PotentialOrphan flag</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call an additional method on the related entity if available to signal the entity that it should consider itself as a real entity instead of a potential orphan.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncPostransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			// The index array lists TransactionId as the only FK field tied to this relation, so
			// only that field is reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _postransaction, new PropertyChangedEventHandler( OnPostransactionPropertyChanged ), "Postransaction", Relations.PostransactionEntityUsingTransactionId, true, signalRelatedEntity, "PostransactionDet", resetFKFields, new int[] { (int)PostransactionDetFieldIndex.TransactionId } );		
			// The member is cleared only after the desync call, because that call needs the
			// current parent instance to detach its handler.
			_postransaction = null;
		}


		/// <summary>Setups the sync logic for member _postransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPostransaction(IEntity2 relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids tearing down and rebuilding
			// the sync hooks and resetting TransactionId for nothing.
			if(_postransaction!=relatedEntity)
			{
				// The old parent is unhooked first, with its potential-orphan signal and FK reset,
				// so it stops sending property-change events to this line before the new parent is
				// attached.
				DesetupSyncPostransaction(true, true);
				// The cast throws InvalidCastException if relatedEntity is not a
				// PostransactionEntity; null is allowed and leaves the line with no parent.
				_postransaction = (PostransactionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _postransaction, new PropertyChangedEventHandler( OnPostransactionPropertyChanged ), "Postransaction", Relations.PostransactionEntityUsingTransactionId, true, new string[] {  } );
			}
		}
		
		

		
		/// <summary>Handles property change notifications from the entities it's related to. Necessary for proper entity state handling</summary>
		/// <param name="sender">the Entity which raised the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnPostransactionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No parent property change needs handling today; the handler exists so the sync setup
			// has a delegate to register and remove.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PostransactionDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields must be set before IsNew and the validator, and members
			// initialized before OnInitialized, so hooks see a complete new entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path except deserialization marks the entity as new, including the
			// ones that take a primary key value.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}




	
		/// <summary>Gets the relations object which holds all relations of entity PostransactionDetEntity</summary>
		public static PostransactionDetRelations Relations { get { return new PostransactionDetRelations(); } }

		/// <summary>Gets the custom properties for this entity type, as defined in the designer.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets a hook into the prefetch path tree, one level deep, to allow for more efficient prefetch path construction. Path to fetch Postransaction</summary>
		public static IPrefetchPathElement2 PrefetchPathPostransaction { get { return new PrefetchPathElement2((IEntityCollection2) new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory))), (IEntityRelation)GetRelationsForField("Postransaction")[0], (int)EllaLio.EntityType.PostransactionDetEntity, (int)EllaLio.EntityType.PostransactionEntity, 0, null, null, null, null, "Postransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }


		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return PostransactionDetEntity.CustomProperties;}}
		
		/// <summary>Gets the custom properties hashtable per field, containing the custom properties per fields defined in the entity in the designer.
		/// Key is the fieldname, value is the Dictionary of custom properties for that field, with as Key the property name, and as value
		/// the value of the property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties hashtable per field, containing the custom properties per fields defined in the entity in the designer.
		/// Key is the fieldname, value is the Dictionary of custom properties for that field, with as Key the property name, and as value
		/// the value of the property.</summary>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PostransactionDetEntity.FieldsCustomProperties;}}
		
		/// <summary>The TransactionDetId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."TransactionDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual int TransactionDetId
		{
			// The PK is an identity column, so its value comes from the database on insert;
			// setting it on a new entity does not choose the stored key.
			get { return (int)GetValue((int)PostransactionDetFieldIndex.TransactionDetId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.TransactionDetId, value); }
		}




		/// <summary>The TransactionId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."TransactionId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int TransactionId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.TransactionId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.TransactionId, value); }
		}




		/// <summary>The AccountId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."AccountId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int AccountId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.AccountId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.AccountId, value); }
		}




		/// <summary>The StudentId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."StudentId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int StudentId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.StudentId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.StudentId, value); }
		}




		/// <summary>The OrderId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."OrderId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int OrderId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.OrderId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.OrderId, value); }
		}




		/// <summary>The OrderDetId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."OrderDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int OrderDetId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.OrderDetId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.OrderDetId, value); }
		}




		/// <summary>The ItemId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."ItemId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int ItemId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.ItemId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.ItemId, value); }
		}




		/// <summary>The Qty property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."Qty".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int Qty
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.Qty, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.Qty, value); }
		}




		/// <summary>The ItemAmt property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."ItemAmt".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual decimal ItemAmt
		{
			get { return (decimal)GetValue((int)PostransactionDetFieldIndex.ItemAmt, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.ItemAmt, value); }
		}




		/// <summary>The AcfeeAmt property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."AcfeeAmt".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<decimal> AcfeeAmt
		{
			// AcfeeAmt is nullable in the table, so the getter passes false and returns null
			// rather than a type default when no value is stored.
			get { return (System.Nullable<decimal>)GetValue((int)PostransactionDetFieldIndex.AcfeeAmt, false); }
			set	{ SetValue((int)PostransactionDetFieldIndex.AcfeeAmt, value); }
		}




		/// <summary>The SubTotalAmt property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."SubTotalAmt".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual decimal SubTotalAmt
		{
			get { return (decimal)GetValue((int)PostransactionDetFieldIndex.SubTotalAmt, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.SubTotalAmt, value); }
		}




		/// <summary>The TransactionDetDt property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."TransactionDetDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime TransactionDetDt
		{
			get { return (System.DateTime)GetValue((int)PostransactionDetFieldIndex.TransactionDetDt, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.TransactionDetDt, value); }
		}




		/// <summary>The QtyReversed property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."QtyReversed".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual byte QtyReversed
		{
			// QtyReversed maps to a TinyInt column and is held as a byte, so values range from 0
			// to 255.
			get { return (byte)GetValue((int)PostransactionDetFieldIndex.QtyReversed, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.QtyReversed, value); }
		}




		/// <summary>The RefTransactionDetId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."RefTransactionDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<int> RefTransactionDetId
		{
			// RefTransactionDetId is nullable, so lines without a referenced line return null.
			get { return (System.Nullable<int>)GetValue((int)PostransactionDetFieldIndex.RefTransactionDetId, false); }
			set	{ SetValue((int)PostransactionDetFieldIndex.RefTransactionDetId, value); }
		}




		/// <summary>The IsPartOfMeal property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."IsPartOfMeal".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual bool IsPartOfMeal
		{
			get { return (bool)GetValue((int)PostransactionDetFieldIndex.IsPartOfMeal, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.IsPartOfMeal, value); }
		}




		/// <summary>The SchoolId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."SchoolId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual int SchoolId
		{
			get { return (int)GetValue((int)PostransactionDetFieldIndex.SchoolId, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.SchoolId, value); }
		}




		/// <summary>The Dlu property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)PostransactionDetFieldIndex.Dlu, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.Dlu, value); }
		}




		/// <summary>The Ulu property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."Ulu".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)PostransactionDetFieldIndex.Ulu, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.Ulu, value); }
		}




		/// <summary>The StudentCode property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."StudentCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StudentCode
		{
			get { return (System.String)GetValue((int)PostransactionDetFieldIndex.StudentCode, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.StudentCode, value); }
		}




		/// <summary>The OrderCode property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."OrderCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrderCode
		{
			get { return (System.String)GetValue((int)PostransactionDetFieldIndex.OrderCode, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.OrderCode, value); }
		}




		/// <summary>The OrderDetCode property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."OrderDetCode".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrderDetCode
		{
			get { return (System.String)GetValue((int)PostransactionDetFieldIndex.OrderDetCode, true); }
			set	{ SetValue((int)PostransactionDetFieldIndex.OrderDetCode, value); }
		}




		/// <summary>The PostransactionDetId property of the Entity PostransactionDet<br/><br/></summary>
		/// <remarks>Mapped on table field: "PostransactionDet"."PostransactionDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<int> PostransactionDetId
		{
			// Unlike TransactionDetId, this column is nullable and not the primary key, so it can
			// be null.
			get { return (System.Nullable<int>)GetValue((int)PostransactionDetFieldIndex.PostransactionDetId, false); }
			set	{ SetValue((int)PostransactionDetFieldIndex.PostransactionDetId, value); }
		}



		/// <summary>Gets / sets related entity of type 'PostransactionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PostransactionEntity Postransaction
		{
			get { return _postransaction; }
			set { SetupSyncPostransaction(value); }
		}





		/// <summary>Gets the inheritance hierarchy type this entity instance is in. Only useful for designer code.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }


		/// <summary> Returns true if this entity is a subtype in an inheritance hierarchy. </summary>
		protected override bool LLBLGenProIsSubType {	get { return false; } }


		/// <summary>Gets the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.PostransactionDetEntity; }}
		



		/// <summary>Contains the names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{		
			/// <summary>Member name Postransaction.</summary>
			public static readonly string Postransaction = "Postransaction";
		}
	}
}
