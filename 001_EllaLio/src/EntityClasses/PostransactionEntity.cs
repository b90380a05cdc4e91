using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using EllaLio;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Postransaction'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PostransactionEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<MmTopUpTransactionDetailDetEntity> _mmTopUpTransactionDetailDet;
		private EntityCollection<PostransactionDetEntity> _postransactionDet;
		private EntityCollection<MmTopUpTransactionDetailEntity> _mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet;
		private PostransactionTypeEntity _postransactionType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PostransactionEntity()
		{
			// The static dictionaries are filled once per AppDomain, before any instance or
			// derived class is built.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		public PostransactionEntity()
			: base("PostransactionEntity")
		{
			// A fresh fields object is created per instance, because CreateFields returns a new
			// one on every call.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PostransactionEntity(IEntityFields2 fields)
			: base("PostransactionEntity")
		{
			InitClassEmpty(null, fields);
		}		

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this PostransactionEntity</param>
		public PostransactionEntity(IValidator validator)
			: base("PostransactionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="transactionId">PK value for Postransaction which data should be fetched into this Postransaction object</param>
		public PostransactionEntity(System.Int32 transactionId):base("PostransactionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the PK leaves IsNew true. This constructor does not fetch anything; a fetch
			// has to be run separately with this key.
			this.TransactionId = transactionId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="transactionId">PK value for Postransaction which data should be fetched into this Postransaction object</param>
		/// <param name="validator">The custom validator object for this PostransactionEntity</param>
		public PostransactionEntity(System.Int32 transactionId, IValidator validator):base("PostransactionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.TransactionId = transactionId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PostransactionEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under Fast optimization, GetObjectData writes none of the member keys, so none are
			// read back here. The key names and types below must match the ones written in
			// GetObjectData exactly, or GetValue throws for a missing key.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mmTopUpTransactionDetailDet = (EntityCollection<MmTopUpTransactionDetailDetEntity>)info.GetValue("_mmTopUpTransactionDetailDet", typeof(EntityCollection<MmTopUpTransactionDetailDetEntity>));
				this._postransactionDet = (EntityCollection<PostransactionDetEntity>)info.GetValue("_postransactionDet", typeof(EntityCollection<PostransactionDetEntity>));
				this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet = (EntityCollection<MmTopUpTransactionDetailEntity>)info.GetValue("_mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet", typeof(EntityCollection<MmTopUpTransactionDetailEntity>));
				this._postransactionType = (PostransactionTypeEntity)info.GetValue("_postransactionType", typeof(PostransactionTypeEntity));
				if(this._postransactionType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored PostransactionType is attached again here. Without it, saving the
					// type after a round trip would not notify this entity.
					this._postransactionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after every member field above has been restored, so that field
				// info is fixed up on a fully rebuilt graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which triggered the sync.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PostransactionFieldIndex)fieldIndex)
			{
				case PostransactionFieldIndex.TransactionTypeId:
					// A change to the TransactionTypeId FK field means the cached
					// PostransactionType may no longer match it. The type is therefore unhooked
					// and the related entity is signalled, but the FK is not reset, since it holds
					// the value just set.
					DesetupSyncPostransactionType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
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
			switch(propertyName)
			{
				case "PostransactionType":
					// Prefetch assigns the single type through the public setter, which goes
					// through the related entity's sync.
					this.PostransactionType = (PostransactionTypeEntity)entity;
					break;
				case "MmTopUpTransactionDetailDet":
					this.MmTopUpTransactionDetailDet.Add((MmTopUpTransactionDetailDetEntity)entity);
					break;
				case "PostransactionDet":
					this.PostransactionDet.Add((PostransactionDetEntity)entity);
					break;
				case "MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet":
					// The m:n collection is read-only so callers cannot change it. Prefetch logic
					// has to fill it, so the flag is lifted just for the Add and then restored.
					this.MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet.IsReadOnly=false;
					this.MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet.Add((MmTopUpTransactionDetailEntity)entity);
					this.MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet.IsReadOnly=true;
					break;
				default:
					break;
			}
		}

		
		/// <summary>Gets the relations this entity has for the field specified. This method is used by the data-binders to databind FK relations</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relation objects for the field specified or an empty if the field doesn't have relations</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This delegates to the static version so that expressions can use it without an
			// instance.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. This method is a static routine and can therefore be used in an expression pointing to fields (e.g. EntityField2 objects).</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relation objects for the field specified or an empty relationcollection of the field doesn't have relations</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown name yields an empty collection, not null.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PostransactionType":
					toReturn.Add(Relations.PostransactionTypeEntityUsingTransactionTypeId);
					break;
				case "MmTopUpTransactionDetailDet":
					toReturn.Add(Relations.MmTopUpTransactionDetailDetEntityUsingTransactionId);
					break;
				case "PostransactionDet":
					toReturn.Add(Relations.PostransactionDetEntityUsingTransactionId);
					break;
				case "MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet":
					// The aliases "PostransactionEntity__" and "MmTopUpTransactionDetailDet_" join
					// the intermediate entity to the target. The predicate in
					// GetRelationInfoMmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet
					// filters on the same "PostransactionEntity__" alias, so the two must change
					// together.
					toReturn.Add(Relations.MmTopUpTransactionDetailDetEntityUsingTransactionId, "PostransactionEntity__", "MmTopUpTransactionDetailDet_", JoinHint.None);
					// The end alias is empty, so the target MmTopUpTransactionDetail entity is
					// selected without an alias.
					toReturn.Add(MmTopUpTransactionDetailDetEntity.Relations.MmTopUpTransactionDetailEntityUsingTransactionDetailId, "MmTopUpTransactionDetailDet_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations from other entity to this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// True if OK, False if the relations were broken and notifications were broken.
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are counted, so the value stays 0 and the null case defers
			// entirely to the base.
			int numberOfRelationsNotBroken = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfRelationsNotBroken > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Adds the member entity to the member entity collections if it isn't already contained. </summary>
		/// <param name="relatedEntity">Entity to add to a member iCollection.</param>
		/// <param name="fieldName">Name of the member property.</param>
		/// <remarks> When this Entity is serialized, all member collections are serialized, however, not the contents of this entity. That is done by the related entity itself, so all entities in the graph are serialized in all directions.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PostransactionType":
					// This path syncs directly. The public PostransactionType setter calls
					// SetRelatedEntity on the type, and that ends up here.
					SetupSyncPostransactionType(relatedEntity);
					break;
				case "MmTopUpTransactionDetailDet":
					this.MmTopUpTransactionDetailDet.Add((MmTopUpTransactionDetailDetEntity)relatedEntity);
					break;
				case "PostransactionDet":
					this.PostransactionDet.Add((PostransactionDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member entities from the entity, if any was present</summary>
		/// <param name="relatedEntity">desynchronizes the Entity from the entity it currently is synchronized with, for the relation represented by the fieldName</param>
		/// <param name="fieldName">field to desync for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PostransactionType":
					// This is reached when the related type removes this entity. The FK is reset
					// to its default and the type is not signalled back, which avoids a round trip
					// into the entity that started the removal.
					DesetupSyncPostransactionType(false, true);
					break;
				case "MmTopUpTransactionDetailDet":
					base.PerformRelatedEntityRemoval(this.MmTopUpTransactionDetailDet, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PostransactionDet":
					base.PerformRelatedEntityRemoval(this.PostransactionDet, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
				/// <summary>Gets a list of all entity references stored as member variables in this entity (so not the collections).</summary>
		/// <returns>List with entity references. List contains Entity instances in read and write mode.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities that depend on it through a single reference, so
			// the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entity references stored which are embedded as an objectect member in this entity (so not the collections).</summary>
		/// <returns>List with entity references. List contains Entity instances in read and write mode.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// PostransactionType holds the PK that TransactionTypeId points to, so it is returned
			// as an entity this one depends on. The list is empty when no type is set.
			if(this._postransactionType!=null)
			{
				toReturn.Add(this._postransactionType);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collection references. List contains EntityCollection instances in read and write mode.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getters create missing collections, so both entries are never null. The
			// read-only m:n collection is not listed.
			toReturn.Add(this.MmTopUpTransactionDetailDet);
			toReturn.Add(this.PostransactionDet);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity, and this
				// entity is not marked for deletion. In every other case null is stored under the
				// key, so the reading constructor always finds the key but may receive null. That
				// is why the getters create collections lazily.
				bool includeMmTopUpTransactionDetailDet = (this._mmTopUpTransactionDetailDet!=null) && (this._mmTopUpTransactionDetailDet.Count>0) && !this.MarkedForDeletion;
				info.AddValue("_mmTopUpTransactionDetailDet", includeMmTopUpTransactionDetailDet ? this._mmTopUpTransactionDetailDet : null);
				bool includePostransactionDet = (this._postransactionDet!=null) && (this._postransactionDet.Count>0) && !this.MarkedForDeletion;
				info.AddValue("_postransactionDet", includePostransactionDet ? this._postransactionDet : null);
				bool includeViaDetailDet = (this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet!=null) && (this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet.Count>0) && !this.MarkedForDeletion;
				info.AddValue("_mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet", includeViaDetailDet ? this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet : null);
				// The type reference is dropped from the stream for an entity marked for deletion,
				// just like the collections above.
				info.AddValue("_postransactionType", this.MarkedForDeletion ? null : this._postransactionType);
			}
			// The base call runs in both optimization modes. In Fast mode it is the only thing
			// written.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in is null, false otherwise</summary>
		/// <param name="fieldIndex">Index of the field to check the original value for.</param>
        /// <returns>True if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PostransactionFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field object at the given index.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in is null, false otherwise</summary>
		/// <param name="fieldIndex">Index of the field to check the current value for.</param>
        /// <returns>True if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PostransactionFieldIndex fieldIndex)
		{
			// The base decides on the current value, which may differ from the flag read in
			// TestOriginalFieldValueForNull after a set.
			return (base.CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}

		/// <summary> Gets a list with all IEntityRelation objects which represent the relations for this entity.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PostransactionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'MmTopUpTransactionDetailDet'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMmTopUpTransactionDetailDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current TransactionId, so a new entity matches rows with
			// whatever key value was assigned to it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MmTopUpTransactionDetailDetFields.TransactionId, null, ComparisonOperator.Equal, this.TransactionId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entities of type 'PostransactionDet'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPostransactionDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PostransactionDetFields.TransactionId, null, ComparisonOperator.Equal, this.TransactionId));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the relations and predicate to fetch the related entities of type 'MmTopUpTransactionDetail'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet"));
			// The alias must equal the start alias given in GetRelationsForField for this m:n
			// field, or the predicate would point at a table that is not in the join.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PostransactionFields.TransactionId, null, ComparisonOperator.Equal, this.TransactionId, "PostransactionEntity__"));
			return bucket;
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate to fetch the related entity of type 'PostransactionType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPostransactionType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's TransactionTypeId, the FK side of the many-to-one
			// relation.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PostransactionTypeFields.TransactionTypeId, null, ComparisonOperator.Equal, this.TransactionTypeId));
			return bucket;
		}
		

		/// <summary>Creates a new IEntityFields2 object which contains the IEntityFieldCore objects which represent the db table fields of the corresponding db table. </summary>
		/// <remarks>Currently it creates a new object after every call to it. When change tracking is implemented, a reference to 1 static IEntityFields2 object is used by all Entity classes of the same Type.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// A new object is created on every call, so instances never share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.PostransactionEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue object which will create a dictionary with default values for fields for the entity it's used by</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() 
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates an IEntityFactory2 instance which is capable of create instances of this entity, and entities related to this entity, recursively.</summary>
		/// <remarks>Is used by the entity collection this entity is embedded in and the server to client serialization. </remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PostransactionEntityFactory));
		}



		/// <summary>Adds the member entity collections to the queue passed in</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue: detail-det first, then det, then the m:n
			// collection. The queues carry no names, so a reorder would cast a collection to the
			// wrong type.
			collectionsQueue.Enqueue(this._mmTopUpTransactionDetailDet);
			collectionsQueue.Enqueue(this._postransactionDet);
			collectionsQueue.Enqueue(this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The base dequeues its own items first, so these three come off in the same order
			// they were enqueued in AddToMemberEntityCollectionsQueue.
			this._mmTopUpTransactionDetailDet = (EntityCollection<MmTopUpTransactionDetailDetEntity>)collectionsQueue.Dequeue();
			this._postransactionDet = (EntityCollection<PostransactionDetEntity>)collectionsQueue.Dequeue();
			this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet = (EntityCollection<MmTopUpTransactionDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are member entity collections waiting for fetch.</summary>
		/// <returns>true if there are member entity collections waiting for fetch, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This returns true as soon as any member collection exists, even an empty one.
			if(this._mmTopUpTransactionDetailDet != null)
			{
				return true;
			}
			if(this._postransactionDet != null)
			{
				return true;
			}
			if(this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with the entities which have to be fetched in this workflow.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue, one boolean for every member collection, queued in collectionsQueue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue holds one bool per member collection, in the same order as
			// collectionsQueue. A false flag enqueues null so that positions stay aligned for the
			// later dequeue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MmTopUpTransactionDetailDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmTopUpTransactionDetailDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PostransactionDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PostransactionDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MmTopUpTransactionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmTopUpTransactionDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable is the key in the dictionary.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PostransactionType", this._postransactionType);
			toReturn.Add("MmTopUpTransactionDetailDet", this._mmTopUpTransactionDetailDet);
			toReturn.Add("PostransactionDet", this._postransactionDet);
			toReturn.Add("MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet", this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet);
			return toReturn;
		}


		/// <summary>Adds the referenced entities internals to context.</summary>
		protected override void AddInternalsToContext()
		{			
			if(this._mmTopUpTransactionDetailDet!=null)
			{
				// Each existing collection and the related type join this entity's context, so the
				// context sees the same instances. Null members are skipped.
				this._mmTopUpTransactionDetailDet.ActiveContext = this.ActiveContext;
			}
			if(this._postransactionDet!=null)
			{
				this._postransactionDet.ActiveContext = this.ActiveContext;
			}
			if(this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet!=null)
			{
				this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet.ActiveContext = this.ActiveContext;
			}
			if(this._postransactionType!=null)
			{
				this._postransactionType.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start as null and are created on first access. Dependency
			// injection runs after they are cleared, so injected values are not overwritten.
			this._mmTopUpTransactionDetailDet = null;
			this._postransactionDet = null;
			this._mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet = null;
			this._postransactionType = null;
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataBinding subsystem and authorizer. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary. The field names here must match the
			// entity's field names used as lookup keys.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SystemUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MealPeriodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefTransactionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostransactionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
		}
				

		/// <summary>Removes the sync logic for member entity 'PostransactionType'</summary>
		/// <param name="signalRelatedEntity">if set to <c>true</c> it will signal the entity it is desynced from.</param>
		/// <param name="resetFKFields">if set to <c>true</c> it will also reset the FK fields pointing to the entity it is desynced from, by setting those fields to a default value (the field's default value)</param>
		private void DesetupSyncPostransactionType(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields decides whether TransactionTypeId goes back to its default. Signalling
			// decides whether the old type is told to drop this entity.
			base.PerformDesetupSyncRelatedEntity( _postransactionType, new PropertyChangedEventHandler( OnPostransactionTypePropertyChanged ), "PostransactionType", Relations.PostransactionTypeEntityUsingTransactionTypeId, true, signalRelatedEntity, "Postransaction", resetFKFields, new int[] { (int)PostransactionFieldIndex.TransactionTypeId } );
			// The reference is cleared last, after the base has used it to remove the handler.
			this._postransactionType = null;
		}

		/// <summary>setups the sync logic for member _postransactionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPostransactionType(IEntity2 relatedEntity)
		{
			// When the same instance is assigned again, nothing happens. Without this check the
			// event hooks would be torn down and rebuilt, and the FK would be reset in between.
			if(_postransactionType!=relatedEntity)
			{		
				// The old type is unhooked, signalled, and its FK reset before the new one is
				// stored. Setup then installs the change handler on the new instance.
				DesetupSyncPostransactionType(true, true);
				this._postransactionType = (PostransactionTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _postransactionType, new PropertyChangedEventHandler( OnPostransactionTypePropertyChanged ), "PostransactionType", Relations.PostransactionTypeEntityUsingTransactionTypeId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by syncable related entities currently related to this entity</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPostransactionTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of PostransactionType is synced back into this entity, so every
			// notification is ignored.
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PostransactionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before InitClassMembers, so injection and
			// OnInitClassMembersComplete already see the fields. The entity is marked new even
			// when fields are passed in.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Gets the relations collection to all relations of this entity.</summary>
		public static PostransactionRelations Relations { get { return new PostransactionRelations(); } }
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Is static to make sure the datasource selection wizard can retrieve this information without an instance present.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;} }
		/// <summary>Gets the prefetch path element which will prefetch a referenced entity collection for this entity using the relation PostransactionEntity.MmTopUpTransactionDetailDet</summary>
		public static IPrefetchPathElement2 PrefetchPathMmTopUpTransactionDetailDet { get { return new PrefetchPathElement2(new EntityCollection<MmTopUpTransactionDetailDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmTopUpTransactionDetailDetEntityFactory))), (IEntityRelation)GetRelationsForField("MmTopUpTransactionDetailDet")[0], (int)EllaLio.EntityType.PostransactionEntity, (int)EllaLio.EntityType.MmTopUpTransactionDetailDetEntity, 0, null, null, null, null, "MmTopUpTransactionDetailDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>Gets the prefetch path element which will prefetch a referenced entity collection for this entity using the relation PostransactionEntity.PostransactionDet</summary>
		public static IPrefetchPathElement2 PrefetchPathPostransactionDet { get { return new PrefetchPathElement2(new EntityCollection<PostransactionDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PostransactionDetEntityFactory))), (IEntityRelation)GetRelationsForField("PostransactionDet")[0], (int)EllaLio.EntityType.PostransactionEntity, (int)EllaLio.EntityType.PostransactionDetEntity, 0, null, null, null, null, "PostransactionDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
		/// <summary>Gets the prefetch path element which will prefetch a referenced entity collection for this entity using the relation PostransactionEntity.MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet</summary>
		public static IPrefetchPathElement2 PrefetchPathMmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet { get {IEntityRelation intermediateRelation = PostransactionEntity.Relations.MmTopUpTransactionDetailDetEntityUsingTransactionId; intermediateRelation.SetAliases(string.Empty, "MmTopUpTransactionDetailDet_");return new PrefetchPathElement2(new EntityCollection<MmTopUpTransactionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmTopUpTransactionDetailEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.PostransactionEntity, (int)EllaLio.EntityType.MmTopUpTransactionDetailEntity, 0, null, null, GetRelationsForField("MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet"), null, "MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);}}
		/// <summary>Gets the prefetch path element which will prefetch a referenced entity for this entity using the relation PostransactionEntity.PostransactionType</summary>
		public static IPrefetchPathElement2 PrefetchPathPostransactionType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PostransactionTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PostransactionType")[0], (int)EllaLio.EntityType.PostransactionEntity, (int)EllaLio.EntityType.PostransactionTypeEntity, 0, null, null, null, null, "PostransactionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			// All instances share the static dictionary, so a change made through one instance
			// affects every instance.
			get { return PostransactionEntity.CustomProperties;}
		}
		
		/// <summary>Gets all custom properties of all the fields of this entity. </summary>
		/// <remarks>Only fields which have one or more custom properties are returned.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return PostransactionEntity._fieldsCustomProperties;}}

		/// <summary>Gets all custom properties of all the fields of this entity. </summary>
		/// <remarks>Only fields which have one or more custom properties are returned.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return PostransactionEntity.FieldsCustomProperties;}
		}
		/// <summary>The TransactionId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."TransactionId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.Int32 TransactionId
		{
			// The true flag makes GetValue return the type's default when the field is null, so
			// the cast to a non-nullable type does not fail. Nullable properties pass false and
			// get null instead.
			get { return (System.Int32)GetValue((int)PostransactionFieldIndex.TransactionId, true); }
			set	{ SetValue((int)PostransactionFieldIndex.TransactionId, value);}
		}

		/// <summary>The TransactionTypeId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."TransactionTypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.Int32 TransactionTypeId
		{
			get { return (System.Int32)GetValue((int)PostransactionFieldIndex.TransactionTypeId, true); }
			set	{ SetValue((int)PostransactionFieldIndex.TransactionTypeId, value);}
		}

		/// <summary>The StudentId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."StudentId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.Int32 StudentId
		{
			get { return (System.Int32)GetValue((int)PostransactionFieldIndex.StudentId, true); }
			set	{ SetValue((int)PostransactionFieldIndex.StudentId, value);}
		}

		/// <summary>The AccountId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."AccountId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.Int32 AccountId
		{
			get { return (System.Int32)GetValue((int)PostransactionFieldIndex.AccountId, true); }
			set	{ SetValue((int)PostransactionFieldIndex.AccountId, value);}
		}

		/// <summary>The SchoolId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."SchoolId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)PostransactionFieldIndex.SchoolId, true); }
			set	{ SetValue((int)PostransactionFieldIndex.SchoolId, value);}
		}

		/// <summary>The SystemUserId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."SystemUserId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.Int32> SystemUserId
		{
			// Passing false means a null field comes back as null rather than a default value.
			get { return (Nullable<System.Int32>)GetValue((int)PostransactionFieldIndex.SystemUserId, false); }
			set	{ SetValue((int)PostransactionFieldIndex.SystemUserId, value);}
		}

		/// <summary>The MealPeriodId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."MealPeriodId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.Int32> MealPeriodId
		{
			get { return (Nullable<System.Int32>)GetValue((int)PostransactionFieldIndex.MealPeriodId, false); }
			set	{ SetValue((int)PostransactionFieldIndex.MealPeriodId, value);}
		}

		/// <summary>The OrderId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."OrderId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.Int32> OrderId
		{
			get { return (Nullable<System.Int32>)GetValue((int)PostransactionFieldIndex.OrderId, false); }
			set	{ SetValue((int)PostransactionFieldIndex.OrderId, value);}
		}

		/// <summary>The RefTransactionId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."RefTransactionId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.Int32> RefTransactionId
		{
			get { return (Nullable<System.Int32>)GetValue((int)PostransactionFieldIndex.RefTransactionId, false); }
			set	{ SetValue((int)PostransactionFieldIndex.RefTransactionId, value);}
		}

		/// <summary>The TransactionDt property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."TransactionDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.DateTime> TransactionDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PostransactionFieldIndex.TransactionDt, false); }
			set	{ SetValue((int)PostransactionFieldIndex.TransactionDt, value);}
		}

		/// <summary>The TransferDt property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."TransferDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.DateTime> TransferDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PostransactionFieldIndex.TransferDt, false); }
			set	{ SetValue((int)PostransactionFieldIndex.TransferDt, value);}
		}

		/// <summary>The Dlu property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)PostransactionFieldIndex.Dlu, true); }
			set	{ SetValue((int)PostransactionFieldIndex.Dlu, value);}
		}

		/// <summary>The Ulu property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."ULU".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)PostransactionFieldIndex.Ulu, true); }
			set	{ SetValue((int)PostransactionFieldIndex.Ulu, value);}
		}

		/// <summary>The StudentCode property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."StudentCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.String StudentCode
		{
			get { return (System.String)GetValue((int)PostransactionFieldIndex.StudentCode, true); }
			set	{ SetValue((int)PostransactionFieldIndex.StudentCode, value);}
		}

		/// <summary>The OrderCode property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."OrderCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Read/Write.<br/></remarks>
		public virtual System.String OrderCode
		{
			get { return (System.String)GetValue((int)PostransactionFieldIndex.OrderCode, true); }
			set	{ SetValue((int)PostransactionFieldIndex.OrderCode, value);}
		}

		/// <summary>The PostransactionId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."PostransactionId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.Int32> PostransactionId
		{
			get { return (Nullable<System.Int32>)GetValue((int)PostransactionFieldIndex.PostransactionId, false); }
			set	{ SetValue((int)PostransactionFieldIndex.PostransactionId, value);}
		}

		/// <summary>The ShopId property of the Entity Postransaction<br/><br/></summary>
		/// <remarks>Mapped on table field: "Postransaction"."ShopId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Read/Write.<br/></remarks>
		public virtual Nullable<System.Int32> ShopId
		{
			get { return (Nullable<System.Int32>)GetValue((int)PostransactionFieldIndex.ShopId, false); }
			set	{ SetValue((int)PostransactionFieldIndex.ShopId, value);}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MmTopUpTransactionDetailDetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MmTopUpTransactionDetailDetEntity))]
		public virtual EntityCollection<MmTopUpTransactionDetailDetEntity> MmTopUpTransactionDetailDet
		{
			get
			{
				if(_mmTopUpTransactionDetailDet==null)
				{
					// The collection is created on first read and bound to this entity under
					// "Postransaction". Adding entities through it then ties them to this
					// transaction.
					_mmTopUpTransactionDetailDet = new EntityCollection<MmTopUpTransactionDetailDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmTopUpTransactionDetailDetEntityFactory)));
					_mmTopUpTransactionDetailDet.SetContainingEntityInfo(this, "Postransaction");
				}
				return _mmTopUpTransactionDetailDet;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PostransactionDetEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PostransactionDetEntity))]
		public virtual EntityCollection<PostransactionDetEntity> PostransactionDet
		{
			get
			{
				if(_postransactionDet==null)
				{
					_postransactionDet = new EntityCollection<PostransactionDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PostransactionDetEntityFactory)));
					_postransactionDet.SetContainingEntityInfo(this, "Postransaction");
				}
				return _postransactionDet;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MmTopUpTransactionDetailEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		/// <remarks>The returned collection isn't changeable</remarks>
		[TypeContainedAttribute(typeof(MmTopUpTransactionDetailEntity))]
		public virtual EntityCollection<MmTopUpTransactionDetailEntity> MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet
		{
			get
			{
				if(_mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet==null)
				{
					_mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet = new EntityCollection<MmTopUpTransactionDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmTopUpTransactionDetailEntityFactory)));
					// No containing entity is set for the m:n collection, and it is read-only.
					// Entities reach it only through SetRelatedEntityProperty.
					_mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet.IsReadOnly = true;
				}

				return _mmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet;
			}
		}

		/// <summary>Gets / sets related entity of type 'PostransactionTypeEntity' which has to be added to the 
		/// internal list of related entities of this entity. This property should only be used by persistence layer
		/// logic and dependency injection code! </summary>
		[Browsable(false)]
		public virtual PostransactionTypeEntity PostransactionType
		{
			get	{ return _postransactionType; }
			set
		    {
				// While deserializing, the related type may not be fully wired yet, so the sync is
				// set up directly instead of asking the related entity to call back.
				if(base.IsDeserializing)
				{
					SetupSyncPostransactionType(value);
				}
				else
				{
					// Assigning null when no type is set does nothing. Otherwise the current type
					// is asked to unset this entity, which calls back into UnsetRelatedEntity and
					// clears the reference and the FK.
					if(value==null)
					{
						if(_postransactionType != null)
						{
							_postransactionType.UnsetRelatedEntity(this, "Postransaction");
						}
					}
					else
					{
						// When the value differs, the new type is asked to add this entity, which
						// calls back into SetRelatedEntity here. The field is set by that
						// callback, not directly by this setter.
						if(_postransactionType!=value)
						{
							value.SetRelatedEntity(this, "Postransaction");
						}
					}
				}
		    }	
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				// The entity is in no inheritance hierarchy, so no subtype handling applies.
				return InheritanceHierarchyType.None;
			}
		}
		
		/// <summary> Gets a value indicating if this instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityTypeValue field of this entity instance. If the EntityTypeValue field isn't defined in this entity, it returns -1</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EllaLio.EntityType.PostransactionEntity; }
		}
		
		/// <summary>
		/// Member names, to be used in (cached) meta-data objects and switches in this class
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name PostransactionType</summary>
			public static readonly string PostransactionType = "PostransactionType";

			/// <summary>Member name MmTopUpTransactionDetailDet</summary>
			public static readonly string MmTopUpTransactionDetailDet = "MmTopUpTransactionDetailDet";

			/// <summary>Member name PostransactionDet</summary>
			public static readonly string PostransactionDet = "PostransactionDet";

			/// <summary>Member name MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet</summary>
			public static readonly string MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet = "MmTopUpTransactionDetailCollectionViaMmTopUpTransactionDetailDet";

		}
	}
}
