using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Security.Permissions;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using EllaLio;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MmStudentSnack'.<br/><br/></summary>
	[Serializable]
	public class MmStudentSnackEntity : CommonEntityBase
						, ISerializable
		{
		#region Class Member Declarations
		private StudentEntity _student;
		#endregion

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Student</summary>
			public static readonly string Student = "Student";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is actually used. </summary>
		static MmStudentSnackEntity()
		{
			// The static constructor fills both custom property dictionaries before any instance
			// or static accessor reads them.
			SetupCustomPropertyHashtables();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static MmStudentSnackRelations Relations { get { return new MmStudentSnackRelations();}}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Student' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathStudent
		{
			// 54 is this entity's type value (see LLBLGenProEntityTypeValue); the relation is
			// many-to-one, so at most one Student is prefetched per record.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))), (IEntityRelation)GetRelationsForField("Student")[0], 54, 78, 0, null, null, null, null, "Student", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary>The custom properties per field for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get {return _fieldsCustomProperties;}}



		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="MmStudentSnackEntity"/> class.</summary>
		public MmStudentSnackEntity():base("MmStudentSnackEntity")
		{
			// A new entity starts with fresh fields and no validator.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>Initializes a new instance of the <see cref="MmStudentSnackEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmStudentSnackEntity(IEntityFields2 fields):base("MmStudentSnackEntity")
		{
			// The given fields are used as they are; the entity is still marked new.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MmStudentSnackEntity"/> class using a custom validator</summary>
		/// <param name="validator">Custom validator implementation</param>
		public MmStudentSnackEntity(IValidator validator) : base("MmStudentSnackEntity")
		{
			// Same as the default constructor, but with the given validator.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="MmStudentSnackEntity"/> class.</summary>
		/// <param name="studentSnackId">PK value for MmStudentSnack which data should be fetched into this MmStudentSnack object</param>
		public MmStudentSnackEntity(System.Int32 studentSnackId):base("MmStudentSnackEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the PK value; no data is fetched here.
			this.StudentSnackId = studentSnackId;
		}

		/// <summary>Initializes a new instance of the <see cref="MmStudentSnackEntity"/> class.</summary>
		/// <param name="studentSnackId">PK value for MmStudentSnack which data should be fetched into this MmStudentSnack object</param>
		/// <param name="validator">Custom validator implementation</param>
		public MmStudentSnackEntity(System.Int32 studentSnackId, IValidator validator):base("MmStudentSnackEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Only sets the PK value; no data is fetched here.
			this.StudentSnackId = studentSnackId;
		}

		/// <summary>Initializes a new instance of the <see cref="MmStudentSnackEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MmStudentSnackEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must mirror the mode check in GetObjectData, or "_student" would be read when it was
			// never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_student = (StudentEntity)info.GetValue("_student", typeof(StudentEntity));
				if(_student!=null)
				{
					// Re-subscribe after deserialization because event handlers are not
					// serialized.
					_student.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after _student is restored, so the fixup sees the related entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs a desync setup when a field which is equal to the PK field of an 1:1 related entity is changed.</summary>
		/// <param name="fieldIndex">Index of the FK field which value has changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MmStudentSnackFieldIndex)fieldIndex)
			{
				// A direct change to StudentId detaches the held Student without resetting the FK,
				// so the new value typed in is kept and the stale object reference is dropped.
				case MmStudentSnackFieldIndex.StudentId:
					// signalRelatedEntity is true so the Student also drops this entity from its
					// side.
					DesetupSyncStudent(true, false);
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
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Student":
					// The cast throws if the entity passed is not a StudentEntity.
					this.Student = (StudentEntity)entity;
					break;
				default:
					// Unknown property names are ignored silently.
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a certain entity.</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with a certain entity.</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an error.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Student":
					// Relations builds a new object on each access.
					toReturn.Add(Relations.StudentEntityUsingStudentId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if all related data is loaded using the prefetch path specified. This method is used by the prefetch logic and should not be used by user code. Use the PrefetchPathElement FetchXXXX property to prefetch related data.</summary>
		/// <returns>true if all has to be fetched which are specified in the path, false if not.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfProps = 0;

			switch(propertyName)
			{
				default:
				{
					// No one-way relations of its own, so the result comes from the base class
					// only.
					numberOfProps += base.CheckOneWayRelations(propertyName) ? 1:0;
					break;
				}
			}
			return numberOfProps > 0;	
		}

		/// <summary>Sets the relation between this entity and another. Used by HandleRelatedEntityAssociation() and remove/add methods of the related entity.</summary>
		/// <remarks>Should not be used by code directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Student":
					// Links only this side; the caller handles the Student's side.
					SetupSyncStudent(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the relation set between this entity and another. Used by the related entities when they're remove() methods are called.</summary>
		/// <remarks>Should not be used by code directly.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Student":
					// Resets the StudentId FK but does not call back into the Student, which
					// started the unlink.
					DesetupSyncStudent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the directly depending related entities, entities related to this entity with a relation which has a cascading delete. </summary>
		/// <returns>List with entities which have a cascading delete relation with this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No relation of this entity cascades a delete, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the directly depending related entities, entities related to this entity with a relation which doesn't have a cascading delete nor nullable FK(s). </summary>
		/// <returns>List with entities which have a non-cascading delete relation with this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The Student is listed as a dependent entity only when one is attached; an unattached
			// record returns an empty list.
			if(_student!=null)
			{
				toReturn.Add(_student);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all directly related entity collections, related to this entity with a 1:n or m:n relation.</summary>
		/// <returns>List with entity collections which have a direct relation with this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no 1:n or m:n collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimization mode the related Student is not written here; the constructor
			// reading it checks the same mode, so the two must stay matched.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its Student, so the deleted
				// entity does not carry the related graph along.
				info.AddValue("_student", (!this.MarkedForDeletion?_student:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmStudentSnackFieldIndex fieldIndex)
		{
			// Checks the value as read from storage, not the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MmStudentSnackFieldIndex fieldIndex)
		{
			// Checks the current, possibly unsaved value.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity with other entity types.</summary>
		/// <returns>List of all relations of this entity type.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call.
			return new MmStudentSnackRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and type subtypes for custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Rebuilt once per type, not per instance; the dictionaries are shared by every
			// instance.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own empty dictionary; the field names must match the property
			// names, or lookups by field name fail.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentSnackId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SnackMoney", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsTue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsWed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsThu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFri", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSun", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowSnackMoney", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsWeek", fieldHashtable);

		}
		#endregion
		/// <summary>Gets a predicate expression which filters on the related Student entity of this entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoStudent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Student rows on this record's current StudentId, so the result follows
			// unsaved FK edits too.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentFields.StudentId, null, ComparisonOperator.Equal, this.StudentId));
			return bucket;
		}

		/// <summary>Creates new fields of type IEntityFields2 which can be used for the construction of a new Queryable</summary>
		/// <remarks>The EntityFields returned by this method can be used with field collections which are specific to this entity, e.g. when working with projections</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// Fields come from the factory keyed by this entity type, so they line up with the
			// MmStudentSnackFieldIndex values used by the properties.
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmStudentSnackEntity);
		}

		/// <summary>Creates new ITypeDefaultValue which can be used for retrieving default property values as defined in the designer.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which can create new instances of this entity type. </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MmStudentSnackEntityFactory));
		}
		/// <summary>Adds Member entity collections to the queue which have to be processed after the entity graph for this entity has been processed. This method is called before the entity graph of this entity has been processed.</summary>
		/// <remarks>This method ensures that recursion / SelfServicing doesn't occur.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets Member entity collections from the queue which have to be processed before this entity is inserted in an insert action as part of a graph. Passes back true if there's more to process, otherwise false.</summary>
		/// <remarks>This method Resurrects from the queue a certain collection and injects it in the entity</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// With no collections of its own, the result is whatever the base class reports.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedCollections = base.HasPopulatedMemberEntityCollections();

			return hasPopulatedCollections;
		}

		/// <summary>Creates and fills the queue which contains the member entity collections which should be saved in save/delete actions.</summary>
		/// <remarks>Rebuilds the collections queue.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related data currently available in this entity. Later, after fetches have been done, this dictionary is recreated with the new related entities
		/// so any references to related entity objects stored around (e.g. in databinding) are invalid. </summary>
		/// <remarks>Only add a value to the designated entries.</remarks>
		public override Dictionary<string, object> GetRelatedData() 
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The "Student" key is always present, with a null value when no Student is attached.
			toReturn.Add("Student", _student);
			return toReturn;
		}

		/// <summary>Adds all internals needed for correct processing, persistence cq entity authorization to the context specified, using the semantics specified. The whole graph of related entities is added as well.</summary>
		protected override void AddInternalsToContext()
		{
			if(_student!=null)
			{
				// Passes this entity's context on to the attached Student so both run under the
				// same context.
				_student.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Sets the members of the entity class to their initial value </summary>
		protected virtual void InitClassMembers()
		{
			_student = null;

			// Injection runs after _student is cleared, so injected code starts from an entity
			// with no Student attached.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmStudentSnackEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields are assigned and OnInitialized after members
			// are set, so hooks see the entity in a consistent state.
			OnInitializing();
			this.Fields = fields;
			// Every constructing path marks the entity new, including the PK-taking ones.
			this.IsNew = true;

			this.Validator = validator;
			// Members are reset after Fields is set, so injection and the completion hook can read
			// the fields.
			InitClassMembers();
			

			OnInitialized();
		}
		

		#region Included Code

		/// <summary>Removes the sync logic for member _student</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncStudent(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names StudentId as the FK field cleared when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity( _student, new PropertyChangedEventHandler( OnStudentPropertyChanged ), "Student", Relations.StudentEntityUsingStudentId, true, signalRelatedEntity, "MmStudentSnack", resetFKFields, new int[] { (int)MmStudentSnackFieldIndex.StudentId } );		
			// Cleared after the desync call because that call still needs the old instance.
			_student = null;
		}

		/// <summary>Sets the sync logic for member _student</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncStudent(IEntity2 relatedEntity)
		{
			// Same-instance assignment is a no-op; otherwise the old Student is detached and its
			// StudentId FK field reset before the new one is attached.
			if(_student!=relatedEntity)
			{		
				// Detach must come before _student is overwritten, since the desync works on the
				// instance currently held.
				DesetupSyncStudent(true, true);
				_student = (StudentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _student, new PropertyChangedEventHandler( OnStudentPropertyChanged ), "Student", Relations.StudentEntityUsingStudentId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method will sync some fields of this entity with the related entity, if available</summary>
		/// <param name="sender">The object which sends the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnStudentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No field is copied from the Student on change; the handler exists so the sync wiring
			// has a target.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The StudentSnackId property of the Entity MmStudentSnack</summary>
		public virtual System.Int32 StudentSnackId
		{
			// Each property reads and writes through its MmStudentSnackFieldIndex slot; the cast
			// throws if the slot holds a value of another type.
			get { return (System.Int32)GetValue((int)MmStudentSnackFieldIndex.StudentSnackId, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.StudentSnackId, value); }
		}

		/// <summary>The StudentId property of the Entity MmStudentSnack</summary>
		public virtual System.Int32 StudentId
		{
			get { return (System.Int32)GetValue((int)MmStudentSnackFieldIndex.StudentId, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.StudentId, value); }
		}

		/// <summary>The SnackMoney property of the Entity MmStudentSnack</summary>
		public virtual System.Decimal SnackMoney
		{
			get { return (System.Decimal)GetValue((int)MmStudentSnackFieldIndex.SnackMoney, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.SnackMoney, value); }
		}

		/// <summary>The IsMon property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsMon
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsMon, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsMon, value); }
		}

		/// <summary>The IsTue property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsTue
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsTue, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsTue, value); }
		}

		/// <summary>The IsWed property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsWed
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsWed, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsWed, value); }
		}

		/// <summary>The IsThu property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsThu
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsThu, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsThu, value); }
		}

		/// <summary>The IsFri property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsFri
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsFri, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsFri, value); }
		}

		/// <summary>The IsSat property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsSat
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsSat, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsSat, value); }
		}

		/// <summary>The IsSun property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsSun
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsSun, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsSun, value); }
		}

		/// <summary>The Ulu property of the Entity MmStudentSnack</summary>
		public virtual System.String Ulu
		{
			// Ulu is a string, so this getter is the one property that can return null.
			get { return (System.String)GetValue((int)MmStudentSnackFieldIndex.Ulu, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.Ulu, value); }
		}

		/// <summary>The Dlu property of the Entity MmStudentSnack</summary>
		public virtual System.DateTime Dlu
		{
			// Dlu is read as a non-nullable DateTime.
			get { return (System.DateTime)GetValue((int)MmStudentSnackFieldIndex.Dlu, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.Dlu, value); }
		}

		/// <summary>The AllowSnackMoney property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean AllowSnackMoney
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.AllowSnackMoney, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.AllowSnackMoney, value); }
		}

		/// <summary>The IsWeek property of the Entity MmStudentSnack</summary>
		public virtual System.Boolean IsWeek
		{
			get { return (System.Boolean)GetValue((int)MmStudentSnackFieldIndex.IsWeek, true); }
			set	{ SetValue((int)MmStudentSnackFieldIndex.IsWeek, value); }
		}

		/// <summary>Gets / sets related entity of type 'StudentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual StudentEntity Student
		{
			get	{ return _student; }
			set
			{
				// While deserializing, the related Student is wired up locally only; calling into
				// the Student would reach a graph that may still be half-built.
				if(this.IsDeserializing)
				{
					SetupSyncStudent(value);
				}
				else
				{
					// Outside deserialization the change is routed through the Student, which
					// calls back into SetRelatedEntity or UnsetRelatedEntity here, so both sides
					// of the relation stay in step.
					if(value==null)
					{
						// Setting null when no Student is attached does nothing.
						if(_student != null)
						{
							_student.UnsetRelatedEntity(this, "MmStudentSnack");
						}
					}
					else
					{
						// Assigning the Student already held does nothing, so no repeated sync or
						// change notification follows.
						if(_student!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmStudentSnack");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is in no inheritance hierarchy and is not a subtype.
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
			// Must match the 54 passed in PrefetchPathStudent.
			get { return 54; }
		}

		#endregion
	}
}
