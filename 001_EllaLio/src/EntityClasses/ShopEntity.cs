using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EllaLio;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Shop'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ShopEntity : CommonEntityBase, ISerializable
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EntityCollection<MmAbatransactionsEntity> _mmAbatransactions;
		private EntityCollection<SchoolShopBankDetailsEntity> _schoolShopBankDetails;
		private EntityCollection<SelveTixTypeEntity> _selveTixTypeCollectionViaMmAbatransactions;
		private EntityCollection<SchoolEntity> _schoolCollectionViaSchoolShopBankDetails;
		private EntityCollection<SchoolEntity> _schoolCollectionViaMmAbatransactions;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ShopEntity()
		{
			// Runs once per type before the first instance, so the static dictionaries are ready
			// before any entity is built.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public ShopEntity():base("ShopEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ShopEntity(IEntityFields2 fields):base("ShopEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ShopEntity</param>
		public ShopEntity(IValidator validator):base("ShopEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="shopId">PK value for Shop which data should be fetched into this Shop object</param>
		public ShopEntity(System.Int32 shopId):base("ShopEntity")
		{
			// ShopId is set after initialization, so the entity is still new with only the key
			// filled; no fetch happens here.
			InitClassEmpty(null, CreateFields());
			this.ShopId = shopId;
		}

		/// <summary> CTor</summary>
		/// <param name="shopId">PK value for Shop which data should be fetched into this Shop object</param>
		/// <param name="validator">The custom validator object for this ShopEntity</param>
		public ShopEntity(System.Int32 shopId, IValidator validator):base("ShopEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ShopId = shopId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ShopEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Reads these five keys only when not in Fast mode, matching GetObjectData, which
			// writes them under the same condition; the names must stay identical on both sides or
			// GetValue throws.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mmAbatransactions = (EntityCollection<MmAbatransactionsEntity>)info.GetValue("_mmAbatransactions", typeof(EntityCollection<MmAbatransactionsEntity>));
				this._schoolShopBankDetails = (EntityCollection<SchoolShopBankDetailsEntity>)info.GetValue("_schoolShopBankDetails", typeof(EntityCollection<SchoolShopBankDetailsEntity>));
				this._selveTixTypeCollectionViaMmAbatransactions = (EntityCollection<SelveTixTypeEntity>)info.GetValue("_selveTixTypeCollectionViaMmAbatransactions", typeof(EntityCollection<SelveTixTypeEntity>));
				this._schoolCollectionViaSchoolShopBankDetails = (EntityCollection<SchoolEntity>)info.GetValue("_schoolCollectionViaSchoolShopBankDetails", typeof(EntityCollection<SchoolEntity>));
				this._schoolCollectionViaMmAbatransactions = (EntityCollection<SchoolEntity>)info.GetValue("_schoolCollectionViaMmAbatransactions", typeof(EntityCollection<SchoolEntity>));

				// Runs after all five collections are restored so the fixup sees the complete set
				// of related data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field of this entity is changed</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			ShopFieldIndex fieldIndexEnum = (ShopFieldIndex)fieldIndex;
			// The cast above is unused because Shop has no foreign-key fields; only the base logic
			// runs.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		/// <summary>Gets inheritance information for the entity represented by this instance.</summary>
		/// <returns>InheritanceInfoProviderSingleton.Instance</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all applicable properties are set.</summary>
		/// <param name="propertyName">Name of the property which has to be set, or an empty string, requesting to set all entity properties</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown names, including an empty string, hit default and do nothing, despite the
			// summary text.
			switch(propertyName)
			{
				case "MmAbatransactions":
					this.MmAbatransactions.Add((MmAbatransactionsEntity)entity);
					break;
				case "SchoolShopBankDetails":
					this.SchoolShopBankDetails.Add((SchoolShopBankDetailsEntity)entity);
					break;
				case "SelveTixTypeCollectionViaMmAbatransactions":
					// The m:n collections are created read-only, so each prefetch add lifts the
					// flag for one Add and restores it; skipping the restore would let callers
					// edit a collection that only mirrors rows reached through another table.
					this.SelveTixTypeCollectionViaMmAbatransactions.IsReadOnly = false;
					this.SelveTixTypeCollectionViaMmAbatransactions.Add((SelveTixTypeEntity)entity);
					this.SelveTixTypeCollectionViaMmAbatransactions.IsReadOnly = true;
					break;
				case "SchoolCollectionViaSchoolShopBankDetails":
					this.SchoolCollectionViaSchoolShopBankDetails.IsReadOnly = false;
					this.SchoolCollectionViaSchoolShopBankDetails.Add((SchoolEntity)entity);
					this.SchoolCollectionViaSchoolShopBankDetails.IsReadOnly = true;
					break;
				case "SchoolCollectionViaMmAbatransactions":
					this.SchoolCollectionViaMmAbatransactions.IsReadOnly = false;
					this.SchoolCollectionViaMmAbatransactions.Add((SchoolEntity)entity);
					this.SchoolCollectionViaMmAbatransactions.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		/// <summary> Gets the relations of this entity which are of the type 'm:n' and the entity used for the m:n collection is of the type specified. </summary>
		/// <param name="fieldName">Name of field</param>
		/// <returns> The relations to use to walk the m:n path</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary> Gets the relations for the field specified. Multiple relations can be returned for 1 field, if 
		/// the field represents an FK field which points to a PK field of multiple entity types.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>fixed array of relations which represent the relation the field specified is part of.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "MmAbatransactions":
					relations.Add(ShopEntity.Relations.MmAbatransactionsEntityUsingShopId);
					break;
				case "SchoolShopBankDetails":
					relations.Add(ShopEntity.Relations.SchoolShopBankDetailsEntityUsingShopId);
					break;
				case "SelveTixTypeCollectionViaMmAbatransactions":
					// The m:n path joins Shop to the transactions table under fixed aliases; the
					// GetRelationInfo methods filter on the "ShopEntity__" alias, so these alias
					// strings must stay in step with them.
					relations.Add(ShopEntity.Relations.MmAbatransactionsEntityUsingShopId, "ShopEntity__", "MmAbatransactions_", JoinHint.None);
					// The second hop leaves the end alias empty so the target entity is addressed
					// unaliased in the query.
					relations.Add(MmAbatransactionsEntity.Relations.SelveTixTypeEntityUsingServiceTypeId, "MmAbatransactions_", string.Empty, JoinHint.None);
					break;
				case "SchoolCollectionViaSchoolShopBankDetails":
					relations.Add(ShopEntity.Relations.SchoolShopBankDetailsEntityUsingShopId, "ShopEntity__", "SchoolShopBankDetails_", JoinHint.None);
					relations.Add(SchoolShopBankDetailsEntity.Relations.SchoolEntityUsingSchoolId, "SchoolShopBankDetails_", string.Empty, JoinHint.None);
					break;
				case "SchoolCollectionViaMmAbatransactions":
					// Same intermediate relation and aliases as the service-type path; only the
					// far end differs.
					relations.Add(ShopEntity.Relations.MmAbatransactionsEntityUsingShopId, "ShopEntity__", "MmAbatransactions_", JoinHint.None);
					relations.Add(MmAbatransactionsEntity.Relations.SchoolEntityUsingSchoolId, "MmAbatransactions_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// based on the propertyname passed in if the relation property is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the relation property to check, or null to check the relation property based on the property name</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation is not present), false otherwise.</returns>
		/// <remarks>Only useful for preventing infinite recursion loops in deep fetch routines.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays zero and the
					// answer comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is an empty string, all applicable properties are set.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				// Only the two one-to-many collections are handled; the m:n names fall to default
				// and are ignored, since those collections are read-only and filled only by
				// prefetch.
				case "MmAbatransactions":
					this.MmAbatransactions.Add((MmAbatransactionsEntity)relatedEntity);
					break;
				case "SchoolShopBankDetails":
					this.SchoolShopBankDetails.Add((SchoolShopBankDetailsEntity)relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is an empty string, all applicable properties are unset.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntityProperty
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				// As in SetRelatedEntity, m:n names are ignored here because they have no
				// removable association of their own.
				case "MmAbatransactions":
					base.PerformRelatedEntityRemoval(this.MmAbatransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SchoolShopBankDetails":
					base.PerformRelatedEntityRemoval(this.SchoolShopBankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because Shop has no many-to-one relation; both its collections hang on the
			// Shop key, not the other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Also empty: nothing this entity holds has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> List with entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the two one-to-many collections are listed; the read-only m:n collections are
			// left out. Reading the properties here creates empty collections if they were null.
			toReturn.Add(this.MmAbatransactions);
			toReturn.Add(this.SchoolShopBankDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the members are left to the base class; the deserializing constructor
			// skips them under the same test.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is null, empty or the entity is marked
				// for deletion; the deserializing constructor then restores null, and the lazy
				// getters recreate an empty collection on first use.
				info.AddValue("_mmAbatransactions", ((_mmAbatransactions!=null) && (_mmAbatransactions.Count>0) && !this.MarkedForDeletion)?_mmAbatransactions:null);
				info.AddValue("_schoolShopBankDetails", ((_schoolShopBankDetails!=null) && (_schoolShopBankDetails.Count>0) && !this.MarkedForDeletion)?_schoolShopBankDetails:null);
				info.AddValue("_selveTixTypeCollectionViaMmAbatransactions", ((_selveTixTypeCollectionViaMmAbatransactions!=null) && (_selveTixTypeCollectionViaMmAbatransactions.Count>0) && !this.MarkedForDeletion)?_selveTixTypeCollectionViaMmAbatransactions:null);
				info.AddValue("_schoolCollectionViaSchoolShopBankDetails", ((_schoolCollectionViaSchoolShopBankDetails!=null) && (_schoolCollectionViaSchoolShopBankDetails.Count>0) && !this.MarkedForDeletion)?_schoolCollectionViaSchoolShopBankDetails:null);
				info.AddValue("_schoolCollectionViaMmAbatransactions", ((_schoolCollectionViaMmAbatransactions!=null) && (_schoolCollectionViaMmAbatransactions.Count>0) && !this.MarkedForDeletion)?_schoolCollectionViaMmAbatransactions:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will construct a filter (predicate expression) for the unique constraint defined on the fields specified.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the original value of the field is null</returns>
		public bool TestOriginalFieldValueForNull(ShopFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the current value of the field is null</returns>
		public bool TestCurrentFieldValueForNull(ShopFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ShopRelations().GetAllRelations();
		}

		/// <summary> Creates the IRelationPredicateBucket object for the related entity collection related to MmAbatransactions</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmAbatransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// For a one-to-many collection a direct filter on the child's ShopId is enough, so no
			// relations are added.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MmAbatransactionsFields.ShopId, null, ComparisonOperator.Equal, this.ShopId));
			return bucket;
		}
		/// <summary> Creates the IRelationPredicateBucket object for the related entity collection related to SchoolShopBankDetails</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSchoolShopBankDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SchoolShopBankDetailsFields.ShopId, null, ComparisonOperator.Equal, this.ShopId));
			return bucket;
		}
		/// <summary> Creates the IRelationPredicateBucket object for the related entity collection related to SelveTixTypeCollectionViaMmAbatransactions</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSelveTixTypeCollectionViaMmAbatransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("SelveTixTypeCollectionViaMmAbatransactions"));
			// Filters on the Shop row under the "ShopEntity__" alias set by GetRelationsForField,
			// not on the transactions table, because the predicate must match the aliased start of
			// the join path.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShopFields.ShopId, null, ComparisonOperator.Equal, this.ShopId, "ShopEntity__"));
			return bucket;
		}
		/// <summary> Creates the IRelationPredicateBucket object for the related entity collection related to SchoolCollectionViaSchoolShopBankDetails</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSchoolCollectionViaSchoolShopBankDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("SchoolCollectionViaSchoolShopBankDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShopFields.ShopId, null, ComparisonOperator.Equal, this.ShopId, "ShopEntity__"));
			return bucket;
		}
		/// <summary> Creates the IRelationPredicateBucket object for the related entity collection related to SchoolCollectionViaMmAbatransactions</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSchoolCollectionViaMmAbatransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("SchoolCollectionViaMmAbatransactions"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShopFields.ShopId, null, ComparisonOperator.Equal, this.ShopId, "ShopEntity__"));
			return bucket;
		}

		/// <summary>Creates the fields object for this type.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.ShopEntity);
		}

		#region Custom ITypeDefaultValue, ITypeEntityFactory
		/// <summary>Creates the type default value provider to use in this entity and its related object.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the entity factory to use as the entity factory for this entity and its related objects</summary>
		/// <returns>The EntityFactory instance wrapped in a IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShopEntityFactory));
		}
		#endregion

		#region Included Code
		/// <summary> Adds the all the member entity collections to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue with collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued as null too, so each field keeps its fixed slot in the
			// queue.
			collectionsQueue.Enqueue(this._mmAbatransactions);
			collectionsQueue.Enqueue(this._schoolShopBankDetails);
			collectionsQueue.Enqueue(this._selveTixTypeCollectionViaMmAbatransactions);
			collectionsQueue.Enqueue(this._schoolCollectionViaSchoolShopBankDetails);
			collectionsQueue.Enqueue(this._schoolCollectionViaMmAbatransactions);
		}

		
		/// <summary> Gets and sets the member entity collections from/to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Casts here assume the queue was filled in the same order as
			// AddToMemberEntityCollectionsQueue; a mismatch fails with an InvalidCastException, or
			// silently swaps the two SchoolEntity collections, which share a type.
			this._mmAbatransactions = (EntityCollection<MmAbatransactionsEntity>)collectionsQueue.Dequeue();
			this._schoolShopBankDetails = (EntityCollection<SchoolShopBankDetailsEntity>)collectionsQueue.Dequeue();
			this._selveTixTypeCollectionViaMmAbatransactions = (EntityCollection<SelveTixTypeEntity>)collectionsQueue.Dequeue();
			this._schoolCollectionViaSchoolShopBankDetails = (EntityCollection<SchoolEntity>)collectionsQueue.Dequeue();
			this._schoolCollectionViaMmAbatransactions = (EntityCollection<SchoolEntity>)collectionsQueue.Dequeue();
		}


		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts, even an empty one.
			if(this._mmAbatransactions != null)
			{
				return true;
			}
			if(this._schoolShopBankDetails != null)
			{
				return true;
			}
			if(this._selveTixTypeCollectionViaMmAbatransactions != null)
			{
				return true;
			}
			if(this._schoolCollectionViaSchoolShopBankDetails != null)
			{
				return true;
			}
			if(this._schoolCollectionViaMmAbatransactions != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Creates the collections member queue which will contain the entity collections with the entity type matching the required types.</summary>
		/// <param name="collectionsQueue">The queue with collections.</param>
		/// <param name="requiredQueue">The queue with required flags.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The five Dequeue calls must match, in count and order, the Enqueue calls in
			// AddToMemberEntityCollectionsQueue and the Dequeue calls in
			// GetFromMemberEntityCollectionsQueue; adding or moving a collection in one place
			// without the others shifts every later slot onto the wrong field.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (new EntityCollection<MmAbatransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmAbatransactionsEntityFactory)))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (new EntityCollection<SchoolShopBankDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolShopBankDetailsEntityFactory)))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (new EntityCollection<SelveTixTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SelveTixTypeEntityFactory)))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (new EntityCollection<SchoolEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory)))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? (new EntityCollection<SchoolEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory)))) : null);
		}
		#endregion

		/// <summary> Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns> Dictionary with per membername (key) the related referenced entity (value).</returns>
		/// <remarks>Does only return entity references, no datasources. To be used for example in the save routines of the framework. Please use GetDependentRelatedEntities or GetDependingRelatedEntities for dependency graph related relations</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Values may be null; the fields are read directly so no empty collections are
			// created.
			toReturn.Add("MmAbatransactions", _mmAbatransactions);
			toReturn.Add("SchoolShopBankDetails", _schoolShopBankDetails);
			toReturn.Add("SelveTixTypeCollectionViaMmAbatransactions", _selveTixTypeCollectionViaMmAbatransactions);
			toReturn.Add("SchoolCollectionViaSchoolShopBankDetails", _schoolCollectionViaSchoolShopBankDetails);
			toReturn.Add("SchoolCollectionViaMmAbatransactions", _schoolCollectionViaMmAbatransactions);
			return toReturn;
		}

		/// <summary>Implementation of the routine which adds this instance's logic to be executed right after the fields' context is set. Is used to add objects not inside the fields to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Null collections are skipped; a collection created later by its getter is not given
			// the context by this method.
			if(_mmAbatransactions!=null)
			{
				_mmAbatransactions.ActiveContext = this.ActiveContext;
			}
			if(_schoolShopBankDetails!=null)
			{
				_schoolShopBankDetails.ActiveContext = this.ActiveContext;
			}
			if(_selveTixTypeCollectionViaMmAbatransactions!=null)
			{
				_selveTixTypeCollectionViaMmAbatransactions.ActiveContext = this.ActiveContext;
			}
			if(_schoolCollectionViaSchoolShopBankDetails!=null)
			{
				_schoolCollectionViaSchoolShopBankDetails.ActiveContext = this.ActiveContext;
			}
			if(_schoolCollectionViaMmAbatransactions!=null)
			{
				_schoolCollectionViaMmAbatransactions.ActiveContext = this.ActiveContext;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		protected virtual void InitClassMembers()
		{
			_mmAbatransactions = null;
			_schoolShopBankDetails = null;
			_selveTixTypeCollectionViaMmAbatransactions = null;
			_schoolCollectionViaSchoolShopBankDetails = null;
			_schoolCollectionViaMmAbatransactions = null;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; a shared instance would make a custom
			// property added to one field appear on both.
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopDesc", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ShopEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set and the entity marked new before InitClassMembers, so any dependency
			// injection and OnInitClassMembersComplete see a populated new entity.
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			// Resets all collections to null; they are created lazily by their property getters.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ShopRelations Relations
		{
			// A new object is returned on each access, so callers may change the relations they
			// get without affecting others.
			get	{ return new ShopRelations(); }
		}

		/// <summary>Gets a Dictionary with custom properties</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		static public Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates and initializes an instance of PrefetchPathElement2 which points to a collection of MmAbatransactions</summary>
		public static IPrefetchPathElement2 PrefetchPathMmAbatransactions
		{
			get
			{
				// Index 0 is safe because GetRelationsForField adds exactly one relation for this
				// name.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MmAbatransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmAbatransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("MmAbatransactions")[0], (int)EllaLio.EntityType.ShopEntity, (int)EllaLio.EntityType.MmAbatransactionsEntity, 0, null, null, null, null, "MmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates and initializes an instance of PrefetchPathElement2 which points to a collection of SchoolShopBankDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathSchoolShopBankDetails
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SchoolShopBankDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolShopBankDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("SchoolShopBankDetails")[0], (int)EllaLio.EntityType.ShopEntity, (int)EllaLio.EntityType.SchoolShopBankDetailsEntity, 0, null, null, null, null, "SchoolShopBankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates and initializes an instance of PrefetchPathElement2 which points to a collection of SelveTixType</summary>
		public static IPrefetchPathElement2 PrefetchPathSelveTixTypeCollectionViaMmAbatransactions
		{
			get
			{
				// Relations returns a new ShopRelations on each access, so setting aliases here
				// changes only this fresh relation and not any shared instance.
				IEntityRelation intermediateRelation = ShopEntity.Relations.MmAbatransactionsEntityUsingShopId;
				// The end alias must match the "MmAbatransactions_" alias used in
				// GetRelationsForField, so the intermediate relation joins to the same aliased
				// table as the rest of the path.
				intermediateRelation.SetAliases(string.Empty, "MmAbatransactions_");
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SelveTixTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SelveTixTypeEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.ShopEntity, (int)EllaLio.EntityType.SelveTixTypeEntity, 0, null, null, GetRelationsForField("SelveTixTypeCollectionViaMmAbatransactions"), null, "SelveTixTypeCollectionViaMmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates and initializes an instance of PrefetchPathElement2 which points to a collection of School</summary>
		public static IPrefetchPathElement2 PrefetchPathSchoolCollectionViaSchoolShopBankDetails
		{
			get
			{
				// Fresh relation object; the aliases set next do not leak into other callers.
				IEntityRelation intermediateRelation = ShopEntity.Relations.SchoolShopBankDetailsEntityUsingShopId;
				intermediateRelation.SetAliases(string.Empty, "SchoolShopBankDetails_");
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SchoolEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.ShopEntity, (int)EllaLio.EntityType.SchoolEntity, 0, null, null, GetRelationsForField("SchoolCollectionViaSchoolShopBankDetails"), null, "SchoolCollectionViaSchoolShopBankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates and initializes an instance of PrefetchPathElement2 which points to a collection of School</summary>
		public static IPrefetchPathElement2 PrefetchPathSchoolCollectionViaMmAbatransactions
		{
			get
			{
				IEntityRelation intermediateRelation = ShopEntity.Relations.MmAbatransactionsEntityUsingShopId;
				intermediateRelation.SetAliases(string.Empty, "MmAbatransactions_");
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SchoolEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.ShopEntity, (int)EllaLio.EntityType.SchoolEntity, 0, null, null, GetRelationsForField("SchoolCollectionViaMmAbatransactions"), null, "SchoolCollectionViaMmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a Dictionary with custom properties.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties dictionary per field.</summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		static public Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a Dictionary with per field a Dictionary with custom properties.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary>The ShopId property of the Entity Shop<br/><br/></summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="int")]
		public virtual System.Int32 ShopId
		{
			// Cast to Int32 assumes the field holds a value; the getter does not check for null.
			get { return (System.Int32)GetValue((int)ShopFieldIndex.ShopId, true); }
			set	{ SetValue((int)ShopFieldIndex.ShopId, value); }
		}
		/// <summary>The ShopDesc property of the Entity Shop<br/><br/></summary>
		public virtual System.String ShopDesc
		{
			get { return (System.String)GetValue((int)ShopFieldIndex.ShopDesc, true); }
			set	{ SetValue((int)ShopFieldIndex.ShopDesc, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Shop.MmAbatransactions - MmAbatransactions.Shop (m:1)'</summary>
		[TypeContainedAttribute(typeof(MmAbatransactionsEntity))]
		public virtual EntityCollection<MmAbatransactionsEntity> MmAbatransactions
		{
			get
			{
				if(_mmAbatransactions==null)
				{
					_mmAbatransactions = new EntityCollection<MmAbatransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmAbatransactionsEntityFactory)));
					// Registers this entity as the owner under the "Shop" name, so items added to
					// the collection are linked back to this shop.
					_mmAbatransactions.SetContainingEntityInfo(this, "Shop");
				}
				return _mmAbatransactions;
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Shop.SchoolShopBankDetails - SchoolShopBankDetails.Shop (m:1)'</summary>
		[TypeContainedAttribute(typeof(SchoolShopBankDetailsEntity))]
		public virtual EntityCollection<SchoolShopBankDetailsEntity> SchoolShopBankDetails
		{
			get
			{
				if(_schoolShopBankDetails==null)
				{
					_schoolShopBankDetails = new EntityCollection<SchoolShopBankDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolShopBankDetailsEntityFactory)));
					_schoolShopBankDetails.SetContainingEntityInfo(this, "Shop");
				}
				return _schoolShopBankDetails;
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Shop.SelveTixTypeCollectionViaMmAbatransactions (m:n)'</summary>
		[TypeContainedAttribute(typeof(SelveTixTypeEntity))]
		public virtual EntityCollection<SelveTixTypeEntity> SelveTixTypeCollectionViaMmAbatransactions
		{
			get	
			{
				if(_selveTixTypeCollectionViaMmAbatransactions==null)
				{
					_selveTixTypeCollectionViaMmAbatransactions = new EntityCollection<SelveTixTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SelveTixTypeEntityFactory)));
					// Read-only because the rows are reached through another table; only prefetch
					// fills it, by lifting the flag briefly.
					_selveTixTypeCollectionViaMmAbatransactions.IsReadOnly = true;
				}
				return _selveTixTypeCollectionViaMmAbatransactions; 
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Shop.SchoolCollectionViaSchoolShopBankDetails (m:n)'</summary>
		[TypeContainedAttribute(typeof(SchoolEntity))]
		public virtual EntityCollection<SchoolEntity> SchoolCollectionViaSchoolShopBankDetails
		{
			get	
			{
				if(_schoolCollectionViaSchoolShopBankDetails==null)
				{
					_schoolCollectionViaSchoolShopBankDetails = new EntityCollection<SchoolEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory)));
					_schoolCollectionViaSchoolShopBankDetails.IsReadOnly = true;
				}
				return _schoolCollectionViaSchoolShopBankDetails; 
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'Shop.SchoolCollectionViaMmAbatransactions (m:n)'</summary>
		[TypeContainedAttribute(typeof(SchoolEntity))]
		public virtual EntityCollection<SchoolEntity> SchoolCollectionViaMmAbatransactions
		{
			get	
			{
				if(_schoolCollectionViaMmAbatransactions==null)
				{
					_schoolCollectionViaMmAbatransactions = new EntityCollection<SchoolEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory)));
					_schoolCollectionViaMmAbatransactions.IsReadOnly = true;
				}
				return _schoolCollectionViaMmAbatransactions; 
			}
		}

		/// <summary>Determines how, in this inheritance hierarchy, the current Entity instance relates to the supertype/root type of this hierarchy.</summary>
		/// <returns>the value for this property as specified in the member InheritanceHierarchyType enum.</returns>
		/// <remarks>To test whether this object is the actual root of the hierarchy, test this property for InheritanceHierarchyType.RootType</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether the current entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.ShopEntity; }
		}
		#endregion

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Holds the names of the member properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MmAbatransactions</summary>
			public static readonly string MmAbatransactions = "MmAbatransactions";
			/// <summary>Member name SchoolShopBankDetails</summary>
			public static readonly string SchoolShopBankDetails = "SchoolShopBankDetails";
			/// <summary>Member name SelveTixTypeCollectionViaMmAbatransactions</summary>
			public static readonly string SelveTixTypeCollectionViaMmAbatransactions = "SelveTixTypeCollectionViaMmAbatransactions";
			/// <summary>Member name SchoolCollectionViaSchoolShopBankDetails</summary>
			public static readonly string SchoolCollectionViaSchoolShopBankDetails = "SchoolCollectionViaSchoolShopBankDetails";
			/// <summary>Member name SchoolCollectionViaMmAbatransactions</summary>
			public static readonly string SchoolCollectionViaMmAbatransactions = "SchoolCollectionViaMmAbatransactions";
		}
	}
}
