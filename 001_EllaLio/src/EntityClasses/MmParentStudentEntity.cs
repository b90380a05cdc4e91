using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;

using System.Linq.Expressions;

using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MmParentStudent'.<br/><br/>
	/// </summary>
	[Serializable]
	public class MmParentStudentEntity : CommonEntityBase
		
		, ISerializable		{
		
		#region Class Member Declarations
        private MmParentEntity _mmParent;
        private StudentEntity _student;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static MmParentStudentEntity()
		{
			// The shared custom property tables are filled once, before any instance exists, so
			// the static getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MmParentStudentEntity():base("MmParentStudentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmParentStudentEntity(IEntityFields2 fields):base("MmParentStudentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmParentStudentEntity</param>
		public MmParentStudentEntity(IValidator validator):base("MmParentStudentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="recordId">PK value for MmParentStudent which data should be fetched into this MmParentStudent object</param>
		public MmParentStudentEntity(System.Int32 recordId):base("MmParentStudentEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key marks which record to fetch, but this constructor leaves the entity
			// new and loads no data.
			this.RecordId = recordId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="recordId">PK value for MmParentStudent which data should be fetched into this MmParentStudent object</param>
		/// <param name="validator">The custom validator object for this MmParentStudentEntity</param>
		public MmParentStudentEntity(System.Int32 recordId, IValidator validator):base("MmParentStudentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.RecordId = recordId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MmParentStudentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the fast serialization mode the related entities are not read here, matching
			// GetObjectData, which writes them only when the mode is not fast. Both sides must
			// test the same flag or the stream will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_mmParent = (MmParentEntity)info.GetValue("_mmParent", typeof(MmParentEntity));
				if(_mmParent!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on each
					// restored related entity has to be added again after it is read back.
					_mmParent.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_student = (StudentEntity)info.GetValue("_student", typeof(StudentEntity));
				if(_student!=null)
				{
					_student.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				
				// The related entities are restored before this call, so the fixup runs on a graph
				// whose links are already in place.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MmParentStudentFieldIndex)fieldIndex)
			{
				case MmParentStudentFieldIndex.ParentId:
					// Changing the ParentId foreign key drops the cached MmParent reference,
					// because it no longer matches the new key. The FK field itself is not reset,
					// since the caller has just set it.
					DesetupSyncMmParent(true, false);
					break;
				case MmParentStudentFieldIndex.StudentId:
					// The StudentId foreign key works the same way: the cached Student is dropped
					// and the new key value is kept.
					DesetupSyncStudent(true, false);
					break;
				default:
					// Any field that is not one of the two foreign keys is passed to the base
					// class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>ready to use inheritance info provider instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. Unknown property names are ignored.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MmParent":
					// The cast throws if the supplied entity is not an MmParentEntity. Property
					// names that are not listed are ignored without error.
					this.MmParent = (MmParentEntity)entity;
					break;
				case "Student":
					this.Student = (StudentEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has which target the specified entity</summary>
		/// <param name="fieldName">Name of the related entity</param>
		/// <returns>Relations to the specified entity</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has which target the specified entity (static)</summary>
		/// <param name="fieldName">Name of the related entity</param>
		/// <returns>Relations to the specified entity</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name gives back an empty collection instead of an error.
			switch(fieldName)
			{
				case "MmParent":
					relations.Add(MmParentStudentEntity.Relations.MmParentEntityUsingParentId);
					break;
				case "Student":
					relations.Add(MmParentStudentEntity.Relations.StudentEntityUsingStudentId);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MmParent":
					SetupSyncMmParent(relatedEntity);
					break;
				case "Student":
					SetupSyncStudent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MmParent":
					// The related side has already asked for the unlink, so it is not signalled
					// again, which avoids a call back into it. The ParentId foreign key is reset
					// because the link is gone.
					DesetupSyncMmParent(false, true);
					break;
				case "Student":
					// This follows the same rule as MmParent: no signal back to the related side,
					// and StudentId is reset.
					DesetupSyncStudent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity has a foreign key pointing at this record, so the list of depending
			// entities is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are on the primary key side of this record's foreign keys, so
			// they are returned as the entities this record depends on. A null reference is
			// skipped, so the list holds from zero to two items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mmParent!=null)
			{
				toReturn.Add(_mmParent);
			}
			if(_student!=null)
			{
				toReturn.Add(_student);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes null for its related entities, so a
				// deserialized copy comes back without links to the parent or student it was being
				// removed from.
				info.AddValue("_mmParent", (!this.MarkedForDeletion?_mmParent:null));
				info.AddValue("_student", (!this.MarkedForDeletion?_student:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmParentStudentFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag. The summary says that flag describes the value
			// originally loaded from storage, not the current value.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MmParentStudentFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations of this type</summary>
		/// <returns>List with the relations of this type</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new MmParentStudentRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field has its own empty dictionary, so a lookup by any of the six field names
			// succeeds.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
		}
		#endregion

        #region PrefetchPath Methods 
        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmParent' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathMmParent
        {
            // The relation is taken from index 0, which relies on GetRelationsForField returning
            // exactly one relation for "MmParent".
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MmParentEntityFactory))), 
                (IEntityRelation)GetRelationsForField("MmParent")[0], (int)EllaLio.EntityType.MmParentStudentEntity, (int)EllaLio.EntityType.MmParentEntity, 0, null, null, null, null, "MmParent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Student' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathStudent
        {
            // The same single-relation assumption holds for "Student".
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))), 
                (IEntityRelation)GetRelationsForField("Student")[0], (int)EllaLio.EntityType.MmParentStudentEntity, (int)EllaLio.EntityType.StudentEntity, 0, null, null, null, null, "Student", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
        }

        #endregion


		#region GetXX methods which return PredicateExpression objects. Very useful for use with dynamic lists and relations.

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information needed to fetch a set of related entities</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmParent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches parents whose ParentId equals this record's current ParentId
			// value. For example, ParentId 42 selects the parent with key 42.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MmParentFields.ParentId, null, ComparisonOperator.Equal, this.ParentId));
			return bucket;
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter information needed to fetch a set of related entities</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStudent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches students whose StudentId equals this record's StudentId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentFields.StudentId, null, ComparisonOperator.Equal, this.StudentId));
			return bucket;
		}

		#endregion

		/// <summary> Creates the IEntityFields2 object for this entity type.</summary>
		/// <returns>IEntityFields2 with the fields of this entity type.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.MmParentStudentEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue object, responsible for supplying default values to implementations of IEntityFields.</summary>
		/// <remarks>Override this method in derived classes to supply your own default values for the fields specified</remarks>
		/// <returns>A newly instantiated ITypeDefaultValue instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 object, responsible for creating new entity objects for this entity type.</summary>
		/// <returns>A newly instantiated IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MmParentStudentEntityFactory));
		}
		
		/// <summary> Adds the member collections which are internal to ourselves to the passed in collectionsQueue.</summary>
		/// <remarks>Used in deserialization processing. Override this method in derived classes to add more IEntityCollection instances. Don't forget to call the base class' implementation.</remarks>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets a subset of the member entity collections, as named in the passed queue.</summary>
		/// <remarks>Used in deserialization processing. Override this method in derived classes to get more IEntityCollection instances. Don't forget to call the base class' implementation.</remarks>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether there are populated member collections or related entities which have to be serialized</summary>
		/// <returns>True if there are populated member entity collections or related entities which have to be serialized, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue which contains the names of the actual member collections to serialize</summary>
		/// <param name="collectionsQueue">The queue to fill with member collections</param>
		/// <param name="requiredQueue">Queue which is filled with booleans which is true when the dynamically constructed entity collection object must be serialized.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary> Gets all related data objects on this object, specified by their member name</summary>
		/// <returns>Dictionary with the related data objects, keyed by member name</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, and a value is null when that relation is not loaded.
			toReturn.Add("MmParent", _mmParent);
			toReturn.Add("Student", _student);
			return toReturn;
		}
				/// <summary>Adds the internal entity graphs to the active transaction of the entity so entity changes are registered.</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are loaded join this record's active context. A null
			// reference is skipped.
			if(_mmParent!=null)
			{
				_mmParent.ActiveContext = this.ActiveContext;
			}
			if(_student!=null)
			{
				_student.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes all internal member variables</summary>
		protected virtual void InitClassMembers()
		{
			// Both related references start as null. Dependency injection runs only after they are
			// cleared.
			_mmParent= null;
			_student= null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Unsets the related MmParent entity in an desynchronized way, not by using a OneGraphChangeLock. This is called from (re)set handlers of
		/// properties which have a link to the property 'MmParent'.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity will be informed about the desync action (which may result in a recursive call )</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncMmParent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _mmParent, new PropertyChangedEventHandler( OnMmParentPropertyChanged ), "MmParent", MmParentStudentEntity.Relations.MmParentEntityUsingParentId, true, signalRelatedEntity, "MmParentStudent", resetFKFields, new int[] { (int)MmParentStudentFieldIndex.ParentId } );
			// The field is cleared only after the base call, because that call still needs the old
			// instance to detach from it.
			_mmParent = null;
		}

		/// <summary>setups the sync logic for member _mmParent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMmParent(IEntity2 relatedEntity)
		{
			if(_mmParent!=relatedEntity)
			{
				// The previous parent is fully unlinked, with a signal and an FK reset, before the
				// new one is stored, so the old parent does not keep a reference to this record.
				// The reference check above makes setting the same instance again a no-op.
				DesetupSyncMmParent(true, true);
				_mmParent = (MmParentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _mmParent, new PropertyChangedEventHandler( OnMmParentPropertyChanged ), "MmParent", MmParentStudentEntity.Relations.MmParentEntityUsingParentId, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered for the _mmParent's PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments object</param>
		private void OnMmParentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
		}
		/// <summary>Unsets the related Student entity in an desynchronized way, not by using a OneGraphChangeLock. This is called from (re)set handlers of
		/// properties which have a link to the property 'Student'.</summary>
		/// <param name="signalRelatedEntity">If set to true, the related entity will be informed about the desync action (which may result in a recursive call )</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncStudent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _student, new PropertyChangedEventHandler( OnStudentPropertyChanged ), "Student", MmParentStudentEntity.Relations.StudentEntityUsingStudentId, true, signalRelatedEntity, "MmParentStudent", resetFKFields, new int[] { (int)MmParentStudentFieldIndex.StudentId } );
			// As with _mmParent, the field is cleared after the base helper has detached the old
			// student.
			_student = null;
		}

		/// <summary>setups the sync logic for member _student</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncStudent(IEntity2 relatedEntity)
		{
			if(_student!=relatedEntity)
			{
				// The previous student is detached, with a signal and an FK reset, before the new
				// one is attached. Assigning the same instance again changes nothing.
				DesetupSyncStudent(true, true);
				_student = (StudentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _student, new PropertyChangedEventHandler( OnStudentPropertyChanged ), "Student", MmParentStudentEntity.Relations.StudentEntityUsingStudentId, true, new string[] { } );
			}
		}

		/// <summary>Event handler registered for the _student's PropertyChanged event.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments object</param>
		private void OnStudentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmParentStudentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields must be assigned before InitClassMembers runs, because that method and
			// the initialization hooks may read them.
			this.Fields = fields;
			// Every constructor except the deserialization one goes through here, so a newly built
			// entity always starts as new.
			this.IsNew = true;
			
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the EllaLio.RelationClasses.MmParentStudentRelations relations object, to be used to build relations for this entity in a linq query.</summary>
		public static MmParentStudentRelations Relations
		{
			// A new relations object is returned on every access, so the result should not be
			// compared by reference.
			get	{ return new MmParentStudentRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

			/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available at runtime in non-db specific code of adapter.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MmParentStudentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties for the type for this entity instance.</summary>
		/// <remarks>Only available at runtime in non-db specific code of adapter</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MmParentStudentEntity.FieldsCustomProperties;}
		}

		/// <summary> The RecordId property of the Entity MmParentStudent<br/><br/></summary>
		public virtual System.Int32 RecordId
		{
			// The cast assumes the value is not null. Reading a field that has never been set can
			// fail for these non-nullable types.
			get { return (System.Int32)GetValue((int)MmParentStudentFieldIndex.RecordId, true); }
			set	{ SetValue((int)MmParentStudentFieldIndex.RecordId, value); }
		}

		/// <summary> The ParentId property of the Entity MmParentStudent<br/><br/></summary>
		public virtual System.Int32 ParentId
		{
			get { return (System.Int32)GetValue((int)MmParentStudentFieldIndex.ParentId, true); }
			set	{ SetValue((int)MmParentStudentFieldIndex.ParentId, value); }
		}

		/// <summary> The StudentId property of the Entity MmParentStudent<br/><br/></summary>
		public virtual System.Int32 StudentId
		{
			get { return (System.Int32)GetValue((int)MmParentStudentFieldIndex.StudentId, true); }
			set	{ SetValue((int)MmParentStudentFieldIndex.StudentId, value); }
		}

		/// <summary> The Dlu property of the Entity MmParentStudent<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MmParentStudentFieldIndex.Dlu, true); }
			set	{ SetValue((int)MmParentStudentFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity MmParentStudent<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MmParentStudentFieldIndex.Ulu, true); }
			set	{ SetValue((int)MmParentStudentFieldIndex.Ulu, value); }
		}

		/// <summary> The IsDeleted property of the Entity MmParentStudent<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsDeleted
		{
			// This is the only nullable field, so it is read with the second argument false,
			// unlike the non-nullable fields above.
			get { return (Nullable<System.Boolean>)GetValue((int)MmParentStudentFieldIndex.IsDeleted, false); }
			set	{ SetValue((int)MmParentStudentFieldIndex.IsDeleted, value); }
		}


		/// <summary>Gets / sets related entity of type 'MmParentEntity'. Setting null unlinks the current related entity.</summary>
		[Browsable(false)]
		public virtual MmParentEntity MmParent
		{
			get	{ return _mmParent; }
			set
			{
				// During deserialization the graph is wired up directly. This avoids calling into
				// a related entity that may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncMmParent(value);
				}
				else
				{
					// Assigning null when there is no current parent does nothing. Otherwise the
					// parent is asked to unlink, and that unlink ends up clearing _mmParent
					// through UnsetRelatedEntity.
					if(value==null)
					{
						if(_mmParent != null)
						{
							_mmParent.UnsetRelatedEntity(this, "MmParentStudent");
						}
					}
					else
					{
						// A new parent is linked by asking it to link back, and that call reaches
						// SetRelatedEntity here. The linking therefore starts on the related side,
						// so both ends stay in sync.
						if(_mmParent!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmParentStudent");
						}
					}
				}
			}
			
		}
		/// <summary>Gets / sets related entity of type 'StudentEntity'. Setting null unlinks the current related entity.</summary>
		[Browsable(false)]
		public virtual StudentEntity Student
		{
			get	{ return _student; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncStudent(value);
				}
				else
				{
					// Assigning null unlinks the current student, if there is one. Assigning null
					// when nothing is linked has no effect.
					if(value==null)
					{
						if(_student != null)
						{
							_student.UnsetRelatedEntity(this, "MmParentStudent");
						}
					}
					else
					{
						// A different student links itself back through SetRelatedEntity, which
						// then runs SetupSyncStudent. Assigning the same instance again is
						// ignored.
						if(_student!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmParentStudent");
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

		/// <summary>Gets the LLBLGen Pro Entity Type value for this entity. Mainly for special purposes in generated code.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.MmParentStudentEntity; } }

		#endregion

		/// <summary>Names of the members mapped onto a relation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MmParent</summary>
			public static readonly string MmParent = "MmParent";
			/// <summary>Member name Student</summary>
			public static readonly string Student = "Student";
		}
	}
}
