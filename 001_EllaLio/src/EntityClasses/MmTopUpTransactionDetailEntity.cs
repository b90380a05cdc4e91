using System;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'MmTopUpTransactionDetail'.<br/><br/>
	/// </summary>
	[Serializable]
	public class MmTopUpTransactionDetailEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity> _mmTopUpTransactionDetailDet;
		private EllaLio.HelperClasses.EntityCollection<PostransactionEntity> _postransactionCollectionViaMmTopUpTransactionDetailDet;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		// Statics
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static MmTopUpTransactionDetailEntity()
		{
			// Runs once per type, before any instance or static member is used, so the static
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary so a lookup by field name finds an
			// entry instead of failing; the entity-level dictionary stays empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionDetailId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MerchTxnRef", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Command", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCompleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Amount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TxnResponseCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerTransactionNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Message", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReceiptNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BatchNo", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalAccountBalanceAfterTopUp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsHasTransactionReceipt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MerchantAccountId", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public MmTopUpTransactionDetailEntity():base("MmTopUpTransactionDetailEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Ownership is taken of the IEntityFields2 object, if you want to reuse an IEntityFields2 object, clone it first.</param>
		public MmTopUpTransactionDetailEntity(IEntityFields2 fields):base("MmTopUpTransactionDetailEntity")
		{
			// The passed fields object is owned by this entity from now on; sharing it between
			// entities makes them change together.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmTopUpTransactionDetailEntity</param>
		public MmTopUpTransactionDetailEntity(IValidator validator):base("MmTopUpTransactionDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="transactionDetailId">PK value for MmTopUpTransactionDetail which data should be fetched into this MmTopUpTransactionDetail object</param>
		public MmTopUpTransactionDetailEntity(System.Int32 transactionDetailId):base("MmTopUpTransactionDetailEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the key on a new entity; nothing is fetched here, the entity still needs
			// an adapter fetch to load its data.
			this.TransactionDetailId = transactionDetailId;
		}
		/// <summary> CTor</summary>
		/// <param name="transactionDetailId">PK value for MmTopUpTransactionDetail which data should be fetched into this MmTopUpTransactionDetail object</param>
		/// <param name="validator">The custom validator object for this MmTopUpTransactionDetailEntity</param>
		public MmTopUpTransactionDetailEntity(System.Int32 transactionDetailId, IValidator validator):base("MmTopUpTransactionDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.TransactionDetailId = transactionDetailId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MmTopUpTransactionDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Field names read here must match the keys written in GetObjectData exactly, and
				// both sides must use the same SerializationHelper.Optimization setting; in Fast
				// mode neither side touches these keys and the collections travel through the
				// member-collection queue methods instead.
				this._mmTopUpTransactionDetailDet = (EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity>)info.GetValue("_mmTopUpTransactionDetailDet", typeof(EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity>));
				this._postransactionCollectionViaMmTopUpTransactionDetailDet = (EllaLio.HelperClasses.EntityCollection<PostransactionEntity>)info.GetValue("_postransactionCollectionViaMmTopUpTransactionDetailDet", typeof(EllaLio.HelperClasses.EntityCollection<PostransactionEntity>));

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				this.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will find out which FieldIndex synchronously belongs to the referenced entity's PK field which fieldIndex is assigned witha value. </summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PrePerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			MmTopUpTransactionDetailFieldIndex fieldIndexEnum = (MmTopUpTransactionDetailFieldIndex)fieldIndex;
			// No case is listed because this entity holds no foreign key to a parent entity; every
			// field index goes straight to the base handling.
			switch(fieldIndexEnum)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AdditionalDesyncSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(propertyName)
			{
				case "MmTopUpTransactionDetailDet":
					this.MmTopUpTransactionDetailDet.Add((MmTopUpTransactionDetailDetEntity)entity);
					break;
				case "PostransactionCollectionViaMmTopUpTransactionDetailDet":
					// The many-to-many collection is kept read-only so callers cannot add to it
					// directly; prefetch loading lifts the flag only for the single Add and
					// restores it straight after, so an exception from Add would leave the
					// collection writable.
					this.PostransactionCollectionViaMmTopUpTransactionDetailDet.IsReadOnly = false;
					this.PostransactionCollectionViaMmTopUpTransactionDetailDet.Add((PostransactionEntity)entity);
					this.PostransactionCollectionViaMmTopUpTransactionDetailDet.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a certain entitytype. If this entity doesn't have these relations it will return an empty set.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation to return, without any prefix.</param>
		/// <returns></returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on, empty if the name is unknown</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MmTopUpTransactionDetailDet":
					toReturn.Add(MmTopUpTransactionDetailEntity.Relations.MmTopUpTransactionDetailDetEntityUsingTransactionDetailId);
					break;
				case "PostransactionCollectionViaMmTopUpTransactionDetailDet":
					// The two relations form the path from this entity through the detail lines to
					// the point-of-sale transactions. The aliases must line up: the first
					// relation's end alias "MmTopUpTransactionDetailDet_" is the second relation's
					// start alias, and "MmTopUpTransactionDetailEntity__" is the alias the
					// predicate in
					// GetRelationInfoPostransactionCollectionViaMmTopUpTransactionDetailDet
					// filters on.
					toReturn.Add(MmTopUpTransactionDetailEntity.Relations.MmTopUpTransactionDetailDetEntityUsingTransactionDetailId, "MmTopUpTransactionDetailEntity__", "MmTopUpTransactionDetailDet_", JoinHint.None);
					toReturn.Add(MmTopUpTransactionDetailDetEntity.Relations.PostransactionEntityUsingTransactionId, "MmTopUpTransactionDetailDet_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// returns if this entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this entity has any single-sided relation</param>
		/// <returns>True if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				// A null name asks whether any one-way relation exists; this entity defines none,
				// so the answer comes from the base class alone.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the detail-line relation can be set or removed this way; other names,
				// including the many-to-many one, are ignored with no error.
				case "MmTopUpTransactionDetailDet":
					this.MmTopUpTransactionDetailDet.Add((MmTopUpTransactionDetailDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MmTopUpTransactionDetailDet":
					// The base class handles removal and whether the removed detail line is told
					// that its many-to-one side was cleared.
					base.PerformRelatedEntityRemoval(this.MmTopUpTransactionDetailDet, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on existing in the database for this entity to be valid.</summary>
		/// <returns>
		/// A list with dependent entities (entities an entity depends on existing in the database for this entity to be valid), of this entity. 
		/// </returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity refers to no parent that must be saved first.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity being present.</summary>
		/// <returns>
		/// A list with dependent entities (entities depending on this entity being present), of this entity. 
		/// </returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Empty here; the detail lines are reached through the member collections instead.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all member IEntityCollection object references of this entity.</summary>
		/// <returns>List of member IEntityCollections</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only the detail-line collection is listed; the read-only many-to-many collection is
			// left out because it is filled only by fetching.
			toReturn.Add(this.MmTopUpTransactionDetailDet);
			return toReturn;
		}

		#region Custom Serialization logic
		/// <summary>GetObjectData implementation</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related collection is written only when it exists, holds at least one entity
				// and this entity is not marked for deletion; otherwise null is stored, so the
				// deserialization constructor reads null and the lazy getter later builds a fresh
				// empty collection.
				info.AddValue("_mmTopUpTransactionDetailDet", ((this._mmTopUpTransactionDetailDet!=null) && (this._mmTopUpTransactionDetailDet.Count>0) && !this.MarkedForDeletion)?this._mmTopUpTransactionDetailDet:null);
				info.AddValue("_postransactionCollectionViaMmTopUpTransactionDetailDet", ((this._postransactionCollectionViaMmTopUpTransactionDetailDet!=null) && (this._postransactionCollectionViaMmTopUpTransactionDetailDet.Count>0) && !this.MarkedForDeletion)?this._postransactionCollectionViaMmTopUpTransactionDetailDet:null);

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
		#endregion
		
		/// <summary>Tests the original value of the field with the fieldindex passed for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(MmTopUpTransactionDetailFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current value of the field with the fieldindex passed for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(MmTopUpTransactionDetailFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the MmTopUpTransactionDetailEntity type.</summary>
		/// <returns>List with IEntityRelation objects which represent the relations this entity has.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new MmTopUpTransactionDetailRelations().GetAllRelations();
		}

		/// <summary> Creates the IRelationPredicateBucket object for the related entity property 'MmTopUpTransactionDetailDet'.</summary>
		/// <returns>IRelationPredicateBucket object to get a predicate for prefetch path (related entity).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmTopUpTransactionDetailDet()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Detail lines are matched directly on their TransactionDetailId foreign key, so no
			// join is needed for the one-to-many side.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MmTopUpTransactionDetailDetFields.TransactionDetailId, null, ComparisonOperator.Equal, this.TransactionDetailId));
			return toReturn;
		}

		/// <summary> Creates the IRelationPredicateBucket object for the related entity property 'PostransactionCollectionViaMmTopUpTransactionDetailDet'.</summary>
		/// <returns>IRelationPredicateBucket object to get a predicate for prefetch path (related entity).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPostransactionCollectionViaMmTopUpTransactionDetailDet()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.Relations.AddRange(this.GetRelationsForFieldOfType("PostransactionCollectionViaMmTopUpTransactionDetailDet"));
			// The filter targets this entity's own key under the alias
			// "MmTopUpTransactionDetailEntity__", so it only resolves when the relations added
			// just above carry that same alias; renaming one without the other breaks the query.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MmTopUpTransactionDetailFields.TransactionDetailId, null, ComparisonOperator.Equal, this.TransactionDetailId, "MmTopUpTransactionDetailEntity__"));
			return toReturn;
		}

	
		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EntityType.MmTopUpTransactionDetailEntity);
		}

		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates the factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmTopUpTransactionDetailEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the Dequeue order in GetFromMemberEntityCollectionsQueue
			// and the order of CreateMemberEntityCollectionsQueue: detail lines first,
			// point-of-sale transactions second, each after the base class entries. Null
			// collections are enqueued as null.
			collectionsQueue.Enqueue(this._mmTopUpTransactionDetailDet);
			collectionsQueue.Enqueue(this._postransactionCollectionViaMmTopUpTransactionDetailDet);
		}
		
		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued; the casts fail if the
			// order or the number of collections changes on either side.
			this._mmTopUpTransactionDetailDet = (EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity>)collectionsQueue.Dequeue();
			this._postransactionCollectionViaMmTopUpTransactionDetailDet = (EllaLio.HelperClasses.EntityCollection<PostransactionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if a member entity collection of this entity has been created, otherwise the result of the base class</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that was ever created counts as populated, even when it is empty.
			if(this._mmTopUpTransactionDetailDet != null)
			{
				return true;
			}
			if(this._postransactionCollectionViaMmTopUpTransactionDetailDet != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections which are required according to the queue specified and adds them to the collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as
			// AddToMemberEntityCollectionsQueue; a false flag leaves a null slot so positions stay
			// aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmTopUpTransactionDetailDetEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<PostransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory))) : null));
		}

		/// <summary>Gets a list of name-value pairs of all related data objects, related to this entity. </summary>
		/// <returns></returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("MmTopUpTransactionDetailDet", _mmTopUpTransactionDetailDet);
			toReturn.Add("PostransactionCollectionViaMmTopUpTransactionDetailDet", _postransactionCollectionViaMmTopUpTransactionDetailDet);
			return toReturn;
		}

		/// <summary> Adds the internals to the Context for the related entities. </summary>
		protected override void AddInternalsToContext()
		{
			if(_mmTopUpTransactionDetailDet != null)
			{
				this._mmTopUpTransactionDetailDet.ActiveContext = this.ActiveContext ;
			}
			if(_postransactionCollectionViaMmTopUpTransactionDetailDet != null)
			{
				this._postransactionCollectionViaMmTopUpTransactionDetailDet.ActiveContext = this.ActiveContext ;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_mmTopUpTransactionDetailDet = null;
			_postransactionCollectionViaMmTopUpTransactionDetailDet = null;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersComplete
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object which will be used for validating this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and before InitClassMembers, because member
			// setup and dependency injection may read the fields.
			this.Fields = fields;
			this.IsNew=true;
			this.Validator=validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END		
			OnInitialized();
		}

		/// <summary>Gets the Relations collection with all the relations of this entity. </summary>
		public static MmTopUpTransactionDetailRelations Relations
		{
			// Returns a new instance on each read, so changes such as aliases made on a returned
			// relation do not leak to other callers.
			get	{ return new MmTopUpTransactionDetailRelations(); }
		}

		/// <summary>Gets an array of all custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch a related entity collection for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathMmTopUpTransactionDetailDet
		{
			get
			{
				IEntityCollection2 relatedEntityCollection = new EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmTopUpTransactionDetailDetEntityFactory)));
				// Index 0 is the only relation GetRelationsForField returns for this name.
				return new PrefetchPathElement2(relatedEntityCollection, (IEntityRelation)GetRelationsForField("MmTopUpTransactionDetailDet")[0], (int)EllaLio.EntityType.MmTopUpTransactionDetailEntity, (int)EllaLio.EntityType.MmTopUpTransactionDetailDetEntity, 0, null, null, null, null, "MmTopUpTransactionDetailDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch a related entity collection for this entity, reached through the intermediate MmTopUpTransactionDetailDet entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPostransactionCollectionViaMmTopUpTransactionDetailDet
		{
			get
			{
				IEntityRelation intermediateRelation = MmTopUpTransactionDetailEntity.Relations.MmTopUpTransactionDetailDetEntityUsingTransactionDetailId;
				// Aliases are set on a new relation instance, because the Relations property
				// returns a fresh object on every read; the shared relation set is never modified.
				intermediateRelation.SetAliases(string.Empty, "MmTopUpTransactionDetailDet_");
				IEntityCollection2 relatedEntityCollection = new EllaLio.HelperClasses.EntityCollection<PostransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory)));
				// The intermediate relation drives the join and the full two-step path from
				// GetRelationsForField is passed as the extra relations for the many-to-many
				// fetch.
				return new PrefetchPathElement2(relatedEntityCollection, intermediateRelation, (int)EllaLio.EntityType.MmTopUpTransactionDetailEntity, (int)EllaLio.EntityType.PostransactionEntity, 0, null, null, GetRelationsForField("PostransactionCollectionViaMmTopUpTransactionDetailDet"), null, "PostransactionCollectionViaMmTopUpTransactionDetailDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used by the DataBinding Logic, so business logic can use it as well.</remarks>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MmTopUpTransactionDetailEntity.CustomProperties;}
		}

		/// <summary>Gets all field custom property hashtables of this Entity Type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Gets the custom properties for the passed fieldname. Is Empty if the fieldname is unknown.</summary>
		/// <remarks>Mainly used by the DataBinding Logic</remarks>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MmTopUpTransactionDetailEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The TransactionDetailId property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Int32 TransactionDetailId
		{
			// Getter passes true, so a null field returns the type default (0, false, empty)
			// rather than failing the cast.
			get { return (System.Int32)GetValue((int)MmTopUpTransactionDetailFieldIndex.TransactionDetailId, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.TransactionDetailId, value); }		}

		/// <summary>The UserId property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Int32 UserId
		{
			get { return (System.Int32)GetValue((int)MmTopUpTransactionDetailFieldIndex.UserId, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.UserId, value); }		}

		/// <summary>The MerchTxnRef property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String MerchTxnRef
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.MerchTxnRef, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.MerchTxnRef, value); }		}

		/// <summary>The Command property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String Command
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.Command, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.Command, value); }		}

		/// <summary>The IsCompleted property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Boolean IsCompleted
		{
			get { return (System.Boolean)GetValue((int)MmTopUpTransactionDetailFieldIndex.IsCompleted, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.IsCompleted, value); }		}

		/// <summary>The Amount property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Decimal Amount
		{
			get { return (System.Decimal)GetValue((int)MmTopUpTransactionDetailFieldIndex.Amount, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.Amount, value); }		}

		/// <summary>The Dlu property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MmTopUpTransactionDetailFieldIndex.Dlu, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.Dlu, value); }		}

		/// <summary>The TxnResponseCode property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String TxnResponseCode
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.TxnResponseCode, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.TxnResponseCode, value); }		}

		/// <summary>The ServerTransactionNo property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String ServerTransactionNo
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.ServerTransactionNo, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.ServerTransactionNo, value); }		}

		/// <summary>The Message property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String Message
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.Message, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.Message, value); }		}

		/// <summary>The ReceiptNo property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String ReceiptNo
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.ReceiptNo, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.ReceiptNo, value); }		}

		/// <summary>The BatchNo property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.String BatchNo
		{
			get { return (System.String)GetValue((int)MmTopUpTransactionDetailFieldIndex.BatchNo, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.BatchNo, value); }		}

		/// <summary>The TotalAccountBalanceAfterTopUp property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> TotalAccountBalanceAfterTopUp
		{
			// Getter passes false, so a database null comes back as null instead of a type
			// default.
			get { return (System.Nullable<System.Decimal>)GetValue((int)MmTopUpTransactionDetailFieldIndex.TotalAccountBalanceAfterTopUp, false); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.TotalAccountBalanceAfterTopUp, value); }		}

		/// <summary>The IsHasTransactionReceipt property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> IsHasTransactionReceipt
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)MmTopUpTransactionDetailFieldIndex.IsHasTransactionReceipt, false); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.IsHasTransactionReceipt, value); }		}

		/// <summary>The MerchantAccountId property of the Entity MmTopUpTransactionDetail<br/><br/></summary>
		public virtual System.Int32 MerchantAccountId
		{
			get { return (System.Int32)GetValue((int)MmTopUpTransactionDetailFieldIndex.MerchantAccountId, true); }
			set { SetValue((int)MmTopUpTransactionDetailFieldIndex.MerchantAccountId, value); }		}

		/// <summary>Represents the navigator which is mapped onto the association 'MmTopUpTransactionDetailDet'.</summary>
		[TypeContainedAttribute(typeof(MmTopUpTransactionDetailDetEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity> MmTopUpTransactionDetailDet
		{
			get
			{
				if(_mmTopUpTransactionDetailDet==null)
				{
					// Created on first read, so this getter never returns null; the
					// containing-entity link lets the collection keep child foreign keys in step
					// with this entity.
					_mmTopUpTransactionDetailDet = new EllaLio.HelperClasses.EntityCollection<MmTopUpTransactionDetailDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmTopUpTransactionDetailDetEntityFactory)));
					_mmTopUpTransactionDetailDet.SetContainingEntityInfo(this, "MmTopUpTransactionDetail");
				}
				return _mmTopUpTransactionDetailDet;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PostransactionCollectionViaMmTopUpTransactionDetailDet'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(PostransactionEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<PostransactionEntity> PostransactionCollectionViaMmTopUpTransactionDetailDet
		{
			get
			{
				if(_postransactionCollectionViaMmTopUpTransactionDetailDet==null)
				{
					_postransactionCollectionViaMmTopUpTransactionDetailDet = new EllaLio.HelperClasses.EntityCollection<PostransactionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PostransactionEntityFactory)));
					// The via collection is read-only from creation; only SetRelatedEntityProperty
					// lifts the flag briefly to load it.
					_postransactionCollectionViaMmTopUpTransactionDetailDet.IsReadOnly = true;
				}
				return _postransactionCollectionViaMmTopUpTransactionDetailDet;
			}
		}
	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		/// <value>Always returns InheritanceHierarchyType.None</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity is a subtype in an inheritance hierarchy.</summary>
		/// <value>Always returns false</value>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EllaLio.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.MmTopUpTransactionDetailEntity; }
		}
		
		/// <summary>Static class which is used for providing the names of the members of this class as string constants, which is especially usefull for the OPath API. </summary>
		public static class MemberNames
		{
			/// <summary>Member name MmTopUpTransactionDetailDet</summary>
			public static readonly string MmTopUpTransactionDetailDet = "MmTopUpTransactionDetailDet";
			/// <summary>Member name PostransactionCollectionViaMmTopUpTransactionDetailDet</summary>
			public static readonly string PostransactionCollectionViaMmTopUpTransactionDetailDet = "PostransactionCollectionViaMmTopUpTransactionDetailDet";
		}
	}
}
