namespace EllaLio.EntityClasses {
	/// <summary>Entity class which represents the entity 'SelveTixType'.<br/><br/></summary>
	[System.Serializable()]
	public class SelveTixTypeEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable		{
		private EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity> _mmAbatransactions;
		private EllaLio.HelperClasses.EntityCollection<SchoolEntity> _school;
		private EllaLio.HelperClasses.EntityCollection<SchoolEntity> _schoolCollectionViaMmAbatransactions;
		private EllaLio.HelperClasses.EntityCollection<ShopEntity> _shopCollectionViaMmAbatransactions;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		static SelveTixTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SelveTixTypeEntity():base("SelveTixTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SelveTixTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SelveTixTypeEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SelveTixTypeEntity</param>
		public SelveTixTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SelveTixTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="serviceTypeId">PK value for SelveTixType which data should be fetched into this SelveTixType object</param>
		public SelveTixTypeEntity(System.Int32 serviceTypeId):base("SelveTixTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the key is set here; the entity stays new and no fetch happens in the
			// constructor.
			this.ServiceTypeId = serviceTypeId;
		}

		/// <summary> CTor</summary>
		/// <param name="serviceTypeId">PK value for SelveTixType which data should be fetched into this SelveTixType object</param>
		/// <param name="validator">The custom validator object for this SelveTixTypeEntity</param>
		public SelveTixTypeEntity(System.Int32 serviceTypeId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SelveTixTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ServiceTypeId = serviceTypeId;
		}

				/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected SelveTixTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Reading must mirror GetObjectData: the collections are read only when not in Fast
			// mode, because only then were they written under these names.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._mmAbatransactions = (EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>)info.GetValue("_mmAbatransactions", typeof(EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>));
				this._school = (EllaLio.HelperClasses.EntityCollection<SchoolEntity>)info.GetValue("_school", typeof(EllaLio.HelperClasses.EntityCollection<SchoolEntity>));
				this._schoolCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<SchoolEntity>)info.GetValue("_schoolCollectionViaMmAbatransactions", typeof(EllaLio.HelperClasses.EntityCollection<SchoolEntity>));
				this._shopCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<ShopEntity>)info.GetValue("_shopCollectionViaMmAbatransactions", typeof(EllaLio.HelperClasses.EntityCollection<ShopEntity>));
		
				// Related-entity links are re-established only after every collection has been
				// read back.
				this.FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}






		/// <summary> Performs the desync setup when a FK field update happened on this entity</summary>
		/// <param name="fieldIndex">Index of the FK field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This entity has no foreign key fields, so there is nothing to desync and only the
			// base handling runs.
			SelveTixTypeFieldIndex fieldIndexEnum = (SelveTixTypeFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{ 
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Returns the InheritanceInfoProvider for this entity, so relatedEntity sync logic for entities in an inheritance structure can by sync'ed</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MmAbatransactions":
					this.MmAbatransactions.Add((MmAbatransactionsEntity)entity);
					break;
				case "School":
					this.School.Add((SchoolEntity)entity);
					break;
				// The many-to-many collections are kept read-only so callers cannot add to them
				// directly; the flag is dropped only for the framework's own add and set back
				// straight away.
				case "SchoolCollectionViaMmAbatransactions":
					(this.SchoolCollectionViaMmAbatransactions as SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<SchoolEntity>).IsReadOnly = false;
					// If the cast entity is of the wrong type this throws before the flag is
					// restored, leaving the collection writable.
					this.SchoolCollectionViaMmAbatransactions.Add((SchoolEntity)entity);
					(this.SchoolCollectionViaMmAbatransactions as SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<SchoolEntity>).IsReadOnly = true;
					break;
				case "ShopCollectionViaMmAbatransactions":
					(this.ShopCollectionViaMmAbatransactions as SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ShopEntity>).IsReadOnly = false;
					this.ShopCollectionViaMmAbatransactions.Add((ShopEntity)entity);
					(this.ShopCollectionViaMmAbatransactions as SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ShopEntity>).IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has for the field passed (if that entity has any). Useful in entity traversal construction code</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return SelveTixTypeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations this entity has for the field passed (if that entity has any). Useful in entity traversal construction code</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "MmAbatransactions":
					toReturn.Add(SelveTixTypeEntity.Relations.MmAbatransactionsEntityUsingServiceTypeId);
					break;
				case "School":
					toReturn.Add(SelveTixTypeEntity.Relations.SchoolEntityUsingServiceTypeId);
					break;
				case "SchoolCollectionViaMmAbatransactions":
					// Both hops share the "MmAbatransactions_" alias so the second relation joins
					// from the same transaction rows; the start alias "SelveTixTypeEntity__" must
					// match the alias used by the predicate in
					// GetRelationInfoSchoolCollectionViaMmAbatransactions, or the filter would
					// name a table that is not in the join.
					toReturn.Add(Relations.MmAbatransactionsEntityUsingServiceTypeId, "SelveTixTypeEntity__", "MmAbatransactions_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(MmAbatransactionsEntity.Relations.SchoolEntityUsingSchoolId, "MmAbatransactions_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "ShopCollectionViaMmAbatransactions":
					// Same two-hop shape as the school path, ending at shops through the
					// transaction's shop id; keep both alias strings identical to the ones used in
					// GetRelationInfoShopCollectionViaMmAbatransactions.
					toReturn.Add(Relations.MmAbatransactionsEntityUsingServiceTypeId, "SelveTixTypeEntity__", "MmAbatransactions_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					toReturn.Add(MmAbatransactionsEntity.Relations.ShopEntityUsingShopId, "MmAbatransactions_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations, so the count stays zero and every name goes to the
			// base check; the final return is never reached.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations==0)
					{
						return base.CheckOneWayRelations(propertyName);
					}
					break;
			}
			return true;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Only the two direct one-to-many relations are handled; the via-transaction
			// collections are filled only through SetRelatedEntityProperty.
			switch(fieldName)
			{
				case "MmAbatransactions":
					this.MmAbatransactions.Add((MmAbatransactionsEntity)relatedEntity);
					break;
				case "School":
					this.School.Add((SchoolEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal is supported only for the direct relations; names of the read-only
			// collections fall through and do nothing.
			switch(fieldName)
			{
				case "MmAbatransactions":
					base.PerformRelatedEntityRemoval(this.MmAbatransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "School":
					base.PerformRelatedEntityRemoval(this.School, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities where 'this' (the calling SelveTixTypeEntity object) is a depending entity in the relation</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity depends on no other entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
	
			return toReturn;
		}

		/// <summary> Gets a list of all entities where 'this' (the calling SelveTixTypeEntity object) is a dependent entity in the relation.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Empty because the related entities are reached only through collections, which
			// GetMemberEntityCollections reports.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
	
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only the two direct collections are returned; the via-transaction collections are
			// left out because they are read-only views.
			toReturn.Add(this.MmAbatransactions);
			toReturn.Add(this.School);

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The check must match the one in the deserialization constructor, otherwise reading
			// would look for values that were never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null, so after
				// deserialization such members stay null and are rebuilt lazily by their property
				// getters.
				info.AddValue("_mmAbatransactions", ((this._mmAbatransactions!=null) && (this._mmAbatransactions.Count>0) && !this.MarkedForDeletion)?this._mmAbatransactions:null);
				info.AddValue("_school", ((this._school!=null) && (this._school.Count>0) && !this.MarkedForDeletion)?this._school:null);
				info.AddValue("_schoolCollectionViaMmAbatransactions", ((this._schoolCollectionViaMmAbatransactions!=null) && (this._schoolCollectionViaMmAbatransactions.Count>0) && !this.MarkedForDeletion)?this._schoolCollectionViaMmAbatransactions:null);
				info.AddValue("_shopCollectionViaMmAbatransactions", ((this._shopCollectionViaMmAbatransactions!=null) && (this._shopCollectionViaMmAbatransactions.Count>0) && !this.MarkedForDeletion)?this._shopCollectionViaMmAbatransactions:null);
			}
			base.GetObjectData(info, context);
		}
			
		/// <summary> Initializes the class with empty data, as if it is a new SelveTixTypeEntity.</summary>
		/// <param name="validator">The custom validator object for this SelveTixTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers so that dependency injection and
			// OnInitClassMembersComplete see a complete entity.
			this.OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, including the one given an existing
			// key.
			this.IsNew = true;
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Determines whether the value for the field represented by the passed in index enum is NULL or not</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SelveTixTypeFieldIndex fieldIndex)
		{
			// Despite the name, this reads the field's IsNull flag through IEntityFieldCore.
			return ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary> Determines whether the value for the field represented by the passed in index enum is NULL or not</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SelveTixTypeFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all the relations this entity has, in an IEntityRelation implementing collection</summary>
		/// <returns>IEntityRelation implementing collection with the relations this entity has.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			return new EllaLio.RelationClasses.SelveTixTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MmAbatransactions' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMmAbatransactions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.MmAbatransactionsFields.ServiceTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceTypeId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'School' to this entity.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSchool()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.SchoolFields.ServiceTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceTypeId));
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'School' to this entity via the MmAbatransactions entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSchoolCollectionViaMmAbatransactions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("SchoolCollectionViaMmAbatransactions"));
			// The predicate is bound to the "SelveTixTypeEntity__" alias set up in
			// GetRelationsForField, so renaming that alias in one place only breaks the query.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.SelveTixTypeFields.ServiceTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceTypeId, "SelveTixTypeEntity__"));
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Shop' to this entity via the MmAbatransactions entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoShopCollectionViaMmAbatransactions()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("ShopCollectionViaMmAbatransactions"));
			// Filters on this entity's own key through the aliased start table, not on a
			// transaction column, because the relations added above begin at this entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.SelveTixTypeFields.ServiceTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceTypeId, "SelveTixTypeEntity__"));
			return bucket;
		}
	
		/// <summary>Creates the IEntityFields2 object for this entity.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.SelveTixTypeEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue instance, if this entity contains TypeDefault fields</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SelveTixTypeEntityFactory));
		}

		/// <summary>Adds the member collections of this entity and it's active subTypes to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections which have to be processed first in SaveDependentEntities() to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and dequeues first, so the order here (transactions,
			// schools, schools via transactions, shops via transactions) is a contract with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._mmAbatransactions);
			collectionsQueue.Enqueue(this._school);
			collectionsQueue.Enqueue(this._schoolCollectionViaMmAbatransactions);
			collectionsQueue.Enqueue(this._shopCollectionViaMmAbatransactions);
		}

		/// <summary>Gets the member collections queue of this entity and it's active subTypes from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue to get the member collections from which are processed first in SaveDependentEntities() from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Dequeues in exactly the order used when enqueuing; reordering either side would cast
			// a collection into the wrong field and throw.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._mmAbatransactions = (EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>)collectionsQueue.Dequeue();
			this._school = (EllaLio.HelperClasses.EntityCollection<SchoolEntity>)collectionsQueue.Dequeue();
			this._schoolCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<SchoolEntity>)collectionsQueue.Dequeue();
			this._shopCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<ShopEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines if this entity or a related entity has populated entity collection members, which have to be processed</summary>
		/// <returns>true if a member collection is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one, because the getters
			// create collections on first access.
			if(this._mmAbatransactions!=null) return true;
			if(this._school!=null) return true;
			if(this._schoolCollectionViaMmAbatransactions!=null) return true;
			if(this._shopCollectionViaMmAbatransactions!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and new empty entity collection members, which are required to fetch this entity and its subtypes. This method doesn't perform the actual fetch of the subtype collections</summary>
		/// <param name="collectionsQueue">Queue to add the member collections which have to be processed first in SaveDependentEntities() to.</param>
		/// <param name="requiredQueue">Queue of booleans which define which of the member collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each dequeue from requiredQueue consumes one flag, so the four enqueues must stay in
			// the same order as in AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue; a collection that is not required is queued as
			// null to keep positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmAbatransactionsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<SchoolEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<SchoolEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<ShopEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in a Dictionary, with as Key the name of the member in which the related data is stored and as value the reference to the related data object. Subclasses will override this method to add their own member related data objects to the collection</summary>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Values may be null when a collection has never been accessed or loaded.
			toReturn.Add("MmAbatransactions", this._mmAbatransactions);
			toReturn.Add("School", this._school);
			toReturn.Add("SchoolCollectionViaMmAbatransactions", this._schoolCollectionViaMmAbatransactions);
			toReturn.Add("ShopCollectionViaMmAbatransactions", this._shopCollectionViaMmAbatransactions);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist join the context; ones created later are not
			// attached here.
			if(this._mmAbatransactions!=null)
			{
				this._mmAbatransactions.ActiveContext = base.ActiveContext;
			}
			if(this._school!=null)
			{
				this._school.ActiveContext = base.ActiveContext;
			}
			if(this._schoolCollectionViaMmAbatransactions!=null)
			{
				this._schoolCollectionViaMmAbatransactions.ActiveContext = base.ActiveContext;
			}
			if(this._shopCollectionViaMmAbatransactions!=null)
			{
				this._shopCollectionViaMmAbatransactions.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All collections start as null and are created lazily by their property getters.
			this._mmAbatransactions = null;
			this._school = null;
			this._schoolCollectionViaMmAbatransactions = null;
			this._shopCollectionViaMmAbatransactions = null;
			// Injection runs after the members are reset, so injected values are not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; each of the four fields gets its own empty
			// dictionary, and the entity-level dictionary stays empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}
		#endregion

		/// <summary>Returns a new SelveTixTypeRelations object.</summary>
		public static EllaLio.RelationClasses.SelveTixTypeRelations Relations
		{
			get	{ return new EllaLio.RelationClasses.SelveTixTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmAbatransactions' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMmAbatransactions
		{
			// 51 is this entity's type value, as returned by LLBLGenProEntityTypeValue; the second
			// number is the related entity's type value.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmAbatransactionsEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MmAbatransactions")[0], 51, 21, 0, null, null, null, null, "MmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'School' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSchool
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<SchoolEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("School")[0], 51, 69, 0, null, null, null, null, "School", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'School' via the MmAbatransactions entities for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSchoolCollectionViaMmAbatransactions
		{
			get
			{
				// Relations returns a new object on each access, so setting aliases here does not
				// change the relation used by other callers.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.MmAbatransactionsEntityUsingServiceTypeId;
				// The end alias must be "MmAbatransactions_" to line up with the second hop
				// returned by GetRelationsForField.
				intermediateRelation.SetAliases(string.Empty, "MmAbatransactions_");
				// Marked as many-to-many so the prefetch goes through the transaction rows with
				// the full two-hop relation list.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<SchoolEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory))), intermediateRelation, 51, 69, 0, null, null, GetRelationsForField("SchoolCollectionViaMmAbatransactions"), null, "SchoolCollectionViaMmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Shop' via the MmAbatransactions entities for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathShopCollectionViaMmAbatransactions
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.MmAbatransactionsEntityUsingServiceTypeId;
				intermediateRelation.SetAliases(string.Empty, "MmAbatransactions_");
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<ShopEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory))), intermediateRelation, 51, 75, 0, null, null, GetRelationsForField("ShopCollectionViaMmAbatransactions"), null, "ShopCollectionViaMmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ServiceTypeId property of the Entity SelveTixType</summary>
		public virtual System.Int32 ServiceTypeId
		{
			// Field index 0 must match the order of the field definitions; ServiceDesc, Dlu and
			// Ulu follow at 1, 2 and 3.
			get { return (System.Int32)GetValue(0, true); }
			set	{ SetValue(0, value); }
		}

		/// <summary>The ServiceDesc property of the Entity SelveTixType</summary>
		public virtual System.String ServiceDesc
		{
			get { return (System.String)GetValue(1, true); }
			set	{ SetValue(1, value); }
		}

		/// <summary>The Dlu property of the Entity SelveTixType</summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue(2, true); }
			set	{ SetValue(2, value); }
		}

		/// <summary>The Ulu property of the Entity SelveTixType</summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue(3, true); }
			set	{ SetValue(3, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MmAbatransactionsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmAbatransactionsEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity> MmAbatransactions
		{
			get
			{
				if(this._mmAbatransactions==null)
				{
					this._mmAbatransactions = new EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmAbatransactionsEntityFactory)));
					// Links the collection back to this entity under "SelveTixType", so entities
					// added to it are tied to this service type.
					this._mmAbatransactions.SetContainingEntityInfo(this, "SelveTixType");
				}
				return this._mmAbatransactions;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SchoolEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SchoolEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<SchoolEntity> School
		{
			get
			{
				if(this._school==null)
				{
					this._school = new EllaLio.HelperClasses.EntityCollection<SchoolEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory)));
					this._school.SetContainingEntityInfo(this, "SelveTixType");
				}
				return this._school;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SchoolEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SchoolEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<SchoolEntity> SchoolCollectionViaMmAbatransactions
		{
			get
			{
				if(this._schoolCollectionViaMmAbatransactions==null)
				{
					this._schoolCollectionViaMmAbatransactions = new EllaLio.HelperClasses.EntityCollection<SchoolEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory)));
					// No containing entity is set on this collection, so it is a read-only view
					// and adding to it does not link entities back.
					this._schoolCollectionViaMmAbatransactions.IsReadOnly = true;
				}
				return this._schoolCollectionViaMmAbatransactions;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ShopEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ShopEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<ShopEntity> ShopCollectionViaMmAbatransactions
		{
			get
			{
				if(this._shopCollectionViaMmAbatransactions==null)
				{
					this._shopCollectionViaMmAbatransactions = new EllaLio.HelperClasses.EntityCollection<ShopEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory)));
					// Read-only for the same reason as the school collection above.
					this._shopCollectionViaMmAbatransactions.IsReadOnly = true;
				}
				return this._shopCollectionViaMmAbatransactions;
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Same type value that the prefetch paths pass as their first entity type number.
			get { return 51; }
		}

		/// <summary>Names of the related data members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MmAbatransactions</summary>
			public static readonly string MmAbatransactions = "MmAbatransactions";
			/// <summary>Member name School</summary>
			public static readonly string School = "School";
			/// <summary>Member name SchoolCollectionViaMmAbatransactions</summary>
			public static readonly string SchoolCollectionViaMmAbatransactions = "SchoolCollectionViaMmAbatransactions";
			/// <summary>Member name ShopCollectionViaMmAbatransactions</summary>
			public static readonly string ShopCollectionViaMmAbatransactions = "ShopCollectionViaMmAbatransactions";
		}
	}
}
