using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.EntityClasses {
	/// <summary>Entity class which represents the entity 'School'.<br/><br/></summary>
	[Serializable]
	public class SchoolEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private EllaLio.HelperClasses.EntityCollection<ClassEntity> _class;
		private EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity> _mmAbatransactions;
		private EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity> _mmCanteenRules;
		private EllaLio.HelperClasses.EntityCollection<NoticeEntity> _notice;
		private EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity> _schoolShopBankDetails;
		private EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity> _volunteerRoster;
		private EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity> _selveTixTypeCollectionViaMmAbatransactions;
		private EllaLio.HelperClasses.EntityCollection<ShopEntity> _shopCollectionViaSchoolShopBankDetails;
		private EllaLio.HelperClasses.EntityCollection<ShopEntity> _shopCollectionViaMmAbatransactions;
		private SelveTixTypeEntity _selveTixType;
		private MmSchoolNoticeEntity _mmSchoolNotice;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static SchoolEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SchoolEntity()
			: base("SchoolEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SchoolEntity(IEntityFields2 fields)
			: base("SchoolEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SchoolEntity</param>
		public SchoolEntity(IValidator validator)
			: base("SchoolEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="schoolId">PK value for School which data should be fetched into this School object</param>
		public SchoolEntity(System.Int32 schoolId)
			: base("SchoolEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.SchoolId = schoolId;
		}

		/// <summary> CTor</summary>
		/// <param name="schoolId">PK value for School which data should be fetched into this School object</param>
		/// <param name="validator">The validator object for this SchoolEntity</param>
		public SchoolEntity(System.Int32 schoolId, IValidator validator)
			: base("SchoolEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SchoolId = schoolId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected SchoolEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under fast serialization this constructor restores none of the related members. They
			// stay null, and the runtime rebuilds the graph by calling the relation setters while
			// IsDeserializing is true.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key read here must match, by name and by type, a key written in
				// GetObjectData. A value stored there as null comes back as null, and the lazy
				// getters then create an empty collection on first access.
				this._class = (EllaLio.HelperClasses.EntityCollection<ClassEntity>)info.GetValue("_class", typeof(EllaLio.HelperClasses.EntityCollection<ClassEntity>));
				this._mmAbatransactions = (EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>)info.GetValue("_mmAbatransactions", typeof(EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>));
				this._mmCanteenRules = (EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity>)info.GetValue("_mmCanteenRules", typeof(EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity>));
				this._notice = (EllaLio.HelperClasses.EntityCollection<NoticeEntity>)info.GetValue("_notice", typeof(EllaLio.HelperClasses.EntityCollection<NoticeEntity>));
				this._schoolShopBankDetails = (EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity>)info.GetValue("_schoolShopBankDetails", typeof(EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity>));
				this._volunteerRoster = (EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity>)info.GetValue("_volunteerRoster", typeof(EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity>));
				this._selveTixTypeCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity>)info.GetValue("_selveTixTypeCollectionViaMmAbatransactions", typeof(EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity>));
				this._shopCollectionViaSchoolShopBankDetails = (EllaLio.HelperClasses.EntityCollection<ShopEntity>)info.GetValue("_shopCollectionViaSchoolShopBankDetails", typeof(EllaLio.HelperClasses.EntityCollection<ShopEntity>));
				this._shopCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<ShopEntity>)info.GetValue("_shopCollectionViaMmAbatransactions", typeof(EllaLio.HelperClasses.EntityCollection<ShopEntity>));
				// A single related entity that is restored does not get its property-change sync
				// attached here. Only its AfterSave handler is wired, so that saving the related
				// entity still notifies this school.
				this._selveTixType = (SelveTixTypeEntity)info.GetValue("_selveTixType", typeof(SelveTixTypeEntity));
				if(this._selveTixType!=null)
				{
					this._selveTixType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._mmSchoolNotice = (MmSchoolNoticeEntity)info.GetValue("_mmSchoolNotice", typeof(MmSchoolNoticeEntity));
				if(this._mmSchoolNotice!=null)
				{
					this._mmSchoolNotice.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// This runs after every member is assigned, so the framework fixes up field info
				// against fully restored related data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field update took place in this entity, which requires a desync'ed related entity to be updated as well.</summary>
		/// <param name="fieldIndex">Index of the field in the Fields collection which was updated.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to ServiceTypeId makes the attached SelveTixType stale. The instance is
			// dropped and the related entity is signalled, but the FK field is left as is, because
			// it holds the value that was just written.
			switch((SchoolFieldIndex)fieldIndex)
			{
				case SchoolFieldIndex.ServiceTypeId:
					// The arguments are signalRelatedEntity = true and resetFKFields = false.
					// Passing true for the reset would wipe out the ServiceTypeId the caller just
					// set.
					DesetupSyncSelveTixType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Singleton instance of the InheritanceInfoProvider.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// <br/><br/>
		/// Used by EntityCollection instances to set the related entity to 'this'</summary>
		/// <remarks>Only one to one (or part of) or many-to-one relations are allowed here, and only on the opposite site of where the relation is defined (the FK side).</remarks>
		/// <param name="propertyName">The name of the property to set the related entity to.</param>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Property names here must match MemberNames and the names used in
			// GetRelationsForField. An unknown name falls through to the default branch and is
			// silently ignored.
			switch(propertyName)
			{
				case "SelveTixType":
					this.SelveTixType = (SelveTixTypeEntity)entity;
					break;
				case "Class":
					this.Class.Add((ClassEntity)entity);
					break;
				case "MmAbatransactions":
					this.MmAbatransactions.Add((MmAbatransactionsEntity)entity);
					break;
				case "MmCanteenRules":
					this.MmCanteenRules.Add((MmCanteenRulesEntity)entity);
					break;
				case "Notice":
					this.Notice.Add((NoticeEntity)entity);
					break;
				case "SchoolShopBankDetails":
					this.SchoolShopBankDetails.Add((SchoolShopBankDetailsEntity)entity);
					break;
				case "VolunteerRoster":
					this.VolunteerRoster.Add((VolunteerRosterEntity)entity);
					break;
				case "SelveTixTypeCollectionViaMmAbatransactions":
					// The m:n collections are read-only to callers. The flag is lifted only for
					// this one Add and set again right after, so framework code can fill them
					// while user code cannot.
					this.SelveTixTypeCollectionViaMmAbatransactions.IsReadOnly = false;
					this.SelveTixTypeCollectionViaMmAbatransactions.Add((SelveTixTypeEntity)entity);
					this.SelveTixTypeCollectionViaMmAbatransactions.IsReadOnly = true;
					break;
				case "ShopCollectionViaSchoolShopBankDetails":
					this.ShopCollectionViaSchoolShopBankDetails.IsReadOnly = false;
					this.ShopCollectionViaSchoolShopBankDetails.Add((ShopEntity)entity);
					this.ShopCollectionViaSchoolShopBankDetails.IsReadOnly = true;
					break;
				case "ShopCollectionViaMmAbatransactions":
					this.ShopCollectionViaMmAbatransactions.IsReadOnly = false;
					this.ShopCollectionViaMmAbatransactions.Add((ShopEntity)entity);
					this.ShopCollectionViaMmAbatransactions.IsReadOnly = true;
					break;
				case "MmSchoolNotice":
					this.MmSchoolNotice = (MmSchoolNoticeEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations this type of entity has, for the entity field specified. If the entity doesn't have the field specified, it will throw an exception.</summary>
		/// <param name="fieldName">Name of the field in this entity which represents the FK in the database.</param>
		/// <returns>IRelationCollection with the relations for the field specified.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets all relations the this type of entity has.</summary>
		/// <returns>A RelationCollection with objects which represent all relations this entity type has programmatically. Multiple instances of the same relation type can be present.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown fieldName returns an empty collection rather than throwing, whatever the
			// summary above says. The PrefetchPath getters index [0] on the result, so they depend
			// on every name they pass being handled here.
			RelationCollection toReturn = new RelationCollection(); 
			switch (fieldName)
			{
				case "SelveTixType":
					toReturn.Add(Relations.SelveTixTypeEntityUsingServiceTypeId);
					break;
				case "Class":
					toReturn.Add(Relations.ClassEntityUsingSchoolId);
					break;
				case "MmAbatransactions":
					toReturn.Add(Relations.MmAbatransactionsEntityUsingSchoolId);
					break;
				case "MmCanteenRules":
					toReturn.Add(Relations.MmCanteenRulesEntityUsingSchoolId);
					break;
				case "Notice":
					toReturn.Add(Relations.NoticeEntityUsingSchoolId);
					break;
				case "SchoolShopBankDetails":
					toReturn.Add(Relations.SchoolShopBankDetailsEntityUsingSchoolId);
					break;
				case "VolunteerRoster":
					toReturn.Add(Relations.VolunteerRosterEntityUsingSchoolId);
					break;
				case "SelveTixTypeCollectionViaMmAbatransactions":
					// For the m:n paths, the aliases "SchoolEntity__" and "MmAbatransactions_"
					// must match the alias used in the GetRelationInfo...Via predicates and in the
					// PrefetchPath SetAliases calls. Otherwise the joined query cannot resolve the
					// fields.
					toReturn.Add(Relations.MmAbatransactionsEntityUsingSchoolId, "SchoolEntity__", "MmAbatransactions_", JoinHint.None);
					// The end entity of the second hop gets an empty alias, so filters on
					// SelveTixType fields apply without an alias.
					toReturn.Add(MmAbatransactionsEntity.Relations.SelveTixTypeEntityUsingServiceTypeId, "MmAbatransactions_", string.Empty, JoinHint.None);
					break;
				case "ShopCollectionViaSchoolShopBankDetails":
					toReturn.Add(Relations.SchoolShopBankDetailsEntityUsingSchoolId, "SchoolEntity__", "SchoolShopBankDetails_", JoinHint.None);
					toReturn.Add(SchoolShopBankDetailsEntity.Relations.ShopEntityUsingShopId, "SchoolShopBankDetails_", string.Empty, JoinHint.None);
					break;
				case "ShopCollectionViaMmAbatransactions":
					toReturn.Add(Relations.MmAbatransactionsEntityUsingSchoolId, "SchoolEntity__", "MmAbatransactions_", JoinHint.None);
					toReturn.Add(MmAbatransactionsEntity.Relations.ShopEntityUsingShopId, "MmAbatransactions_", string.Empty, JoinHint.None);
					break;
				case "MmSchoolNotice":
					toReturn.Add(Relations.MmSchoolNoticeEntityUsingSchoolId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks the relations of this entity which are marked with 'CheckForNonCascadingDeletes'. If it finds any items which prevents this entity from being deleted, it will throw an ORMQueryExecutionException</summary>
		/// <remarks>Only usable in scenarios when using DeleteEntity without UseDeleteCascade</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the counter stays 0. The null
			// case therefore only forwards to the base check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the insert action of a new Entity to the persistent storage.</summary>
		/// <param name="relatedEntity">The entity related to this entity</param>
		/// <param name="fieldName">The name of the field related to this entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SelveTixType":
					// A many-to-one or one-to-one relation goes through the sync setup, which
					// wires change tracking. A 1:n relation is a plain Add into the lazily created
					// collection.
					this.SetupSyncSelveTixType(relatedEntity);
					break;
				case "Class":
					this.Class.Add((ClassEntity)relatedEntity);
					break;
				case "MmAbatransactions":
					this.MmAbatransactions.Add((MmAbatransactionsEntity)relatedEntity);
					break;
				case "MmCanteenRules":
					this.MmCanteenRules.Add((MmCanteenRulesEntity)relatedEntity);
					break;
				case "Notice":
					this.Notice.Add((NoticeEntity)relatedEntity);
					break;
				case "SchoolShopBankDetails":
					this.SchoolShopBankDetails.Add((SchoolShopBankDetailsEntity)relatedEntity);
					break;
				case "VolunteerRoster":
					this.VolunteerRoster.Add((VolunteerRosterEntity)relatedEntity);
					break;
				case "MmSchoolNotice":
					this.SetupSyncMmSchoolNotice(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property name specified. If the property name specified is for a one to one or many to one relation, it will set the FK field mapped onto the PK field in the related entity object to null. 
		/// Will also reset the fields mapped onto the relation.</summary>
		/// <param name="relatedEntity">Entity instance which is the related entity of the entity specified by the fieldname</param>
		/// <param name="fieldName">Name of the property which points to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne"></param>
		/// <remarks>For one-to-many relations which point to a related entity set through a list, it will remove the entity from that list.</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SelveTixType":
					// The arguments are signalRelatedEntity = false and resetFKFields = true. The
					// other side started this unset, so signalling it back would recurse; instead
					// ServiceTypeId is reset here.
					DesetupSyncSelveTixType(false, true);
					break;
				case "Class":
					// The m:n collections are not handled here, so removing through them is not
					// supported by this method.
					this.PerformRelatedEntityRemoval(this.Class, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MmAbatransactions":
					this.PerformRelatedEntityRemoval(this.MmAbatransactions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MmCanteenRules":
					this.PerformRelatedEntityRemoval(this.MmCanteenRules, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Notice":
					this.PerformRelatedEntityRemoval(this.Notice, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SchoolShopBankDetails":
					this.PerformRelatedEntityRemoval(this.SchoolShopBankDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VolunteerRoster":
					this.PerformRelatedEntityRemoval(this.VolunteerRoster, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MmSchoolNotice":
					DesetupSyncMmSchoolNotice(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instances which depend on this entity instance (this entity is the PK side of their FK fields), that is, entity instances which have to be saved after this entity instance is saved.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// MmSchoolNotice is saved after this school. The one-to-one is keyed on SchoolId and is
			// flagged false (this side is not the FK side) in the sync calls.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._mmSchoolNotice != null)
			{
				toReturn.Add(this._mmSchoolNotice);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity instances which this entity instance depends on (this entity is the FK side of their PK fields), that is, entity instances which have to be saved before this entity instance is saved.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// SelveTixType is saved before this school, which holds its key in ServiceTypeId. The
			// framework uses these two lists to order the saves of a graph.
			if(this._selveTixType != null)
			{
				toReturn.Add(this._selveTixType);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the six 1:n collections are returned. The read-only m:n collections are left
			// out, so they are not walked for recursive saves.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Class);
			toReturn.Add(this.MmAbatransactions);
			toReturn.Add(this.MmCanteenRules);
			toReturn.Add(this.Notice);
			toReturn.Add(this.SchoolShopBankDetails);
			toReturn.Add(this.VolunteerRoster);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. This keeps the payload small and avoids reviving related data
				// of a deleted entity. The key strings must match the deserialization constructor.
				info.AddValue("_class", ((this._class!=null) && (this._class.Count>0) && !this.MarkedForDeletion) ? this._class : null);
				info.AddValue("_mmAbatransactions", ((this._mmAbatransactions!=null) && (this._mmAbatransactions.Count>0) && !this.MarkedForDeletion) ? this._mmAbatransactions : null);
				info.AddValue("_mmCanteenRules", ((this._mmCanteenRules!=null) && (this._mmCanteenRules.Count>0) && !this.MarkedForDeletion) ? this._mmCanteenRules : null);
				info.AddValue("_notice", ((this._notice!=null) && (this._notice.Count>0) && !this.MarkedForDeletion) ? this._notice : null);
				info.AddValue("_schoolShopBankDetails", ((this._schoolShopBankDetails!=null) && (this._schoolShopBankDetails.Count>0) && !this.MarkedForDeletion) ? this._schoolShopBankDetails : null);
				info.AddValue("_volunteerRoster", ((this._volunteerRoster!=null) && (this._volunteerRoster.Count>0) && !this.MarkedForDeletion) ? this._volunteerRoster : null);
				info.AddValue("_selveTixTypeCollectionViaMmAbatransactions", ((this._selveTixTypeCollectionViaMmAbatransactions!=null) && (this._selveTixTypeCollectionViaMmAbatransactions.Count>0) && !this.MarkedForDeletion) ? this._selveTixTypeCollectionViaMmAbatransactions : null);
				info.AddValue("_shopCollectionViaSchoolShopBankDetails", ((this._shopCollectionViaSchoolShopBankDetails!=null) && (this._shopCollectionViaSchoolShopBankDetails.Count>0) && !this.MarkedForDeletion) ? this._shopCollectionViaSchoolShopBankDetails : null);
				info.AddValue("_shopCollectionViaMmAbatransactions", ((this._shopCollectionViaMmAbatransactions!=null) && (this._shopCollectionViaMmAbatransactions.Count>0) && !this.MarkedForDeletion) ? this._shopCollectionViaMmAbatransactions : null);
				info.AddValue("_selveTixType", (!this.MarkedForDeletion?this._selveTixType:null));
				info.AddValue("_mmSchoolNotice", (!this.MarkedForDeletion?this._mmSchoolNotice:null));
			}
			// The base call runs in every mode, while the members above are written only when not
			// in fast mode.
			base.GetObjectData(info, context);
		}
				
		/// <summary>Tests if the original value of a particular field is null or not.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the field with the fieldIndex passed in is null, otherwise false</returns>
		public bool TestOriginalFieldValueForNull(SchoolFieldIndex fieldIndex)
		{
			// Despite the method name, this reads base.Fields[index].IsNull and does not consult
			// any separately stored original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if a particular field is Null or not.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is null or not.</param>
		/// <returns>True if the field with the fieldIndex passed in is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SchoolFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all relations of this entitytype as a list with IEntityRelation objects, which represent the relations.</summary>
		/// <returns>A list with all relations this entity has. Used by SaveDependentEntities and SaveDependentEntitiesWithIdentityRelation to save dependent entities.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new SchoolRelations instance is created on each call. Relations objects are never
			// cached in this class.
			return new SchoolRelations().GetAllRelations();
		}

		#region Custom Relation collection methods
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'Class' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this.SchoolId as it is now. On a new entity that has not been saved,
			// the value may not yet identify a stored row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.ClassFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'MmAbatransactions' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmAbatransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MmAbatransactionsFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'MmCanteenRules' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmCanteenRules()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MmCanteenRulesFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'Notice' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoNotice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.NoticeFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'SchoolShopBankDetails' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSchoolShopBankDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.SchoolShopBankDetailsFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'VolunteerRoster' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVolunteerRoster()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.VolunteerRosterFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'SelveTixTypeCollectionViaMmAbatransactions' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSelveTixTypeCollectionViaMmAbatransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("SelveTixTypeCollectionViaMmAbatransactions"));
			// The alias "SchoolEntity__" ties this predicate to the start side of the joins that
			// GetRelationsForField adds for this name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.SchoolFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId, "SchoolEntity__"));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'ShopCollectionViaSchoolShopBankDetails' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShopCollectionViaSchoolShopBankDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("ShopCollectionViaSchoolShopBankDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.SchoolFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId, "SchoolEntity__"));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'ShopCollectionViaMmAbatransactions' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoShopCollectionViaMmAbatransactions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("ShopCollectionViaMmAbatransactions"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.SchoolFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId, "SchoolEntity__"));
			return bucket;
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'SelveTixType' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSelveTixType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on SelveTixType's key with this school's FK value. It is the reverse
			// of the 1:n buckets, which filter the related side's SchoolId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.SelveTixTypeFields.ServiceTypeId, null, ComparisonOperator.Equal, this.ServiceTypeId));

			return bucket;
		}
		
		/// <summary>Gets an IRelationPredicateBucket object which contains all the predicate expressions for the relation with the 'MmSchoolNotice' entity side as a filter in a relation aware way</summary>
		/// <returns>An IRelationPredicateBucket which can be used to traverse a relation from this to the related entity set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmSchoolNotice()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MmSchoolNoticeFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}
		
		#endregion
		
		#region Custom ORMPersistenceInfoProvider methods
		/// <summary>Creates a new IEntityFields2 object with the EntityType value set to the entity type this entity represents in an inheritance hierarchy.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.SchoolEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which is used to support the method GetDefaultValue(int fieldindex)</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Also calls CreateCollectionsQueue of the base if this is an inheritable class.
		/// Used by queue functionality in DataAccessAdapterBase which is used by FetchNewEntity()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of Enqueue here must match, one to one, the order of Dequeue in
			// GetFromMemberEntityCollectionsQueue and the order of creation in
			// CreateMemberEntityCollectionsQueue. A mismatch makes the casts fail or assigns a
			// collection to the wrong member.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The raw fields are enqueued, so a collection that was never touched goes in as null
			// and keeps its slot.
			collectionsQueue.Enqueue(this._class);
			collectionsQueue.Enqueue(this._mmAbatransactions);
			collectionsQueue.Enqueue(this._mmCanteenRules);
			collectionsQueue.Enqueue(this._notice);
			collectionsQueue.Enqueue(this._schoolShopBankDetails);
			collectionsQueue.Enqueue(this._volunteerRoster);
			collectionsQueue.Enqueue(this._selveTixTypeCollectionViaMmAbatransactions);
			collectionsQueue.Enqueue(this._shopCollectionViaSchoolShopBankDetails);
			collectionsQueue.Enqueue(this._shopCollectionViaMmAbatransactions);
		}
		
		/// <summary>Gets the member collections from the collections queue. Also calls DeQueueCollectionsQueue of the base if this is an inheritable class.
		/// Used by queue functionality in DataAccessAdapterBase which is used by FetchNewEntity()</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._class = (EllaLio.HelperClasses.EntityCollection<ClassEntity>)collectionsQueue.Dequeue();
			this._mmAbatransactions = (EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>)collectionsQueue.Dequeue();
			this._mmCanteenRules = (EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity>)collectionsQueue.Dequeue();
			this._notice = (EllaLio.HelperClasses.EntityCollection<NoticeEntity>)collectionsQueue.Dequeue();
			this._schoolShopBankDetails = (EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity>)collectionsQueue.Dequeue();
			this._volunteerRoster = (EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity>)collectionsQueue.Dequeue();
			this._selveTixTypeCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity>)collectionsQueue.Dequeue();
			this._shopCollectionViaSchoolShopBankDetails = (EllaLio.HelperClasses.EntityCollection<ShopEntity>)collectionsQueue.Dequeue();
			this._shopCollectionViaMmAbatransactions = (EllaLio.HelperClasses.EntityCollection<ShopEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has dependent related entities</summary>
		/// <returns>true if there are depending related entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This returns true as soon as any collection exists, even an empty one, because it
			// tests for null and not for Count.
			if(this._class != null) return true;
			if(this._mmAbatransactions != null) return true;
			if(this._mmCanteenRules != null) return true;
			if(this._notice != null) return true;
			if(this._schoolShopBankDetails != null) return true;
			if(this._volunteerRoster != null) return true;
			if(this._selveTixTypeCollectionViaMmAbatransactions != null) return true;
			if(this._shopCollectionViaSchoolShopBankDetails != null) return true;
			if(this._shopCollectionViaMmAbatransactions != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates collection for the collection queue. Also calls CreateMemberEntityCollectionsQueue of the base if this is an inheritable class.
		/// Used by queue functionality in DataAccessAdapterBase which is used by FetchNewEntity()</summary>
		/// <param name="collectionsQueue">The actual collections queue.</param>
		/// <param name="requiredQueue">A list of booleans which indicate whether a collection is required or not, in FIFO order.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each slot consumes exactly one flag from requiredQueue. Nine flags must be available
			// after the base has taken its own, or Dequeue throws InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<ClassEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ClassEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmAbatransactionsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmCanteenRulesEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<NoticeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.NoticeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolShopBankDetailsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.VolunteerRosterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SelveTixTypeEntityFactory))) : null);
			// Both Shop m:n slots build the same collection type. Only their position in the queue
			// tells them apart.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<ShopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<ShopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory))) : null);
		}
		#endregion

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Keys must be unique and must match MemberNames. Dictionary.Add throws on a duplicate
			// key. Values that were never loaded are passed through as null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SelveTixType", _selveTixType);
			toReturn.Add("Class", _class);
			toReturn.Add("MmAbatransactions", _mmAbatransactions);
			toReturn.Add("MmCanteenRules", _mmCanteenRules);
			toReturn.Add("Notice", _notice);
			toReturn.Add("SchoolShopBankDetails", _schoolShopBankDetails);
			toReturn.Add("VolunteerRoster", _volunteerRoster);
			toReturn.Add("SelveTixTypeCollectionViaMmAbatransactions", _selveTixTypeCollectionViaMmAbatransactions);
			toReturn.Add("ShopCollectionViaSchoolShopBankDetails", _shopCollectionViaSchoolShopBankDetails);
			toReturn.Add("ShopCollectionViaMmAbatransactions", _shopCollectionViaMmAbatransactions);
			toReturn.Add("MmSchoolNotice", _mmSchoolNotice);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Collections that are still null are skipped. A collection created later by its lazy
			// getter does not get the context from this call.
			if(_class!=null)
			{
				_class.ActiveContext = base.ActiveContext;
			}
			if(_mmAbatransactions!=null)
			{
				_mmAbatransactions.ActiveContext = base.ActiveContext;
			}
			if(_mmCanteenRules!=null)
			{
				_mmCanteenRules.ActiveContext = base.ActiveContext;
			}
			if(_notice!=null)
			{
				_notice.ActiveContext = base.ActiveContext;
			}
			if(_schoolShopBankDetails!=null)
			{
				_schoolShopBankDetails.ActiveContext = base.ActiveContext;
			}
			if(_volunteerRoster!=null)
			{
				_volunteerRoster.ActiveContext = base.ActiveContext;
			}
			if(_selveTixTypeCollectionViaMmAbatransactions!=null)
			{
				_selveTixTypeCollectionViaMmAbatransactions.ActiveContext = base.ActiveContext;
			}
			if(_shopCollectionViaSchoolShopBankDetails!=null)
			{
				_shopCollectionViaSchoolShopBankDetails.ActiveContext = base.ActiveContext;
			}
			if(_shopCollectionViaMmAbatransactions!=null)
			{
				_shopCollectionViaMmAbatransactions.ActiveContext = base.ActiveContext;
			}
			if(_selveTixType!=null)
			{
				_selveTixType.ActiveContext = base.ActiveContext;
			}
			if(_mmSchoolNotice!=null)
			{
				_mmSchoolNotice.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_class = null;
			_mmAbatransactions = null;
			_mmCanteenRules = null;
			_notice = null;
			_schoolShopBankDetails = null;
			_volunteerRoster = null;
			_selveTixTypeCollectionViaMmAbatransactions = null;
			_shopCollectionViaSchoolShopBankDetails = null;
			_shopCollectionViaMmAbatransactions = null;
			_selveTixType = null;
			_mmSchoolNotice = null;
			// All related members are cleared before dependency injection and the completion hook
			// run, so both of them see an entity with no related data.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initalizes the hashtables for the entity type and field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			
			// SchoolId property
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets an empty dictionary, so the lookups in FieldsCustomProperties find
			// every field name without throwing KeyNotFoundException. The keys must match the
			// property names exactly.
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			// Mmidentity property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Mmidentity", fieldHashtable);
			// SchoolName property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolName", fieldHashtable);
			// SchoolLogo property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolLogo", fieldHashtable);
			// Address1 property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Address1", fieldHashtable);
			// Address2 property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Address2", fieldHashtable);
			// Address3 property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Address3", fieldHashtable);
			// PostCode property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostCode", fieldHashtable);
			// SchoolContactName property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolContactName", fieldHashtable);
			// SchoolContactPhone property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolContactPhone", fieldHashtable);
			// SchoolContactFax property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolContactFax", fieldHashtable);
			// SchoolContactEmail property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolContactEmail", fieldHashtable);
			// CanteenContactName property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanteenContactName", fieldHashtable);
			// CanteenContactPhone property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanteenContactPhone", fieldHashtable);
			// CanteenContactFax property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanteenContactFax", fieldHashtable);
			// CanteenContactEmail property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanteenContactEmail", fieldHashtable);
			// Dlu property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			// Ulu property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			// UserName property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			// PassWord property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PassWord", fieldHashtable);
			// IsAllowPreOrder property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAllowPreOrder", fieldHashtable);
			// StartDate property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			// EndDate property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			// AcadjFee property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcadjFee", fieldHashtable);
			// CashAdjFee property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashAdjFee", fieldHashtable);
			// MenuPriceAdj property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuPriceAdj", fieldHashtable);
			// AllowTopups property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowTopups", fieldHashtable);
			// MySchoolText property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MySchoolText", fieldHashtable);
			// TransferDt property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
			// AccFeePerTerm property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccFeePerTerm", fieldHashtable);
			// AccFeePayableBySchool property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccFeePayableBySchool", fieldHashtable);
			// SchoolGroupId property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolGroupId", fieldHashtable);
			// MerchantAccountId property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MerchantAccountId", fieldHashtable);
			// IsIncWebSyncReport property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsIncWebSyncReport", fieldHashtable);
			// ServiceTypeId property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceTypeId", fieldHashtable);
			// DefaultMealPeriodId property
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultMealPeriodId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _selveTixType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSelveTixType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last array lists ServiceTypeId as the FK field that is cleared when
			// resetFKFields is true. The "School" argument names the back-reference on the related
			// side.
			this.PerformDesetupSyncRelatedEntity( _selveTixType, new PropertyChangedEventHandler( OnSelveTixTypePropertyChanged ), "SelveTixType", Relations.SelveTixTypeEntityUsingServiceTypeId, true, signalRelatedEntity, "School", resetFKFields, new int[] { (int)SchoolFieldIndex.ServiceTypeId } );
			// The field is nulled after the framework call, because that call needs the old
			// instance to unhook its handler.
			_selveTixType = null;
		}

		/// <summary> setups the sync logic for member _selveTixType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSelveTixType(IEntity2 relatedEntity)
		{
			// Setting the same instance again is a no-op. Without this check the instance would be
			// unhooked and hooked again, which resends the unset signal.
			if(_selveTixType!=relatedEntity)
			{
				// The old entity is detached, and its FK is reset, before the new one is attached.
				// This ensures only one handler is hooked at a time.
				DesetupSyncSelveTixType(true, true);
				_selveTixType = (SelveTixTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _selveTixType, new PropertyChangedEventHandler( OnSelveTixTypePropertyChanged ), "SelveTixType", Relations.SelveTixTypeEntityUsingServiceTypeId, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelveTixTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The handler has no cases, so no property of the related entity is synchronized into
			// this school. It is still needed as the delegate to hook and unhook.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _mmSchoolNotice</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMmSchoolNotice(bool signalRelatedEntity, bool resetFKFields)
		{
			// The hard-coded false for resetFKFields means SchoolId is never cleared, whatever the
			// caller passes. SchoolId is this entity's own key, so it must stay.
			this.PerformDesetupSyncRelatedEntity( _mmSchoolNotice, new PropertyChangedEventHandler( OnMmSchoolNoticePropertyChanged ), "MmSchoolNotice", Relations.MmSchoolNoticeEntityUsingSchoolId, false, signalRelatedEntity, "School", false, new int[] { (int)SchoolFieldIndex.SchoolId } );
			_mmSchoolNotice = null;
		}

		/// <summary> setups the sync logic for member _mmSchoolNotice</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMmSchoolNotice(IEntity2 relatedEntity)
		{
			if(_mmSchoolNotice!=relatedEntity)
			{
				// The true passed here is overridden by the hard-coded false inside
				// DesetupSyncMmSchoolNotice, so SchoolId is left alone.
				DesetupSyncMmSchoolNotice(true, true);
				_mmSchoolNotice = (MmSchoolNoticeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mmSchoolNotice, new PropertyChangedEventHandler( OnMmSchoolNoticePropertyChanged ), "MmSchoolNotice", Relations.MmSchoolNoticeEntityUsingSchoolId, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMmSchoolNoticePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SchoolEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because dependency injection and
			// the hooks it calls may read field values.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity new. Fetching or saving through an adapter
			// is what clears this flag.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SchoolRelations Relations
		{
			// A fresh SchoolRelations is returned on each access. That lets the PrefetchPath
			// getters call SetAliases on the relation they get without changing a shared instance.
			get	{ return new SchoolRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ClassEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathClass
		{
			// The [0] index relies on GetRelationsForField returning exactly one relation for
			// "Class".
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<ClassEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ClassEntityFactory))), (IEntityRelation)GetRelationsForField("Class")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.ClassEntity, 0, null, null, null, null, "Class", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmAbatransactionsEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathMmAbatransactions
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmAbatransactionsEntityFactory))), (IEntityRelation)GetRelationsForField("MmAbatransactions")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.MmAbatransactionsEntity, 0, null, null, null, null, "MmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmCanteenRulesEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathMmCanteenRules
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmCanteenRulesEntityFactory))), (IEntityRelation)GetRelationsForField("MmCanteenRules")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.MmCanteenRulesEntity, 0, null, null, null, null, "MmCanteenRules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'NoticeEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathNotice
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<NoticeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.NoticeEntityFactory))), (IEntityRelation)GetRelationsForField("Notice")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.NoticeEntity, 0, null, null, null, null, "Notice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SchoolShopBankDetailsEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathSchoolShopBankDetails
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolShopBankDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("SchoolShopBankDetails")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.SchoolShopBankDetailsEntity, 0, null, null, null, null, "SchoolShopBankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VolunteerRosterEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathVolunteerRoster
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.VolunteerRosterEntityFactory))), (IEntityRelation)GetRelationsForField("VolunteerRoster")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.VolunteerRosterEntity, 0, null, null, null, null, "VolunteerRoster", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SelveTixTypeCollectionViaMmAbatransactions' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathSelveTixTypeCollectionViaMmAbatransactions
		{
			get
			{
				// The intermediate relation gets its alias on a private copy. "MmAbatransactions_"
				// must equal the alias used in GetRelationsForField for this path, or the prefetch
				// join breaks.
				IEntityRelation intermediateRelation = Relations.MmAbatransactionsEntityUsingSchoolId;
				intermediateRelation.SetAliases(string.Empty, "MmAbatransactions_");
				return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SelveTixTypeEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.SelveTixTypeEntity, 0, null, null, GetRelationsForField("SelveTixTypeCollectionViaMmAbatransactions"), null, "SelveTixTypeCollectionViaMmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ShopCollectionViaSchoolShopBankDetails' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathShopCollectionViaSchoolShopBankDetails
		{
			get
			{
				// The same aliasing rule applies: "SchoolShopBankDetails_" must match the alias
				// that GetRelationsForField uses for ShopCollectionViaSchoolShopBankDetails.
				IEntityRelation intermediateRelation = Relations.SchoolShopBankDetailsEntityUsingSchoolId;
				intermediateRelation.SetAliases(string.Empty, "SchoolShopBankDetails_");
				return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<ShopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.ShopEntity, 0, null, null, GetRelationsForField("ShopCollectionViaSchoolShopBankDetails"), null, "ShopCollectionViaSchoolShopBankDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ShopCollectionViaMmAbatransactions' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathShopCollectionViaMmAbatransactions
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.MmAbatransactionsEntityUsingSchoolId;
				intermediateRelation.SetAliases(string.Empty, "MmAbatransactions_");
				return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection<ShopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.ShopEntity, 0, null, null, GetRelationsForField("ShopCollectionViaMmAbatransactions"), null, "ShopCollectionViaMmAbatransactions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SelveTixTypeEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathSelveTixType
		{
			// A non-generic collection is built for the single related entity. The relation type
			// ManyToOne tells the prefetch to assign one entity and not to fill a list.
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SelveTixTypeEntityFactory))), (IEntityRelation)GetRelationsForField("SelveTixType")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.SelveTixTypeEntity, 0, null, null, null, null, "SelveTixType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmSchoolNoticeEntity' for this entity.
		/// </summary>
		/// <remarks>Only use directly when working with overloads which take path elements instead of string fieldname based paths</remarks>
		public static IPrefetchPathElement2 PrefetchPathMmSchoolNotice
		{
			// The relation type is OneToOne, keyed on SchoolId on the MmSchoolNotice side.
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmSchoolNoticeEntityFactory))), (IEntityRelation)GetRelationsForField("MmSchoolNotice")[0], (int)EllaLio.EntityType.SchoolEntity, (int)EllaLio.EntityType.MmSchoolNoticeEntity, 0, null, null, null, null, "MmSchoolNotice", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly used for the Value Added Logic feature. Can also be used for other goals.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field, for the complete entity inheritance hierarchy.</summary>
		/// <remarks>The outer hashtable has the fieldname as key, the inner hashtable is the collection of customproperties (key: customproperty name, value: customproperty value) for that particular field.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field, for the complete entity inheritance hierarchy. Usable when the code works on IEntity/IEntity2 references.</summary>
		/// <remarks>The outer hashtable has the fieldname as key, the inner hashtable is the collection of customproperties (key: customproperty name, value: customproperty value) for that particular field.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The SchoolId property of the Entity School</summary>
		public virtual System.Int32 SchoolId
		{
			// Passing true as the second argument returns the type's default value when the stored
			// value is null, so the cast to a non-nullable type does not throw. The nullable
			// properties pass false and can return null.
			get { return (System.Int32)GetValue((int)SchoolFieldIndex.SchoolId, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolId, value); }
		}

		/// <summary> The Mmidentity property of the Entity School</summary>
		public virtual System.String Mmidentity
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.Mmidentity, true); }
			set	{ SetValue((int)SchoolFieldIndex.Mmidentity, value); }
		}

		/// <summary> The SchoolName property of the Entity School</summary>
		public virtual System.String SchoolName
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.SchoolName, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolName, value); }
		}

		/// <summary> The SchoolLogo property of the Entity School</summary>
		public virtual System.Byte[] SchoolLogo
		{
			get { return (System.Byte[])GetValue((int)SchoolFieldIndex.SchoolLogo, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolLogo, value); }
		}

		/// <summary> The Address1 property of the Entity School</summary>
		public virtual System.String Address1
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.Address1, true); }
			set	{ SetValue((int)SchoolFieldIndex.Address1, value); }
		}

		/// <summary> The Address2 property of the Entity School</summary>
		public virtual System.String Address2
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.Address2, true); }
			set	{ SetValue((int)SchoolFieldIndex.Address2, value); }
		}

		/// <summary> The Address3 property of the Entity School</summary>
		public virtual System.String Address3
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.Address3, true); }
			set	{ SetValue((int)SchoolFieldIndex.Address3, value); }
		}

		/// <summary> The PostCode property of the Entity School</summary>
		public virtual Nullable<System.Int32> PostCode
		{
			// PostCode is a nullable int. Leading zeros in a post code cannot be stored in it.
			get { return (Nullable<System.Int32>)GetValue((int)SchoolFieldIndex.PostCode, false); }
			set	{ SetValue((int)SchoolFieldIndex.PostCode, value); }
		}

		/// <summary> The SchoolContactName property of the Entity School</summary>
		public virtual System.String SchoolContactName
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.SchoolContactName, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolContactName, value); }
		}

		/// <summary> The SchoolContactPhone property of the Entity School</summary>
		public virtual System.String SchoolContactPhone
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.SchoolContactPhone, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolContactPhone, value); }
		}

		/// <summary> The SchoolContactFax property of the Entity School</summary>
		public virtual System.String SchoolContactFax
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.SchoolContactFax, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolContactFax, value); }
		}

		/// <summary> The SchoolContactEmail property of the Entity School</summary>
		public virtual System.String SchoolContactEmail
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.SchoolContactEmail, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolContactEmail, value); }
		}

		/// <summary> The CanteenContactName property of the Entity School</summary>
		public virtual System.String CanteenContactName
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.CanteenContactName, true); }
			set	{ SetValue((int)SchoolFieldIndex.CanteenContactName, value); }
		}

		/// <summary> The CanteenContactPhone property of the Entity School</summary>
		public virtual System.String CanteenContactPhone
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.CanteenContactPhone, true); }
			set	{ SetValue((int)SchoolFieldIndex.CanteenContactPhone, value); }
		}

		/// <summary> The CanteenContactFax property of the Entity School</summary>
		public virtual System.String CanteenContactFax
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.CanteenContactFax, true); }
			set	{ SetValue((int)SchoolFieldIndex.CanteenContactFax, value); }
		}

		/// <summary> The CanteenContactEmail property of the Entity School</summary>
		public virtual System.String CanteenContactEmail
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.CanteenContactEmail, true); }
			set	{ SetValue((int)SchoolFieldIndex.CanteenContactEmail, value); }
		}

		/// <summary> The Dlu property of the Entity School</summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)SchoolFieldIndex.Dlu, true); }
			set	{ SetValue((int)SchoolFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity School</summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.Ulu, true); }
			set	{ SetValue((int)SchoolFieldIndex.Ulu, value); }
		}

		/// <summary> The UserName property of the Entity School</summary>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.UserName, true); }
			set	{ SetValue((int)SchoolFieldIndex.UserName, value); }
		}

		/// <summary> The PassWord property of the Entity School</summary>
		public virtual System.String PassWord
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.PassWord, true); }
			set	{ SetValue((int)SchoolFieldIndex.PassWord, value); }
		}

		/// <summary> The IsAllowPreOrder property of the Entity School</summary>
		public virtual System.Boolean IsAllowPreOrder
		{
			get { return (System.Boolean)GetValue((int)SchoolFieldIndex.IsAllowPreOrder, true); }
			set	{ SetValue((int)SchoolFieldIndex.IsAllowPreOrder, value); }
		}

		/// <summary> The StartDate property of the Entity School</summary>
		public virtual Nullable<System.DateTime> StartDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SchoolFieldIndex.StartDate, false); }
			set	{ SetValue((int)SchoolFieldIndex.StartDate, value); }
		}

		/// <summary> The EndDate property of the Entity School</summary>
		public virtual Nullable<System.DateTime> EndDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SchoolFieldIndex.EndDate, false); }
			set	{ SetValue((int)SchoolFieldIndex.EndDate, value); }
		}

		/// <summary> The AcadjFee property of the Entity School</summary>
		public virtual Nullable<System.Decimal> AcadjFee
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SchoolFieldIndex.AcadjFee, false); }
			set	{ SetValue((int)SchoolFieldIndex.AcadjFee, value); }
		}

		/// <summary> The CashAdjFee property of the Entity School</summary>
		public virtual Nullable<System.Decimal> CashAdjFee
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SchoolFieldIndex.CashAdjFee, false); }
			set	{ SetValue((int)SchoolFieldIndex.CashAdjFee, value); }
		}

		/// <summary> The MenuPriceAdj property of the Entity School</summary>
		public virtual Nullable<System.Decimal> MenuPriceAdj
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SchoolFieldIndex.MenuPriceAdj, false); }
			set	{ SetValue((int)SchoolFieldIndex.MenuPriceAdj, value); }
		}

		/// <summary> The AllowTopups property of the Entity School</summary>
		public virtual System.Boolean AllowTopups
		{
			get { return (System.Boolean)GetValue((int)SchoolFieldIndex.AllowTopups, true); }
			set	{ SetValue((int)SchoolFieldIndex.AllowTopups, value); }
		}

		/// <summary> The MySchoolText property of the Entity School</summary>
		public virtual System.String MySchoolText
		{
			get { return (System.String)GetValue((int)SchoolFieldIndex.MySchoolText, true); }
			set	{ SetValue((int)SchoolFieldIndex.MySchoolText, value); }
		}

		/// <summary> The TransferDt property of the Entity School</summary>
		public virtual Nullable<System.DateTime> TransferDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SchoolFieldIndex.TransferDt, false); }
			set	{ SetValue((int)SchoolFieldIndex.TransferDt, value); }
		}

		/// <summary> The AccFeePerTerm property of the Entity School</summary>
		public virtual Nullable<System.Decimal> AccFeePerTerm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SchoolFieldIndex.AccFeePerTerm, false); }
			set	{ SetValue((int)SchoolFieldIndex.AccFeePerTerm, value); }
		}

		/// <summary> The AccFeePayableBySchool property of the Entity School</summary>
		public virtual Nullable<System.Boolean> AccFeePayableBySchool
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SchoolFieldIndex.AccFeePayableBySchool, false); }
			set	{ SetValue((int)SchoolFieldIndex.AccFeePayableBySchool, value); }
		}

		/// <summary> The SchoolGroupId property of the Entity School</summary>
		public virtual System.Int32 SchoolGroupId
		{
			get { return (System.Int32)GetValue((int)SchoolFieldIndex.SchoolGroupId, true); }
			set	{ SetValue((int)SchoolFieldIndex.SchoolGroupId, value); }
		}

		/// <summary> The MerchantAccountId property of the Entity School</summary>
		public virtual System.Int32 MerchantAccountId
		{
			get { return (System.Int32)GetValue((int)SchoolFieldIndex.MerchantAccountId, true); }
			set	{ SetValue((int)SchoolFieldIndex.MerchantAccountId, value); }
		}

		/// <summary> The IsIncWebSyncReport property of the Entity School</summary>
		public virtual System.Boolean IsIncWebSyncReport
		{
			get { return (System.Boolean)GetValue((int)SchoolFieldIndex.IsIncWebSyncReport, true); }
			set	{ SetValue((int)SchoolFieldIndex.IsIncWebSyncReport, value); }
		}

		/// <summary> The ServiceTypeId property of the Entity School</summary>
		public virtual System.Int32 ServiceTypeId
		{
			// ServiceTypeId is the FK behind SelveTixType. Setting it goes through
			// PerformDesyncSetupFKFieldChange, which detaches any loaded SelveTixType.
			get { return (System.Int32)GetValue((int)SchoolFieldIndex.ServiceTypeId, true); }
			set	{ SetValue((int)SchoolFieldIndex.ServiceTypeId, value); }
		}

		/// <summary> The DefaultMealPeriodId property of the Entity School</summary>
		public virtual System.Int32 DefaultMealPeriodId
		{
			get { return (System.Int32)GetValue((int)SchoolFieldIndex.DefaultMealPeriodId, true); }
			set	{ SetValue((int)SchoolFieldIndex.DefaultMealPeriodId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ClassEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ClassEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<ClassEntity> Class
		{
			get
			{
				// The collection is created on first access and bound to this school as "School".
				// Entities added to it then get their SchoolId synchronized from this entity.
				if(_class==null)
				{
					_class = new EllaLio.HelperClasses.EntityCollection<ClassEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ClassEntityFactory)));
					_class.SetContainingEntityInfo(this, "School");
				}
				return _class;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MmAbatransactionsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MmAbatransactionsEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity> MmAbatransactions
		{
			get
			{
				if(_mmAbatransactions==null)
				{
					_mmAbatransactions = new EllaLio.HelperClasses.EntityCollection<MmAbatransactionsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmAbatransactionsEntityFactory)));
					_mmAbatransactions.SetContainingEntityInfo(this, "School");
				}
				return _mmAbatransactions;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MmCanteenRulesEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MmCanteenRulesEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity> MmCanteenRules
		{
			get
			{
				if(_mmCanteenRules==null)
				{
					_mmCanteenRules = new EllaLio.HelperClasses.EntityCollection<MmCanteenRulesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmCanteenRulesEntityFactory)));
					_mmCanteenRules.SetContainingEntityInfo(this, "School");
				}
				return _mmCanteenRules;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'NoticeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(NoticeEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<NoticeEntity> Notice
		{
			get
			{
				if(_notice==null)
				{
					_notice = new EllaLio.HelperClasses.EntityCollection<NoticeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.NoticeEntityFactory)));
					_notice.SetContainingEntityInfo(this, "School");
				}
				return _notice;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SchoolShopBankDetailsEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SchoolShopBankDetailsEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity> SchoolShopBankDetails
		{
			get
			{
				if(_schoolShopBankDetails==null)
				{
					_schoolShopBankDetails = new EllaLio.HelperClasses.EntityCollection<SchoolShopBankDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SchoolShopBankDetailsEntityFactory)));
					_schoolShopBankDetails.SetContainingEntityInfo(this, "School");
				}
				return _schoolShopBankDetails;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'VolunteerRosterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(VolunteerRosterEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity> VolunteerRoster
		{
			get
			{
				if(_volunteerRoster==null)
				{
					_volunteerRoster = new EllaLio.HelperClasses.EntityCollection<VolunteerRosterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.VolunteerRosterEntityFactory)));
					_volunteerRoster.SetContainingEntityInfo(this, "School");
				}
				return _volunteerRoster;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SelveTixTypeEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(SelveTixTypeEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity> SelveTixTypeCollectionViaMmAbatransactions
		{
			get
			{
				// The m:n collection is created read-only and is not bound to a containing entity.
				// It is only filled by fetches and by SetRelatedEntityProperty.
				if(_selveTixTypeCollectionViaMmAbatransactions==null)
				{
					_selveTixTypeCollectionViaMmAbatransactions = new EllaLio.HelperClasses.EntityCollection<SelveTixTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SelveTixTypeEntityFactory)));
					_selveTixTypeCollectionViaMmAbatransactions.IsReadOnly=true;
				}
				return _selveTixTypeCollectionViaMmAbatransactions;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ShopEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ShopEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<ShopEntity> ShopCollectionViaSchoolShopBankDetails
		{
			get
			{
				if(_shopCollectionViaSchoolShopBankDetails==null)
				{
					_shopCollectionViaSchoolShopBankDetails = new EllaLio.HelperClasses.EntityCollection<ShopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory)));
					_shopCollectionViaSchoolShopBankDetails.IsReadOnly=true;
				}
				return _shopCollectionViaSchoolShopBankDetails;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ShopEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ShopEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<ShopEntity> ShopCollectionViaMmAbatransactions
		{
			get
			{
				if(_shopCollectionViaMmAbatransactions==null)
				{
					_shopCollectionViaMmAbatransactions = new EllaLio.HelperClasses.EntityCollection<ShopEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ShopEntityFactory)));
					_shopCollectionViaMmAbatransactions.IsReadOnly=true;
				}
				return _shopCollectionViaMmAbatransactions;
			}
		}

		/// <summary> Gets / sets related entity of type 'SelveTixTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual SelveTixTypeEntity SelveTixType
		{
			get { return _selveTixType; }
			set
			{
				// During deserialization the sync is set up directly, without signalling the
				// related entity, because the related side is rebuilding its own references at the
				// same time.
				if(this.IsDeserializing)
				{
					SetupSyncSelveTixType(value);
				}
				else
				{
					// Outside deserialization, the other side is asked to unset or set the
					// relation. It calls back into UnsetRelatedEntity or SetRelatedEntity on this
					// school, and that callback changes _selveTixType.
					if(value==null)
					{
						// Assigning null when nothing is attached does nothing and raises no
						// change event.
						if(_selveTixType != null)
						{
							_selveTixType.UnsetRelatedEntity(this, "School");
						}
					}
					else
					{
						if(_selveTixType!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "School");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MmSchoolNoticeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual MmSchoolNoticeEntity MmSchoolNotice
		{
			get { return _mmSchoolNotice; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncMmSchoolNotice(value);
					// Under fast serialization the related entity's back-reference is not restored
					// otherwise, so it is set here explicitly.
					if((SerializationHelper.Optimization == SerializationOptimization.Fast) && (value!=null))
					{
						value.SetRelatedEntity(this, "School");
					}
				}
				else
				{
					if(value==null)
					{
						// The state is captured before the detach, because
						// DesetupSyncMmSchoolNotice nulls the field. A change event is raised only
						// if something was actually removed.
						bool raisePropertyChanged = (_mmSchoolNotice !=null);
						DesetupSyncMmSchoolNotice(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("MmSchoolNotice");
						}
					}
					else
					{
						if(_mmSchoolNotice!=value)
						{
							IEntity2 relatedEntity = (IEntity2)value;
							// The related side is informed first and the sync is set up here
							// afterwards. The check in SetupSyncMmSchoolNotice keeps this from
							// detaching and reattaching if the callback already set the same
							// instance.
							relatedEntity.SetRelatedEntity(this, "School");
							SetupSyncMmSchoolNotice(relatedEntity);
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// School is not part of an inheritance hierarchy, so no subtype filtering applies when
			// it is fetched.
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
			get { return (int)EllaLio.EntityType.SchoolEntity; }
		}

		#endregion

		/// <summary>Class which contains the names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SelveTixType</summary>
			public static readonly string SelveTixType = "SelveTixType";
			/// <summary>Member name Class</summary>
			public static readonly string Class = "Class";
			/// <summary>Member name MmAbatransactions</summary>
			public static readonly string MmAbatransactions = "MmAbatransactions";
			/// <summary>Member name MmCanteenRules</summary>
			public static readonly string MmCanteenRules = "MmCanteenRules";
			/// <summary>Member name Notice</summary>
			public static readonly string Notice = "Notice";
			/// <summary>Member name SchoolShopBankDetails</summary>
			public static readonly string SchoolShopBankDetails = "SchoolShopBankDetails";
			/// <summary>Member name VolunteerRoster</summary>
			public static readonly string VolunteerRoster = "VolunteerRoster";
			/// <summary>Member name SelveTixTypeCollectionViaMmAbatransactions</summary>
			public static readonly string SelveTixTypeCollectionViaMmAbatransactions = "SelveTixTypeCollectionViaMmAbatransactions";
			/// <summary>Member name ShopCollectionViaSchoolShopBankDetails</summary>
			public static readonly string ShopCollectionViaSchoolShopBankDetails = "ShopCollectionViaSchoolShopBankDetails";
			/// <summary>Member name ShopCollectionViaMmAbatransactions</summary>
			public static readonly string ShopCollectionViaMmAbatransactions = "ShopCollectionViaMmAbatransactions";
			/// <summary>Member name MmSchoolNotice</summary>
			public static readonly string MmSchoolNotice = "MmSchoolNotice";
		}
	}
}
