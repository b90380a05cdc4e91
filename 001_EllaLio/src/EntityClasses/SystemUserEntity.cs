using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

using EllaLio;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.EntityClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SystemUser'.<br/><br/></summary>
	[Serializable]
	public class SystemUserEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Cached many-to-one related entity; null until it is set, fetched through a prefetch
		/// path, or restored by deserialization.
		/// </summary>
		private SystemUserTypeEntity _systemUserType;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="SystemUserEntity"/> class.</summary>
		static SystemUserEntity()
		{
			// Runs once per type, before any instance exists, so the static dictionaries are never
			// null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SystemUserEntity():base("SystemUserEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public SystemUserEntity(IEntityFields2 fields):base("SystemUserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this SystemUserEntity</param>
		public SystemUserEntity(IValidator validator):base("SystemUserEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="systemUserId">PK value for SystemUser which data should be fetched into this SystemUser object</param>
		public SystemUserEntity(System.Int32 systemUserId):base("SystemUserEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after the fields are created; the entity stays new and nothing is
			// fetched here.
			this.SystemUserId = systemUserId;
		}

		/// <summary> CTor</summary>
		/// <param name="systemUserId">PK value for SystemUser which data should be fetched into this SystemUser object</param>
		/// <param name="validator">The custom validator object for this SystemUserEntity</param>
		public SystemUserEntity(System.Int32 systemUserId, IValidator validator):base("SystemUserEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.SystemUserId = systemUserId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SystemUserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_systemUserType" must match the one written in GetObjectData, or
				// deserialization fails.
				_systemUserType = (SystemUserTypeEntity)info.GetValue("_systemUserType", typeof(SystemUserTypeEntity));
				if(_systemUserType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored related entity has to be attached again here.
					_systemUserType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs after the related entity is restored and wired.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			SystemUserFieldIndex fieldIndexEnum = (SystemUserFieldIndex)fieldIndex;
			// Only a change to the foreign key field affects the related entity; every other field
			// goes to the base handling.
			switch(fieldIndexEnum)
			{
				case SystemUserFieldIndex.SystemUserTypeId:
					// The key was just changed by hand, so the cached related entity no longer
					// matches it. The related entity is told about the unlink, but the FK fields
					// are not reset, which keeps the value just written.
					DesetupSyncSystemUserType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Returns an initialized instance of the InheritanceInfoProvider, responsible for providing info about the inheritance hierarchy this entity class is in.</summary>
		/// <returns>Ready to use IInheritanceInfoProvider instance.</returns>
		/// <remarks>Only useful for entity classes which are in an inheritance hierarchy. Preferable to use a singleton instance.</remarks>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Not for public usage, but to be used by derived classes and related classes</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The case text must equal MemberNames.SystemUserType and the name used in
				// PrefetchPathSystemUserType.
				case "SystemUserType":
					// Goes through the property setter, so prefetched entities get the same
					// two-way linking as assignments made by hand.
					this.SystemUserType = (SystemUserTypeEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the fieldname for which to retrieve the relations its involved in </param>
		/// <returns>RelationCollection with the relations this entity has for the field specified</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified. Static version.</summary>
		/// <param name="fieldName">Name of the fieldname for which to retrieve the relations its involved in </param>
		/// <returns>RelationCollection with the relations this entity has for the field specified</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SystemUserType":
					// A new relations object is built on each call; exactly one relation is added
					// for this name.
					toReturn.Add(Relations.SystemUserTypeEntityUsingSystemUserTypeId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if it is allowed to set the property for which the name is specified to the entity specified. Used by SetRelatedEntityProperty, and thus by prefetch path logic as well.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the type of the entity is valid for this entity's property specified, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist here, so the answer always comes from the base
			// implementation.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Not for public usage, but to be used by derived classes and related classes</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field for which to add the relatedEntity. Each entity type can be related many times, using a field name to discriminate between the different relations.</param>
		/// <remarks>Should be used in InitClassMembers to initialize non-recursive many-to-one related entities. Most of the time, these are not the recursive ones (like Node.Nodes)</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SystemUserType":
					// Called back by the related entity when it links to this one; this is what
					// actually stores the reference and hooks its events.
					SetupSyncSystemUserType(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// Not for public usage, but to be used by derived classes and related classes</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will treat this unset operation as a normal delete operation and signal the related entity (if it was set) that this entity is to be deleted.</param>
		/// <param name="fieldName">Name of the field for which to unset the relatedEntity. Each entity type can be related many times, using a field name to discriminate between the different relations.</param>
		/// <remarks>Using RemoveRelatedEntityFromInternalCollection() op internal relation classes</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SystemUserType":
					// Unlinking here also resets the FK fields, unlike the desync done on a direct
					// FK change.
					DesetupSyncSystemUserType(false, true);
					break;
				default:
					break;
		}
		}

		/// <summary>Gets a list with all entities which are depending on the current instance of this entity. Depending are all entities which have to be saved before the current entity
		/// can be saved.</summary>
		/// <returns>List with entities which are depending on the current instance.</returns>
		/// <remarks>Used by derived classes which contain code that has to be (re)executed after a dependent (lower in hierarchy) entity is saved. Dependend entities are FK-entities like
		/// the FK's in the referenced entities of this entity.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list with all entities which depend on the current instance of this entity. Depending-on entities are entities which are related to this instance as e.g. a foreign key reference
		/// of this entity</summary>
		/// <returns>List with all entities which depend on the current instance</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related type has to be saved before this entity, because this entity's FK takes
			// its value from it.
			if(_systemUserType!=null)
			{
				toReturn.Add(_systemUserType);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all member entity collections of related entities of this entity which have to be saved into the database already BEFORE save of this entity.</summary>
		/// <returns>List with entity collections which have to be saved before this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets called when the instance is serialized, used to do additional actions when the instance is serialized.</summary>
		/// <param name="info">The SerializationInfo.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related type, so the object
				// graph is not carried along after removal.
				info.AddValue("_systemUserType", (!this.MarkedForDeletion?_systemUserType:null));
			}
			
			// The related entity is added before the base data is written.
			base.GetObjectData(info, context);
		}


		/// <summary>Tests the original value of a field for null</summary>
		/// <param name="fieldIndex">Index of the field to test OriginalValue for null</param>
		/// <returns>true if the original value of the field with index fieldIndex is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SystemUserFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object at that index.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests the current value of a field for null</summary>
		/// <param name="fieldIndex">Index of the field to test CurrentValue for null</param>
		/// <returns>true if the current value of the field with index fieldIndex is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SystemUserFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Retrieves all related entities which have a storage space in memory, so no lazy loaded relations</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SystemUserRelations().GetAllRelations();
		}

		/// <summary>Gets an IRelationPredicateBucket object which contains a predicateexpression and relations which represent a path to the target field specified.</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSystemUserType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current SystemUserTypeId value, so the bucket reflects the FK at the
			// moment it is built, not when it is later used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SystemUserTypeFields.SystemUserTypeId, null, ComparisonOperator.Equal, this.SystemUserTypeId));
			return bucket;
		}

		/// <summary>Gets all related data objects, stored in instance variables.</summary>
		/// <returns>Dictionary with per fieldname of the related entity requested the related data object (entIty or collection)</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The entry is added even when the value is null, so callers always find the key.
			toReturn.Add("SystemUserType", _systemUserType);
			return toReturn;
		}
		
		/// <summary>Creates the fields collection object used by this entity object</summary>
		/// <returns>A ready to use fields collection object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.SystemUserEntity);
		}

		/// <summary>Creates the object responsible for providing the default values for the fields in this entity.</summary>
		/// <returns>ITypeDefaultValue implementation.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>Requested entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SystemUserEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has any populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Adds any internals of this entity to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// The related entity joins the same context; when none is set, nothing is done.
			if(_systemUserType != null)
			{
				_systemUserType.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary> Removes the sync logic for member _systemUserType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSystemUserType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call needs the old reference to unhook its handler, so the field is cleared
			// only afterwards. The FK field index passed must match the relation's FK field.
			base.PerformDesetupSyncRelatedEntity( _systemUserType, new PropertyChangedEventHandler( OnSystemUserTypePropertyChanged ), "SystemUserType", Relations.SystemUserTypeEntityUsingSystemUserTypeId, true, signalRelatedEntity, "SystemUser", resetFKFields, new int[] { (int)SystemUserFieldIndex.SystemUserTypeId } );		
			_systemUserType = null;
		}

		/// <summary> setups the sync logic for member _systemUserType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSystemUserType(IEntity2 relatedEntity)
		{
			// Assigning the same instance again is a no-op, which stops the two-way callback from
			// recursing.
			if(_systemUserType!=relatedEntity)
			{
				// The old link is fully removed, with signal and FK reset, before the new entity
				// is stored, so at most one related entity is ever hooked.
				DesetupSyncSystemUserType(true, true);
				_systemUserType = (SystemUserTypeEntity)relatedEntity;
				// Hooks the property-change handler and copies the related key into this entity's
				// FK field through the relation.
				base.PerformSetupSyncRelatedEntity( _systemUserType, new PropertyChangedEventHandler( OnSystemUserTypePropertyChanged ), "SystemUserType", Relations.SystemUserTypeEntityUsingSystemUserTypeId, true, new string[] { } );
			}
		}
		
		/// <summary>Event handler for _systemUserType. Is called when the entity has changed a property of it self.</summary>
		/// <param name="sender">Object sending the event</param>
		/// <param name="e">Arguments for the event.</param>
		private void OnSystemUserTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No related property changes need handling here; every name is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Performs the entity initialization routine which initializes the object, depending on the constructor selection.</summary>
		/// <remarks> Called by all constructors in the class which don't take fields as parameter. In this routine,
		/// all members are re-set, the base class is re-initialized, new empty entity field objects are created for each entity field
		/// and the Setup of the event handling methods for related entitities is called. </remarks>
		protected virtual void InitClassMembers()
		{
			// Cleared first so that re-initialization never keeps a link to a previous related
			// entity.
			_systemUserType = null;
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// These names must match the mapped field names exactly; a repeated name would make
			// Dictionary.Add throw during type initialization.
			foreach(string fieldName in new string[] { "SystemUserId", "SystemUserTypeId", "UserName", "UserPassword", "SchoolId", "IsDeleted", "Ulu", "Dlu" })
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SystemUserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the initializing hook runs before fields exist, and the initialized
			// hook only after fields, the IsNew flag, the validator and the members are all in
			// place.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> Gets the relations object of this entity type.</summary>
		public static EllaLio.RelationClasses.SystemUserRelations Relations
		{
			get	{ return new EllaLio.RelationClasses.SystemUserRelations(); }
		}
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{ 
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path element which will load the related entity of type 'SystemUserType' </summary>
		public static IPrefetchPathElement2 PrefetchPathSystemUserType
		{
			get	
			{ 
				// The index [0] relies on GetRelationsForField returning exactly one relation for
				// "SystemUserType"; an empty result would throw here.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SystemUserTypeEntityFactory)))),
					(IEntityRelation)GetRelationsForField("SystemUserType")[0], (int)EllaLio.EntityType.SystemUserEntity, (int)EllaLio.EntityType.SystemUserTypeEntity, 0, null, null, null, null, "SystemUserType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.
		/// This property will reflect the correct property bag even for derived entities.
		/// CustomPropertiesOfType is ignored for deserialization, as Xml serialization doesn't support IDictionary.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.
		/// This property will reflect the correct dictionary for this type even for derived entities.
		/// FieldsCustomPropertiesOfType is ignored for deserialization, as Xml serialization doesn't support IDictionary.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Returns the shared static dictionary, so changes affect every instance of the type.
			get { return SystemUserEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'SystemUserId'.<br/></summary>
		public virtual System.Int32 SystemUserId
		{
			get { return (System.Int32)GetValue((int)SystemUserFieldIndex.SystemUserId, true); }
			set	{ SetValue((int)SystemUserFieldIndex.SystemUserId, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'SystemUserTypeId'.<br/></summary>
		public virtual System.Int32 SystemUserTypeId
		{
			// Setting this triggers PerformDesyncSetupFKFieldChange, which drops a cached
			// SystemUserType that no longer matches.
			get { return (System.Int32)GetValue((int)SystemUserFieldIndex.SystemUserTypeId, true); }
			set	{ SetValue((int)SystemUserFieldIndex.SystemUserTypeId, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'UserName'.<br/></summary>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)SystemUserFieldIndex.UserName, true); }
			set	{ SetValue((int)SystemUserFieldIndex.UserName, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'UserPassword'.<br/></summary>
		public virtual System.String UserPassword
		{
			get { return (System.String)GetValue((int)SystemUserFieldIndex.UserPassword, true); }
			set	{ SetValue((int)SystemUserFieldIndex.UserPassword, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'SchoolId'.<br/></summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)SystemUserFieldIndex.SchoolId, true); }
			set	{ SetValue((int)SystemUserFieldIndex.SchoolId, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'IsDeleted'.<br/></summary>
		public virtual System.Boolean IsDeleted
		{
			// The getter casts the stored value to Boolean, a value type, so it cannot return
			// null.
			get { return (System.Boolean)GetValue((int)SystemUserFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)SystemUserFieldIndex.IsDeleted, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'Ulu'.<br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)SystemUserFieldIndex.Ulu, true); }
			set	{ SetValue((int)SystemUserFieldIndex.Ulu, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'Dlu'.<br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)SystemUserFieldIndex.Dlu, true); }
			set	{ SetValue((int)SystemUserFieldIndex.Dlu, value); }
		}
		/// <summary> Gets / sets related entity of type 'SystemUserTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SystemUserTypeEntity SystemUserType
		{
			get { return _systemUserType; }
			set
			{
				// During deserialization the other side is being rebuilt too, so the link is wired
				// only locally, without calling back into the related entity.
				if(this.IsDeserializing)
				{
					SetupSyncSystemUserType(value);
				}
				else
				{
					// Null unlinks through the current related entity; if none is set, nothing
					// happens.
					if(value==null)
					{
						if(_systemUserType != null)
						{
							// The related entity calls back into UnsetRelatedEntity here, which
							// clears the field and resets the FK.
							_systemUserType.UnsetRelatedEntity(this, "SystemUser");
						}
					}
					else
					{
						// Linking is left to the related entity, which calls back SetRelatedEntity
						// on this one; assigning the same instance again does nothing.
						if(_systemUserType!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "SystemUser");
						}
					}
				}
			}
		}	


		/// <summary>Returns the hierarchy type of this entity, it can either be the root of a hierarchy, a subtype or not be related to an inheritance hierarchy at all.</summary>
		/// <remarks>Inheritance is not used for this entity.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity represents a subtype of an inheritance hierarchy.</summary>
		/// <remarks>Inheritance is not used for this entity.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. Only useful when IsInHierarchy is true. Only for entities in an inheritance hierarchy.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.
		/// This property will reflect the correct entity type value even for derived entities.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This value must agree with the EntityType used in CreateFields and in the prefetch
			// path.
			get { return (int)EllaLio.EntityType.SystemUserEntity; }
		}

		#endregion

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SystemUserType</summary>
			public static readonly string SystemUserType = "SystemUserType";
		}
	}
}
