  namespace EllaLio.EntityClasses
  {
  	/// <summary>
  	///A business object which matches to a record in the 'PostransactionType' table.
  	/// </summary>
  	[System.Serializable()]
  	public class PostransactionTypeEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
      	{
  		private EllaLio.HelperClasses.EntityCollection<PostransactionEntity> _postransaction;



  		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
  		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

  		/// <summary>
  		/// All names of properties which hold entity references. </summary>
  		public static class MemberNames
  		{
  			/// <summary>Member name Postransaction</summary>
  			public static readonly string Postransaction = "Postransaction";
  		}



  		/// <summary> Static CTor for setting up custom property hashtables. </summary>
  		static PostransactionTypeEntity()
  		{
  			// The static tables are filled once per type, before any instance exists, so
  			// CustomProperties and FieldsCustomProperties are never null when they are read.
  			SetupCustomPropertyHashtables();
  		}

  		/// <summary> CTor</summary>
  		public PostransactionTypeEntity():base("PostransactionTypeEntity")
  		{
  			InitClassEmpty(null, CreateFields());
  		}

  		/// <summary> CTor</summary>
  		/// <param name="fields">Fields object to set as the fields for this entity.</param>
  		public PostransactionTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PostransactionTypeEntity")
  		{
  			InitClassEmpty(null, fields);
  		}

  		/// <summary> CTor</summary>
  		/// <param name="validator">The custom validator object for this PostransactionTypeEntity</param>
  		public PostransactionTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PostransactionTypeEntity")
  		{
  			InitClassEmpty(validator, CreateFields());
  		}

  		/// <summary> CTor</summary>
  		/// <param name="transactionTypeId">PK value for PostransactionType which data should be fetched into this PostransactionType object</param>
  		public PostransactionTypeEntity(System.Int32 transactionTypeId):base("PostransactionTypeEntity")
  		{
  			// The fields are created before the key is assigned, because SetValue writes into that
  			// Fields object. The entity still has IsNew set, so this constructor only sets the key
  			// value; it does not load the row.
  			InitClassEmpty(null, CreateFields());
  			TransactionTypeId = transactionTypeId;
  		}

  		/// <summary> CTor</summary>
  		/// <param name="transactionTypeId">PK value for PostransactionType which data should be fetched into this PostransactionType object</param>
  		/// <param name="validator">The custom validator object for this PostransactionTypeEntity</param>
  		public PostransactionTypeEntity(System.Int32 transactionTypeId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PostransactionTypeEntity")
  		{
  			InitClassEmpty(validator, CreateFields());
  			TransactionTypeId = transactionTypeId;
  		}

  		/// <summary> Private CTor, for (de)serialization</summary>
  		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2229:ImplementSerializationConstructors")]
  		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  		protected PostransactionTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
  		{
  			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
  			{
  				// Only the non-Fast serialization path writes "_postransaction" into the stream,
  				// so this read must stay under the same Optimization test as GetObjectData, or the
  				// key will be absent and deserialization will fail.
  				_postransaction = (EllaLio.HelperClasses.EntityCollection<PostransactionEntity>)info.GetValue("_postransaction", typeof(EllaLio.HelperClasses.EntityCollection<PostransactionEntity>));

  				// Fixup runs after the collection is restored, so the field info resolved from the
  				// provider applies to an entity whose member collections are already in place.
  				this.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
  			}
  		}




  		/// <summary>Performs the desync logic for Foreign Key field changed notifications.</summary>
  		/// <param name="fieldIndex">Index of the field which was changed</param>
  		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
  		{
  			base.PerformDesyncSetupFKFieldChange(fieldIndex);
  		}



  		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
  		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
  		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
  		{
  			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
  		}

  		/// <summary>Implementation of the SetRelatedEntityProperty functionality.</summary>
  		/// <remarks>Looks up corresponding relations of this entity, using the relations factory, by name and adds the relation mappings to relatedEntity. Multiple viable relations are excluded from this, for example, RelatedEntity has a 1:n relation with this entity, and a 1:1 relation as well which could both suit, we omit this deliberately.</remarks>
  		/// <param name="propertyName">Name of the property which represents the relation.</param>
  		/// <param name="entity">Entity to set as a related entity of this entity.</param>
  		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  		
  		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
  		{
  			// Unknown property names are ignored. For "Postransaction", the cast throws
  			// InvalidCastException if the entity passed is not a PostransactionEntity.
  			switch(propertyName)
  			{
  				case "Postransaction":
  					// Going through the property instead of the field ensures the collection
  					// exists before Add is called.
  					this.Postransaction.Add((PostransactionEntity)entity);
  					break;
  				default:
  					break;
  			}
  		}



  		/// <summary> Gets the relation objects which represent the relation with fieldName specified. Used by the DAO classes.SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection.</summary>
  		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection  GetRelationsForFieldOfType(string fieldName)
  		{
  			return PostransactionTypeEntity.GetRelationsForField(fieldName);
  		}

  		/// <summary> Gets the relation objects which represent the relation with fieldName specified. Used by the DAO classes.</summary>
  		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
  		{	
  			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

  			// An unknown field name falls to the default case and returns an empty
  			// RelationCollection instead of throwing.
  			switch(fieldName)
  			{
  				case "Postransaction":
  					toReturn.Add(PostransactionTypeEntity.Relations.PostransactionEntityUsingTransactionTypeId);
  					break;
  				default:
  					break;
  			}

  			return toReturn;
  		}

  		/// <summary>Used internally by the serialization framework. Checks which one-way related entities are set, so these can be serialized.</summary>
  		/// <returns>True if one or more last-used related entities are set, false otherwise.</returns>
  		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  		protected override bool CheckOneWayRelations(string propertyName)
  		{
  			return base.CheckOneWayRelations(propertyName);
  		}

  		/// <summary>Sets the related entity property on the entity related to this entity with the one provided using the name. Is a helper function for SyncAddedEntityRelations.</summary>
  		/// <param name="relatedEntity">Related entity to set.</param>
  		/// <param name="fieldName">the name of the field / property name of the field which represents the relation of this entity.</param>
  		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
  		{
  			switch(fieldName)
  			{
  				case "Postransaction":
  					// Same cast rule as SetRelatedEntityProperty. Any other field name is ignored
  					// without error.
  					this.Postransaction.Add((PostransactionEntity)relatedEntity);
  					break;
  				default:
  					break;
  			}
  		}

  		/// <summary>Removes the entity from the related entity property on this entity, specified by the entity passed and the name. Is a helper function for SyncRemovedEntityRelations.</summary>
  		/// <param name="relatedEntity">Related entity which should be removed.</param>
  		/// <param name="fieldName">the fieldname / property name of the field which represents the relation of this entity.</param>
  		/// <param name="signalRelatedEntityManyToOne">If set to true this signals the related entity (if set) that it has to remove a reference to itself</param>
  		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
  		{
  			switch(fieldName)
  			{
  				case "Postransaction":
  					// The removal goes through the base helper with the signal flag, so when the
  					// caller requests it the removed transaction is also told to drop its
  					// reference back to this type.
  					this.PerformRelatedEntityRemoval(this.Postransaction, relatedEntity, signalRelatedEntityManyToOne);
  					break;
  				default:
  					break;
  			}
  		}

  		/// <summary>Gets a list of all the dependent entity collections referenced by this entity, meaning, entities using PK field values as their FK field values. </summary>
  		/// <returns>List with IEntityCollection objects which represent the dependent entities of this entity.</returns>
  		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
  		{
  			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
  			return toReturn;
  		}

  		/// <summary>Gets a list of all the dependent entity collections using a FK field referenced by this entity, meaning, entities using a FK field to point to this type. </summary>
  		/// <returns>List with IEntityCollection objects which represent the dependent entities of this entity.</returns>
  		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
  		{
  			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
  			return toReturn;
  		}

  		/// <summary> Gets a list of all the entity collections objects (classes of Entity collection type) which are contained within this entity object.</summary>
  		/// <returns>List with IEntityCollection objects which represent the collections of member entities in this entity object</returns>
  		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
  		{
  			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
  			// Reading the property here creates the collection if it did not exist yet, so the
  			// list returned always holds one non-null collection.
  			toReturn.Add(this.Postransaction);
  			return toReturn;
  		}

  		/// <summary>Implements the GetObjectData which is part of the ISerializable interface, which is used by the .NET serializer during binary serialization and deserialization.</summary>
  		/// <param name="info">The serialization info object</param>
  		/// <param name="context">The serialization context</param>
  		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
  		{
  			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
  			{
  				// The collection is written as null when it is null, empty, or this entity is
  				// marked for deletion, so a deserialized copy of a deleted entity never carries
  				// its transactions along. An entity with 3 loaded transactions that is not marked
  				// for deletion writes all 3.
  				info.AddValue("_postransaction", ((_postransaction!=null) && (_postransaction.Count>0) && !this.MarkedForDeletion)?_postransaction:null);
  			}
  			base.GetObjectData(info, context);
  		}
  		/// <summary>Tests the original field value for null as a test for optimistic concurrency control</summary>
  		/// <param name="fieldIndex">Index of the field to test if that field was changed.</param>
  		public bool TestOriginalFieldValueForNull(PostransactionTypeFieldIndex fieldIndex)
  		{
  			// This reads the null flag of the field as it is stored in Fields, which is separate
  			// from the current-value check below.
  			return (base.Fields[(int)fieldIndex].IsNull);
  		}
  		/// <summary>Tests if the current field value is null.</summary>
  		/// <param name="fieldIndex">Index of the field to test if that field was changed.</param>
  		public bool TestCurrentFieldValueForNull(PostransactionTypeFieldIndex fieldIndex)
  		{
  			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
  		}


  		/// <summary>Returns all relation objects of all relations this entity has with other entities, and/or where other entities point to.</summary>
  		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
  		{
  			return new EllaLio.RelationClasses.PostransactionTypeRelations().GetAllRelations();
  		}

  		/// <summary> Represents the navigator which is mapped onto the 'Postransaction' relations to a collection of Postransaction</summary>
  		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPostransaction()
  		{
  			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

  			// The filter matches transactions whose TransactionTypeId equals this entity's current
  			// key value, so the key must be set before this bucket is used to fetch.
  			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.PostransactionFields.TransactionTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TransactionTypeId));
  			return bucket;
  		}





  		/// <summary>Creates a new IEntityFields2 object which holds the all the fields of this entity</summary>
  		/// <remarks>This method was introduced to get rid of the EntityType parameter in CTor overloads.</remarks>
  		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
  		{
  			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PostransactionTypeEntity);
  		}
  		/// <summary> Creates a new ITypeDefaultValue instance which is used to supply default values for fields in this entity.</summary>
  		/// <returns>Ready to use ITypeDefaultValue instance</returns>
  		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider() 
  		{
  			return new EllaLio.HelperClasses.TypeDefaultValue();
  		}

  		/// <summary> Creates a new entity factory instance which is to be used for making new entity objects of the type of this class</summary>
  		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
  		{
  			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionTypeEntityFactory));
  		}



  		/// <summary>Adds the member entity collections queue to the passed queue, which will be used to re-attach the member entity collections at the end of the fetch.</summary>
  		/// <param name="collectionsQueue">The collections queue.</param>
  		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
  		{
  			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
  			// The base class enqueues its collections first, and this entity enqueues its one
  			// collection after them. GetFromMemberEntityCollectionsQueue must dequeue in the same
  			// order, or it will hand the wrong collection to _postransaction.
  			collectionsQueue.Enqueue(_postransaction);
  		}
  		/// <summary>Gets the member entity collections queue from the passed queue. This queue will contain all the entity collections saved during serialization.</summary>
  		/// <param name="collectionsQueue">The collections queue.</param>
  		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
  		{
  			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
  			// This dequeues exactly one item after the base class has taken its own, to mirror the
  			// single Enqueue in AddToMemberEntityCollectionsQueue. The item may be null when the
  			// creating side marked the collection as not required.
  			_postransaction = (EllaLio.HelperClasses.EntityCollection<PostransactionEntity>) collectionsQueue.Dequeue();
  		}

  		/// <summary>
  		/// Determines whether this entity has populated member entity collections added to it after construction.
  		/// </summary>
  		/// <returns>
  		///   <c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
  		/// </returns>
  		protected override bool HasPopulatedMemberEntityCollections()
  		{
  			// A collection that was created but is still empty also counts as populated here,
  			// because only null is tested. Reading the Postransaction property creates it, so that
  			// read alone makes this method return true.
  			if((_postransaction != null))
  			{
  				return true;
  			}
  			return base.HasPopulatedMemberEntityCollections();
  		}
  		/// <summary>Creates the queue for all the member collections, so they can be serialized. Used during serialization.</summary>
  		/// <param name="collectionsQueue">The collections queue.</param>
  		/// <param name="requiredQueue">The required queue indicates which collections should be serialized and which shouldn't.</param>
  		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
  		{
  			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
  			// One flag is dequeued from requiredQueue for each collection this class enqueues, so
  			// the count and order here must match AddToMemberEntityCollectionsQueue and
  			// GetFromMemberEntityCollectionsQueue. A false flag enqueues null in place of an empty
  			// collection.
  			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<PostransactionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory))) : null);
  		}

  		/// <summary> Gets the related entities related to this entity. These will be all the foreign key names inside this entity which are pointing to other entities, together with the other entities. The name can be used to
  		/// look up the foreign key field name which is used for that relationship by inspecting the relations for that related entity. </summary>
  		/// <returns>The related entities as a property value name - value dictionary</returns>
  		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
  		{
  			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
  			// The raw field is used here, not the property, so the value is null when the
  			// collection was never created.
  			toReturn.Add("Postransaction", _postransaction);
  			return toReturn;
  		}

  		/// <summary>Adds the internals of this entity into the passed entities context if there are any set. </summary>
  		protected override void AddInternalsToContext()
  		{
  			// The collection only follows the entity's ActiveContext if it already exists. A
  			// collection created afterwards by the getter is not assigned the context here.
  			if(_postransaction!=null)
  			{
  			   _postransaction.ActiveContext = this.ActiveContext;
  			}
  		}
  		/// <summary> Initializes the members of this entity and collection objects</summary>
  		protected virtual void InitClassMembers()
  		{
  			// Constructors reach this through InitClassEmpty, so every new instance starts with no
  			// transaction collection and the getter builds one on demand.
  			_postransaction = null;
  			PerformDependencyInjection();
  			OnInitClassMembersComplete();
  		}

  		private static void SetupCustomPropertyHashtables()
  		{
  			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
  			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
  			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
  			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
  			// There is one empty inner dictionary for each field name. The five names match the
  			// field indexes 0 to 4 used by the properties below.
  			_fieldsCustomProperties.Add("TransactionTypeId", fieldHashtable);
  			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
  			_fieldsCustomProperties.Add("TransactionTypeDesc", fieldHashtable);
  			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
  			_fieldsCustomProperties.Add("TransactionTypeShortDesc", fieldHashtable);
  			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
  			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
  			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
  			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
  		}

  		/// <summary> Initializes this entity instance with the specified validator and Fields</summary>
  		/// <param name="validator">The validator to set as the validator for this entity.</param>
  		/// <param name="fields">The fields to initialize the entity with</param>
  		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
  		{
  			// The Fields object and IsNew are set before InitClassMembers, so dependency injection
  			// and OnInitClassMembersComplete already see a new entity that has its fields.
  			OnInitializing();
  			this.Fields = fields;
  			this.IsNew = true;
  			Validator = validator;
  			InitClassMembers();
  			OnInitialized();
  		}

  		/// <summary>Returns an instance of the Relations class which has all methods to produce relation objects for the relations this entity has.</summary>
  		public static EllaLio.RelationClasses.PostransactionTypeRelations Relations
  		{
  			// Each read returns a new Relations instance, so there is no shared state between
  			// callers.
  			get { return new EllaLio.RelationClasses.PostransactionTypeRelations();}
  		}
  		/// <summary>Gets the custom properties hashtable per object (used for aggregators)</summary>
  		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
  		{
  			get {return _customProperties;} 
  		}

  		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PostransactionEntity' for this entity.</summary>
  		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
  		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPostransaction
  		{
  			// Each read builds a new prefetch element with its own empty collection, so one
  			// caller's element is never reused by another.
  			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EllaLio.HelperClasses.EntityCollection<PostransactionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory)))),
  					(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Postransaction")[0], (int)EntityType.PostransactionTypeEntity, (int)EntityType.PostransactionEntity, 0, null, null, null, null, "Postransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
  		}

  		/// <summary>Gets the custom properties hashtable of this type (virtual method, so the actual instance's type's instance is returned (so, also for derived entities)</summary>
  		[System.ComponentModel.Browsable(false)]
  		[System.Xml.Serialization.XmlIgnore]
  		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PostransactionTypeEntity.CustomProperties;} }
  		/// <summary>Gets the custom properties hashtable for the fields per object (used for aggregators)</summary>
  		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
  		{
  			get {return _fieldsCustomProperties;} 
  		}

  		/// <summary>Gets the custom properties hashtable for the fields of this type (virtual method, so the actual instance's type's instance is returned (so, also for derived entities)</summary>
  		[System.ComponentModel.Browsable(false)]
  		[System.Xml.Serialization.XmlIgnore]
  		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PostransactionTypeEntity.FieldsCustomProperties;} }


  		/// <summary> The TransactionTypeId property of the Entity PostransactionType<br/><br/></summary>
  		/// <remarks>Mapped on  table field: "PostransactionType"."TransactionTypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
  		public virtual System.Int32 TransactionTypeId
  		{
  			// Index 0 is the identity primary key, which the database assigns. On a new entity
  			// whose key has not been set, the cast to Int32 relies on the default-value provider
  			// instead of on a stored value.
  			get { return (System.Int32)GetValue(0, true); }
  			set	{ SetValue(0, value); }
  		}

  		/// <summary> The TransactionTypeDesc property of the Entity PostransactionType<br/><br/></summary>
  		public virtual System.String TransactionTypeDesc
  		{
  			get { return (System.String)GetValue(1, true); }
  			set	{ SetValue(1, value); }
  		}

  		/// <summary> The TransactionTypeShortDesc property of the Entity PostransactionType<br/><br/></summary>
  		public virtual System.String TransactionTypeShortDesc
  		{
  			get { return (System.String)GetValue(2, true); }
  			set	{ SetValue(2, value); }
  		}

  		/// <summary> The Dlu property of the Entity PostransactionType<br/><br/></summary>
  		public virtual System.DateTime Dlu
  		{
  			// The cast to DateTime is non-nullable, so the getter relies on the default-value
  			// provider from CreateTypeDefaultValueProvider when the field is null.
  			get { return (System.DateTime)GetValue(3, true); }
  			set	{ SetValue(3, value); }
  		}

  		/// <summary> The Ulu property of the Entity PostransactionType<br/><br/></summary>
  		public virtual System.String Ulu
  		{
  			get { return (System.String)GetValue(4, true); }
  			set	{ SetValue(4, value); }
  		}

  		/// <summary>Gets the EntityCollection with the related entities of type 'PostransactionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/></summary>
  		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EllaLio.EntityClasses.PostransactionEntity))]
  		public virtual EllaLio.HelperClasses.EntityCollection<PostransactionEntity> Postransaction
  		{
  			get
  			{
  				// The collection is created lazily on first read, so the getter never returns
  				// null. SetContainingEntityInfo binds the collection to this entity under the name
  				// "PostransactionType", so entities added to it are linked back to this type.
  				if(_postransaction==null)
  				{
  					_postransaction = new EllaLio.HelperClasses.EntityCollection<PostransactionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory)));
  					_postransaction.SetContainingEntityInfo(this, "PostransactionType");
  				}
  				return _postransaction;
  			}
  		}
  		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
  		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}	}
  		/// <summary>Determines whether this entity is a subtype</summary>
  		protected override bool LLBLGenProIsSubType { get { return false;}	}
  		/// <summary>Returns the EntityType enum value for this entity.</summary>
  		[System.ComponentModel.Browsable(false)]
  		[System.Xml.Serialization.XmlIgnore]
  		public override int LLBLGenProEntityTypeValue { get {return (int)EntityType.PostransactionTypeEntity; } }


  		#region Custom Entity code

  		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
  		// __LLBLGENPRO_USER_CODE_REGION_END
  		#endregion
  	}
  }
