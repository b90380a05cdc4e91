using System;
using System.ComponentModel;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SystemUserType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class SystemUserTypeEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable	{
		
		#region Class Member Declarations
		/// <summary>
		/// Holds the users of this type; stays null until first read through the SystemUser
		/// property or filled by deserialization or a prefetch, so code that must not allocate
		/// checks the field rather than the property.
		/// </summary>
		private EllaLio.HelperClasses.EntityCollection<SystemUserEntity> _systemUser;
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; it starts empty
		/// because no entity-level custom properties are added.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Keyed by field name, with one inner dictionary per field; both inner dictionaries start
		/// empty.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static SystemUserTypeEntity()
		{
			// Runs once per type before first use, so the static dictionaries exist before any
			// instance or static accessor reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SystemUserTypeEntity():base("SystemUserTypeEntity")
		{
			// A new entity gets a fresh fields object from the factory and is marked new, so
			// saving it inserts a row.
			InitClassEmpty(null, CreateFields());
			
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SystemUserTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SystemUserTypeEntity")
		{
			// The caller's fields object is used as given; it must match this entity's layout,
			// because every property reads it by SystemUserTypeFieldIndex position.
			InitClassEmpty(null, fields);			
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SystemUserTypeEntity</param>
		public SystemUserTypeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SystemUserTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="systemUserTypeId">PK value for SystemUserType which data should be fetched into this SystemUserType object</param>
		public SystemUserTypeEntity(System.Int32 systemUserTypeId):base("SystemUserTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the key after initialisation so the value goes through SetValue; the entity
			// stays marked new, and this constructor does not fetch the row.
			this.SystemUserTypeId = systemUserTypeId;
		}
		/// <summary> CTor</summary>
		/// <param name="systemUserTypeId">PK value for SystemUserType which data should be fetched into this SystemUserType object</param>
		/// <param name="validator">The validator object for this SystemUserTypeEntity</param>
		public SystemUserTypeEntity(System.Int32 systemUserTypeId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SystemUserTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the key-only constructor, but the validator is attached before the key is
			// set, so it sees that assignment.
			this.SystemUserTypeId = systemUserTypeId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SystemUserTypeEntity(System.Runtime.Serialization.SerializationInfo  info,System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
	
			// In Fast mode the base class handles the member collections, so "_systemUser" is read
			// here only when it was written by GetObjectData under the same setting; the two
			// checks must stay in step or the read fails.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The stored value may be null, because GetObjectData writes null for an empty
				// collection or a deleted entity; the property getter then makes a new empty
				// collection when asked.
				_systemUser = (EllaLio.HelperClasses.EntityCollection<SystemUserEntity>)info.GetValue("_systemUser", typeof(EllaLio.HelperClasses.EntityCollection<SystemUserEntity>));

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				FixupDeserialization(EllaLio.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast value is unused; it is there for code placed in the user region below.
			SystemUserTypeFieldIndex fieldIndexEnum = (SystemUserTypeFieldIndex)fieldIndex;
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets a reference to the inheritance info provider singleton instance. Is required for construction of collections. Inheriting classes in a TargetPerEntity or TargetPerEntityHierarchy hierarchy overrule this method to return the reference to the singleton instance of their inheritance info provider instance.</summary>
		/// <returns>Reference to the inheritance info provider singleton instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>
		/// Called by the runtime with a property name; only "SystemUser" is handled, by appending
		/// to the collection, and any other name is ignored without error.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "SystemUser":
					// The cast throws InvalidCastException if the entity is not a
					// SystemUserEntity.
					this.SystemUser.Add((SystemUserEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations the entity has for the field with the name passed in. This method is added for VS.NET 2003 support. When using VS.NET 2005 or higher use the property of this entity named Relations to ask for the relations of this entity (e.g. myEntity.Relations).</summary>
		/// <param name="fieldName">Name of the field from where the relations to return.</param>
		/// <returns>Collection with relations the entity has for the specified fieldname</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field with the name passed in.</summary>
		/// <param name="fieldName">Name of the field from where the relations to return.</param>
		/// <returns>Collection with relations the entity has for the specified fieldname</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Unknown names give an empty collection, not null, so callers can check Count instead
			// of testing for null.
			switch(fieldName)
			{
				case "SystemUser":
					// PrefetchPathSystemUser takes element 0 of this result, so this case must
					// keep the relation at index 0.
					toReturn.Add(Relations.SystemUserEntityUsingSystemUserTypeId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>
		/// This entity declares no one-way relations, so every name, including null, defers to the
		/// base check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The count is always zero here, so this branch always calls the base method.
					return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>
		/// Same rule as SetRelatedEntityProperty: only "SystemUser" is handled and other names are
		/// ignored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SystemUser":
					this.SystemUser.Add((SystemUserEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Removal goes through the base helper so the user's back-reference can also be cleared
		/// when signalRelatedEntityManyToOne is true.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SystemUser":
					// Reads the property, so a collection is created first if none exists yet.
					base.PerformRelatedEntityRemoval(SystemUser, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a List of all entity classes which have a mandatory relation with this entity. These entities are returned in random order.</summary>
		/// <returns>Filled List with requested entities, or an empty List.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this type holds no many-to-one references that would have to be saved
			// before it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all entity classes which have a non-mandatory relation with this entity. These entities are returned in random order.</summary>
		/// <returns>Filled List with requested entities, or an empty List.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Empty, because the SystemUser collection is reported through
			// GetMemberEntityCollections instead.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List with all EntityCollections this entity has a relation to.</summary>
		/// <returns>filled list with references to the entity collections of the entities this entity has a relation to, or empty list if not applicable.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading the property here creates the collection if it was null, so the list always
			// holds one element.
			toReturn.Add(this.SystemUser);
			return toReturn;
		}
		
		/// <summary>
		/// Writes "_systemUser" only outside Fast mode, which matches the check in the
		/// deserialization constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection, or when the entity is marked for
				// deletion, so child users of a deleted type are not serialized. Example: a loaded
				// type with 0 users writes null.
				info.AddValue("_systemUser", ((_systemUser!=null) && (_systemUser.Count>0) && !this.MarkedForDeletion)?_systemUser:null);
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			// Called after the member collections are written so the base class can store fields
			// and state.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Determines whether the fieldvalue of the field with the fieldIndex specified (which should be a valid index) is NULL. If the current value of the field is null, the DB value is returned. </summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SystemUserTypeFieldIndex fieldIndex)
		{
			// Reads the field's stored value, not the current one; the index must be valid or the
			// indexer throws.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the fieldvalue of the field with the fieldIndex specified (which should be a valid index) is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SystemUserTypeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the SystemUserTypeEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.SystemUserTypeRelations().GetAllRelations();
		}

		#region Class Property Declarations
		/// <summary>Gets the relation objects to related entities of type 'SystemUserEntity'. This property is reserved for databinding purposes and shouldn't be used in your code.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSystemUser()
		{
			// Builds a new filter on each call: SystemUser.SystemUserTypeId equals this key.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoSystemUser
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EllaLio.HelperClasses.SystemUserFields.SystemUserTypeId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SystemUserTypeId));
			return bucket;
		}

		#endregion

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The fields object must come from EntityType.SystemUserTypeEntity, because the index
			// enum used by the properties depends on that layout.
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.SystemUserTypeEntity);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		/// <returns>The type default value provider</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SystemUserTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Base entries go in first; GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order, one slot for
			// _systemUser.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueues the field, not the property, so a null collection stays null and still
			// takes its slot.
			collectionsQueue.Enqueue(this._systemUser);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues exactly one item, matching the one enqueued above; the item may be null.
			this._systemUser = (EllaLio.HelperClasses.EntityCollection<SystemUserEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// An allocated collection counts as populated even when it is empty.
			if (this._systemUser != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is used per collection slot; false leaves the slot null so the
			// queue order is kept.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<SystemUserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SystemUserEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The value can be null when the collection was never allocated.
			toReturn.Add("SystemUser", _systemUser);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// An unallocated collection is skipped; it joins the context later only if something
			// sets ActiveContext on it.
			if(_systemUser!=null)
			{
				_systemUser.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Reset before dependency injection so the injected code sees a clean state.
			_systemUser = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field gets an entry, so lookup by "SystemUserTypeId" or
			// "SystemUserTypeDesc" never misses.
			_fieldsCustomProperties.Add("SystemUserTypeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SystemUserTypeDesc", fieldHashtable);
		}
		#endregion
		
		#region Entity Fields Initialization
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SystemUserTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters: fields are assigned before IsNew and the validator, and
			// InitClassMembers runs before OnInitialized so those hooks see a complete entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();
// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}
		
		#endregion
				
		#region Custom Methods
		#endregion
		
		#region Included code
		/// <summary>Gets the relations collection object which represent the relations for this entity.</summary>
		public static EllaLio.RelationClasses.SystemUserTypeRelations Relations
		{
			// Creates a new relations object on every read.
			get { return new EllaLio.RelationClasses.SystemUserTypeRelations(); }
		}
 
		/// <summary>Gets the hashtable with the key-value pairs which represent the entity type specific custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		
		/// <summary> Creates new instance of PrefetchPath object which contains all possible releations and their target entity collections which are directly related with the SystemUserTypeEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSystemUser { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<SystemUserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SystemUserEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("SystemUser")[0], (int)EllaLio.EntityType.SystemUserTypeEntity, (int)EllaLio.EntityType.SystemUserEntity, 0, null, null, null, null, "SystemUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }


		/// <summary>Returns the custom properties hashtable for this instance. This is always the hashtable returned by the static CustomProperties property unless the property is shadowed in the inheriting class.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return SystemUserTypeEntity.CustomProperties; } }
		
		/// <summary>Gets the hashtable with the key-value pairs which represent the entity fields' custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>Gets the fields custom properties hashtable for this instance. This is always the hashtable returned by the static FieldsCustomProperties property unless the property is shadowed in the inheriting class.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SystemUserTypeEntity.FieldsCustomProperties; } }

		/// <summary>The SystemUserTypeId property of the Entity SystemUserType. </summary>
		/// <remarks>Mapped on  table field: "SystemUserType"."SystemUserTypeId".<br/>
		/// Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 SystemUserTypeId
		{
			// The cast throws if the field holds null; the column is non-nullable, so a stored row
			// always has a value.
			get { return (System.Int32)GetValue((int)SystemUserTypeFieldIndex.SystemUserTypeId, true); }
			set	{ SetValue((int)SystemUserTypeFieldIndex.SystemUserTypeId, value); }
		}

		/// <summary>The SystemUserTypeDesc property of the Entity SystemUserType. </summary>
		/// <remarks>Mapped on  table field: "SystemUserType"."SystemUserTypeDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SystemUserTypeDesc
		{
			// The column is NVarChar(100) and non-nullable; length is not checked in this setter.
			get { return (System.String)GetValue((int)SystemUserTypeFieldIndex.SystemUserTypeDesc, true); }
			set	{ SetValue((int)SystemUserTypeFieldIndex.SystemUserTypeDesc, value); }
		}

		/// <summary>Gets / sets related entity collection 'SystemUser'. <br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SystemUserEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<SystemUserEntity> SystemUser
		{
			get 
			{
				// Allocated lazily and bound back to this entity under "SystemUserType", so users
				// added to it are linked to this type.
				if(_systemUser==null)
				{
					_systemUser = new EllaLio.HelperClasses.EntityCollection<SystemUserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.SystemUserEntityFactory)));
					_systemUser.SetContainingEntityInfo(this, "SystemUserType");

				}
				return _systemUser;
			}
		}

		#endregion
		
		#region Custom Code
		
		/// <summary>Gets the inheritance hierarchy type which applies to entities of this entity type in ORM inheritance hierarchies.</summary>
		/// <value>The inheritance hierarchy type applicable in ORM inheritance hierarchies for this entity type.</value>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
 		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		/// <value>True if this entity is a subtype of another entity, false otherwise.</value>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity, represented as a value of a particular enum. This enum is specific for an ORM Profile, and should match a value in the LLBLGen.SD.ORMSupportClasses.LLBLGenEntityType enum. This value is used in the entity factory to produce a factory for a given entity
		/// type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.SystemUserTypeEntity; } }

		
		#region Included Code

		#endregion
		#endregion
		
		/// <summary>
		/// Static class which contains the names of the fields and collections as member names within this particular type of Entity.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name of the related entity collection SystemUser</summary>
			public static readonly string SystemUser = "SystemUser";
		}
	}
}
