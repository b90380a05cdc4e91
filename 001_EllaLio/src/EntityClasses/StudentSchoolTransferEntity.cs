namespace EllaLio.EntityClasses
{
	using System;
	using EllaLio;
	using EllaLio.FactoryClasses;
	using EllaLio.HelperClasses;
	using EllaLio.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Security.Permissions;
	
	/// <summary>
	/// Entity class which represents the entity 'StudentSchoolTransfer'.<br/><br/>
	/// </summary>
	[Serializable]
	public class StudentSchoolTransferEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private MmParentEntity _mmParent;
		private StudentEntity _student_;
		/// <summary>
		/// These dictionaries are static and shared by all instances. The static constructor fills
		/// them once, before any instance is built.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static StudentSchoolTransferEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public StudentSchoolTransferEntity():
			base("StudentSchoolTransferEntity")
		{
			// Every constructor goes through InitClassEmpty, so each instance starts with IsNew
			// set and both related references null.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public StudentSchoolTransferEntity(IEntityFields2 fields):
			base("StudentSchoolTransferEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this StudentSchoolTransferEntity</param>
		public StudentSchoolTransferEntity(IValidator validator):
			base("StudentSchoolTransferEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="studentSchoolTransferId">PK value for StudentSchoolTransfer which data should be fetched into this StudentSchoolTransfer object</param>
		public StudentSchoolTransferEntity(System.Int32 studentSchoolTransferId):
			base("StudentSchoolTransferEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is assigned only after InitClassEmpty has created the fields. The entity
			// still stays new, and this constructor does not fetch anything itself.
			StudentSchoolTransferId = studentSchoolTransferId;
		}

		/// <summary>CTor</summary>
		/// <param name="studentSchoolTransferId">PK value for StudentSchoolTransfer which data should be fetched into this StudentSchoolTransfer object</param>
		/// <param name="validator">The custom validator object for this StudentSchoolTransferEntity</param>
		public StudentSchoolTransferEntity(System.Int32 studentSchoolTransferId, IValidator validator):
			base("StudentSchoolTransferEntity")
		{
			InitClassEmpty(validator, CreateFields());
			StudentSchoolTransferId = studentSchoolTransferId;
		}
	
		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected StudentSchoolTransferEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This test must match the one in GetObjectData. The related entities are only read
			// back when they were written, which happens under any optimization except Fast. Under
			// Fast this constructor restores nothing here and leaves both references null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			_mmParent = (MmParentEntity)info.GetValue("_mmParent", typeof(MmParentEntity));
			if (_mmParent!=null)
			{
				// Event subscriptions are not part of the serialized data. The AfterSave handler
				// has to be attached again, or saving the restored parent would no longer notify
				// this entity.
				_mmParent.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_student_ = (StudentEntity)info.GetValue("_student_", typeof(StudentEntity));
			if (_student_!=null)
			{
				// The student reference needs its AfterSave handler reattached for the same
				// reason.
				_student_.AfterSave += new EventHandler(OnEntityAfterSave);
			}
				// This runs only after both related references are back in place, so the fix-up
				// sees the complete restored graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary> Will perform a subtype specific desync action.</summary>
		/// <remarks>Called by SyncFKFields, after the referenced entity is set to null</remarks>
		/// <param name="fieldIndex">Index of the field in this entity which holds the FK to this entity's parent entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This runs after a foreign key field has changed and the related reference is being
			// dropped. It passes resetFKFields as false so the new FK value just set on this
			// entity is kept, while the related entity is still told about the break.
			switch((StudentSchoolTransferFieldIndex)fieldIndex)
			{
				case StudentSchoolTransferFieldIndex.StudentId:
					DesetupSyncStudent_(true, false);
					break;
				case StudentSchoolTransferFieldIndex.ParentId:
					DesetupSyncMmParent(true, false);
					break;
				// Fields that are not foreign keys are left to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets an <see cref="InheritanceInfoProviderSingleton" /> instance which allows access to information regarding inheritance of elements in this model</summary>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is not found on this entity, the call is forwarded to the (possible) base entity</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MmParent":
					this.MmParent = (MmParentEntity)entity;
					break;
				case "Student_":
					this.Student_ = (StudentEntity)entity;
					break;
				default:
					// Unknown property names are ignored silently rather than rejected.
					break;
			}
		}

		/// <summary>Gets the relations of this entity for the field specified.</summary>
		/// <param name="fieldName">Name of the member variable holding the field, not the field's name</param>
		/// <returns>A collection containing the relation for the field specified</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Returns a relationcollection containing all relations to parent entities from this entity.</summary>
		/// <param name="fieldName">Name of the member variable holding the field, not the field's name</param>
		/// <returns>A collection containing all relations from this entity to any parent entity. If fieldname specified, only the relation for that field is added</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MmParent":
					toReturn.Add(StudentSchoolTransferEntity.Relations.MmParentEntityUsingParentId);
					break;
				case "Student_":
					toReturn.Add(StudentSchoolTransferEntity.Relations.StudentEntityUsingStudentId);
					break;
				default:
					// An unknown field name yields an empty collection, not an exception.
					break;
			}
			return toReturn;
		}		

		/// <summary>Returns true if the passed in property name is the name of a one way releated entity through the field passed in.
		/// So it returns false if it's a bi-directional related entity through that field or if it's a field not used for a 
		/// relation.</summary>
		/// <param name="propertyName">Name of the property to check for</param>
		/// <returns>true if the name specified is a one-way related entity</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case sets this value, so it stays zero. Every name is therefore answered by the
			// base class.
			int fieldForRelation = 0;
			switch(propertyName)
			{
				default:
					// checks relationship instances in base class.
					return ((fieldForRelation > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is not found, the call is forwarded to the Entity base class.</summary>
		/// <param name="relatedEntity">Entity which is the target of the property specified</param>
		/// <param name="fieldName">Name of the field which is used to setup a relation between this entity and the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MmParent":
					SetupSyncMmParent(relatedEntity);
					break;
				case "Student_":
					SetupSyncStudent_(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related Entity, which is related to this Entity through the field fieldName and the PK value in this Entity of this related Entity is removed. 
		/// In fact it will break the relation between this entity and the entity which field pointing at fieldName points at.</summary>
		/// <param name="relatedEntity">Entity to unset as a relation from this entity</param>
		/// <param name="fieldName">Fieldname used in the relation to the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the overload with DesetupUpdateFKOnRelatedEntity set to false, otherwise it will call 
		/// <see cref="SetRelatedEntity(IEntity2, string)"/> for this entity for the field specified. This parameter is considered only if the entity actually
		/// wasn't dirty already.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MmParent":
					// This call comes from the related entity itself. So signalRelatedEntity is
					// false, which avoids calling back into it. resetFKFields is true, so the
					// ParentId field is cleared along with the reference.
					DesetupSyncMmParent(false, true);
					break;
				case "Student_":
					DesetupSyncStudent_(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the related entities which depend on this entity</summary>
		/// <returns>List of depending related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets the related entities this entity depends on</summary>
		/// <returns>List of related entities this entity depends on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only references that are set are returned. The parent comes first, then the student,
			// and both are entities this one relies on when saving.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_mmParent != null)
			{
				toReturn.Add(_mmParent);
			}
			if(_student_ != null)
			{
				toReturn.Add(_student_);
			}
			return toReturn;
		}
		

		/// <summary>Collects all the member collections. These collections with related entities are added to the cleanup queue if the removal of this entity
		/// has made these relations orphans. If there are more entity collections of this entity type, this routine should be overwritten in the derived classes
		/// and all member collections there as well as from base classes have to be returned. </summary>
		/// <returns>A list of IEntityCollections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no collections of related entities, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
 			return toReturn;
		}

		/// <summary>Fills a SerializationInfo with the raw data of this object. This is an expensive operation</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// Under Fast optimization the related entities are not written. The deserialization
			// constructor relies on the same check to know whether to read them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null in place of its related entities, so
				// they are not carried along with it. The key strings must stay identical to those
				// read in the deserialization constructor.
				info.AddValue("_mmParent", (!this.MarkedForDeletion?_mmParent:null));
				info.AddValue("_student_", (!this.MarkedForDeletion?_student_:null));
			}
			// The base data is added after this class's own values, whichever branch ran above.
			base.GetObjectData(info, context);
		}



		/// <summary>Tests if the original field is empty (null). Useful for detecting whether a related entity was previously non-existent.</summary>
		/// <param name="fieldIndex">Index of the field in this object which hold the value to test</param>
		/// <returns>True if the field holds null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(StudentSchoolTransferFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the current field is empty (null). Useful for detecting whether a related entity is currently non-existent.</summary>
		/// <param name="fieldIndex">Index of the field in this object which hold the value to test</param>
		/// <returns>True if the field holds null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(StudentSchoolTransferFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns all relations of this entity, hence its relations with any other entity.</summary>
		/// <returns>IEntityRelation objects this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new StudentSchoolTransferRelations().GetAllRelations();
		}

		/// <summary> Gets an IRelationPredicateBucket object which represents the predicate for the relation specified in this collection should you want to fetch related
		/// entities for this collection using a relation aware fetch routine.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMmParent()
		{
			// The predicate compares against the current ParentId value. A bucket taken before the
			// FK changes will not follow the change.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(MmParentFields.ParentId == ParentId);
			return bucket;
		}
		
		/// <summary> Gets an IRelationPredicateBucket object which represents the predicate for the relation specified in this collection should you want to fetch related
		/// entities for this collection using a relation aware fetch routine.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoStudent_()
		{
			// The predicate uses the current StudentId value at the time the bucket is built.
			IRelationPredicateBucket bucket = new RelationPredicateBucket(StudentFields.StudentId == StudentId);
			return bucket;
		}
		

		/// <summary>Generates the fields for this type.</summary>
		/// <returns>A ready to use IEntityFields2 instance.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.StudentSchoolTransferEntity);
		}

		/// <summary>Creates a new TypeDefaultValue instance </summary>
		/// <returns>A ready to use ITypeDefaultValue instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache instead of being created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(StudentSchoolTransferEntityFactory));
		}

		/// <summary> A wrapper to add all related datasets to the datasetsQueue which are part of the fetch depth specified, recursively into the queue of this member</summary>
		/// <param name="collectionsQueue">Queue with collections to process</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> A wrapper to fetch all related collections from the queue of this member</summary>
		/// <param name="collectionsQueue">Queue with collections to process</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if at least one member entity collection is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
						
		/// <summary>Creates collections of members this entity class has to help with eager fetching of entities which are related to this entity.</summary>
		/// <param name="collectionsQueue">Queue to add the new collections to</param>
		/// <param name="requiredQueue">Queue to add the flags to which indicate whether the collection is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the members of this entity object as a single dimensional array</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys match the names accepted by SetRelatedEntityProperty. Null references are
			// included as null values rather than left out.
			toReturn.Add("MmParent", _mmParent);
			toReturn.Add("Student_", _student_);
			return toReturn;
		}
		

		/// <summary>Adds the member entities an entity of this type has or can have in an internal list, so deep save / recycling framework related routines can 
		/// iterate the set of related entities</summary>
		protected override void AddInternalsToContext()
		{
			// Each set related entity is moved into this entity's active context, so deep save and
			// recycling routines treat the graph as one unit.
			if(_mmParent != null)
			{
				_mmParent.ActiveContext = this.ActiveContext;
			}
			if(_student_ != null)
			{
				_student_.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializer method for this entity with all members and default values set.</summary>
		protected virtual void InitClassMembers()
		{
			_mmParent = null;
			_student_ = null;
			// Injection runs after the references are cleared, so anything it sets is not
			// overwritten here.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initialize the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, keyed by field name. A fresh dictionary is
			// created for each field so no two fields share one.
			_fieldsCustomProperties.Add("StudentSchoolTransferId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FromSchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToSchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
		}

		#region Related element setup/sync methods

		private void DesetupSyncMmParent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names the fields reset when resetFKFields is true. For this relation
			// that is only ParentId.
			this.PerformDesetupSyncRelatedEntity( _mmParent, new PropertyChangedEventHandler( OnMmParentPropertyChanged ), "MmParent", StudentSchoolTransferEntity.Relations.MmParentEntityUsingParentId, true, signalRelatedEntity, "StudentSchoolTransfer", resetFKFields, new int[] { (int)StudentSchoolTransferFieldIndex.ParentId } );		
			_mmParent = null;
		}

		/// <summary> setups the sync logic for member _mmParent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityCore</param>
		private void SetupSyncMmParent(IEntity2 relatedEntity)
		{
			// Setting the same instance again returns at once. Without this check, desetup
			// followed by setup would unhook and rehook the same entity for nothing.
			if(_mmParent==relatedEntity)
			{
				return;
			}
			// The previous parent is unhooked before the field is overwritten. Otherwise its
			// PropertyChanged handler would stay attached to an entity this one no longer points
			// at.
			DesetupSyncMmParent(true, true);
			_mmParent = (MmParentEntity)relatedEntity;
			// The empty string array means no fields of the parent are copied into this entity
			// beyond the relation's own FK sync.
			this.PerformSetupSyncRelatedEntity( _mmParent, new PropertyChangedEventHandler( OnMmParentPropertyChanged ), "MmParent", StudentSchoolTransferEntity.Relations.MmParentEntityUsingParentId, true, new string[] {  } );
		}

		/// <summary> Event handler for signalling this entity that a property has changed in a (sub)type to which this entity has a reference.</summary>
		/// <param name="sender">Sender of the event, the sub-type which signaled.</param>
		/// <param name="e">Event argument object describing the event args.</param>
		private void OnMmParentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					// No property change on the parent triggers any action here at present.
					break;
			}
		}

		private void DesetupSyncStudent_(bool signalRelatedEntity, bool resetFKFields)
		{
			// When resetFKFields is true, only StudentId is reset.
			this.PerformDesetupSyncRelatedEntity( _student_, new PropertyChangedEventHandler( OnStudent_PropertyChanged ), "Student_", StudentSchoolTransferEntity.Relations.StudentEntityUsingStudentId, true, signalRelatedEntity, "StudentSchoolTransfer", resetFKFields, new int[] { (int)StudentSchoolTransferFieldIndex.StudentId } );		
			_student_ = null;
		}

		/// <summary> setups the sync logic for member _student_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityCore</param>
		private void SetupSyncStudent_(IEntity2 relatedEntity)
		{
			// Assigning the same student instance again is a no-op, which keeps the handler from
			// being attached twice.
			if(_student_==relatedEntity)
			{
				return;
			}
			// The old student is unhooked before the new one is stored.
			DesetupSyncStudent_(true, true);
			_student_ = (StudentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _student_, new PropertyChangedEventHandler( OnStudent_PropertyChanged ), "Student_", StudentSchoolTransferEntity.Relations.StudentEntityUsingStudentId, true, new string[] {  } );
		}

		/// <summary> Event handler for signalling this entity that a property has changed in a (sub)type to which this entity has a reference.</summary>
		/// <param name="sender">Sender of the event, the sub-type which signaled.</param>
		/// <param name="e">Event argument object describing the event args.</param>
		private void OnStudent_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					// No property change on the student triggers any action here at present.
					break;
			}
		}
		#endregion

		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StudentSchoolTransferEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields must be assigned before InitClassMembers and its
			// dependency injection run. OnInitialized comes last so hooks see a fully set up
			// entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static StudentSchoolTransferRelations Relations 
		{ 
// A new relations object is created on every access, so callers never share an instance.
get
{
return new StudentSchoolTransferRelations();}
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{ 
get{ return _customProperties;}
		}
		

		/// <summary>Represents the navigator which is mapped onto the association 'StudentSchoolTransferMmParent'. 
		/// This Prefetch Path element is used to gather all the data when using IPrefetchPathElement to fetch data for a complex graph using paging.
		/// <br/><br/>Using this class is only advised for experienced users.</summary>
		/// <returns>ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMmParent
 		{
			get
			{
				// Indexing with [0] relies on GetRelationsForField returning exactly one relation
				// for "MmParent". Renaming the case there would break this getter at runtime.
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MmParentEntityFactory))), (IEntityRelation)GetRelationsForField("MmParent")[0], (int)EllaLio.EntityType.StudentSchoolTransferEntity, (int)EllaLio.EntityType.MmParentEntity, 0, null, null, null, null, "MmParent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
	 		}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'StudentSchoolTransferStudent'. 
		/// This Prefetch Path element is used to gather all the data when using IPrefetchPathElement to fetch data for a complex graph using paging.
		/// <br/><br/>Using this class is only advised for experienced users.</summary>
		/// <returns>ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStudent_
 		{
			get
			{
				// Indexing with [0] relies on the "Student_" case in GetRelationsForField adding
				// exactly one relation.
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))), (IEntityRelation)GetRelationsForField("Student_")[0], (int)EllaLio.EntityType.StudentSchoolTransferEntity, (int)EllaLio.EntityType.StudentEntity, 0, null, null, null, null, "Student_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
	 		}
		}


		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return StudentSchoolTransferEntity.CustomProperties;}
		}

		/// <summary>Gets the hashtable with the field custom properties. Be aware that this hashtable is static!</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom property hashtable of this entity instance. Be aware that this hashtable is static!</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return StudentSchoolTransferEntity.FieldsCustomProperties;}
		}

		/// <summary> The StudentSchoolTransferId property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.Int32 StudentSchoolTransferId
		{
			// The cast to Int32 assumes a value is present. The true argument asks the framework
			// for a type default in place of a null.
			get { return (System.Int32)GetValue((int)StudentSchoolTransferFieldIndex.StudentSchoolTransferId, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.StudentSchoolTransferId, value); }
		}
		/// <summary> The StudentId property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.Int32 StudentId
		{
			get { return (System.Int32)GetValue((int)StudentSchoolTransferFieldIndex.StudentId, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.StudentId, value); }
		}
		/// <summary> The StudentCode property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.String StudentCode
		{
			get { return (System.String)GetValue((int)StudentSchoolTransferFieldIndex.StudentCode, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.StudentCode, value); }
		}
		/// <summary> The FromSchoolId property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.Int32 FromSchoolId
		{
			get { return (System.Int32)GetValue((int)StudentSchoolTransferFieldIndex.FromSchoolId, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.FromSchoolId, value); }
		}
		/// <summary> The ToSchoolId property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.Int32 ToSchoolId
		{
			get { return (System.Int32)GetValue((int)StudentSchoolTransferFieldIndex.ToSchoolId, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.ToSchoolId, value); }
		}
		/// <summary> The TransferDateTime property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.DateTime TransferDateTime
		{
			get { return (System.DateTime)GetValue((int)StudentSchoolTransferFieldIndex.TransferDateTime, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.TransferDateTime, value); }
		}
		/// <summary> The ParentId property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual System.Int32 ParentId
		{
			get { return (System.Int32)GetValue((int)StudentSchoolTransferFieldIndex.ParentId, true); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.ParentId, value); }
		}
		/// <summary> The TransferDt property of the Entity StudentSchoolTransfer<br/><br/></summary>
		public virtual Nullable<System.DateTime> TransferDt
		{
			// The false argument lets null come back as is. That is why this property is nullable
			// while TransferDateTime is not.
			get { return (Nullable<System.DateTime>)GetValue((int)StudentSchoolTransferFieldIndex.TransferDt, false); }
			set	{ SetValue((int)StudentSchoolTransferFieldIndex.TransferDt, value); }
		}

		/// <summary> Gets / sets related entity of type 'MmParentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MmParentEntity MmParent
		{
			get { return _mmParent; }
			set
			{
				// During deserialization the link is wired directly, because the related entity is
				// not yet in a state to be asked. Outside deserialization the request goes through
				// the related entity, which calls back into SetRelatedEntity and from there into
				// SetupSyncMmParent.
				if(this.IsDeserializing)
				{
					SetupSyncMmParent(value);
				}
				else
				{
					// Assigning null when no parent is set does nothing. Otherwise the current
					// parent is asked to drop this entity, and that request comes back through
					// UnsetRelatedEntity.
					if(value==null)
					{
						if(_mmParent != null)
						{
							_mmParent.UnsetRelatedEntity(this, "StudentSchoolTransfer");
						}
					}
					else
					{
						// Assigning the parent already held skips the round trip through the
						// related entity.
						if(_mmParent!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "StudentSchoolTransfer");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'StudentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual StudentEntity Student_
		{
			get { return _student_; }
			set
			{
				// The same split applies as for MmParent. Wiring is direct while deserializing and
				// goes through the student entity otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncStudent_(value);
				}
				else
				{
					// Assigning null with no student set does nothing.
					if(value==null)
					{
						if(_student_ != null)
						{
							_student_.UnsetRelatedEntity(this, "StudentSchoolTransfer");
						}
					}
					else
					{
						// Assigning the student already held skips the round trip through the
						// related entity.
						if(_student_!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "StudentSchoolTransfer");
						}
					}
				}
			}
		}
		

		/// <summary>Override which returns the value of the InheritanceType value, for this type hierarchy. The actual property returns _InheritanceType which is a protected field. Property is necessary for the framework</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary>Override which returns the value of the IsSubType property. Is used by the fetch logic.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the entitytype enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.StudentSchoolTransferEntity;} }

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name MmParent</summary>
			public static readonly string MmParent = "MmParent";
			/// <summary>Member name Student_</summary>
			public static readonly string Student_ = "Student_";
		}
	}
}
