using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START DataUsingDerivedClass
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'VParentStudentActiveSchool'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VParentStudentActiveSchoolEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>
		/// Shared by every instance of this type; filled once by the static constructor and never
		/// reassigned afterwards, so all instances see the same dictionary objects.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Keyed by property name, one inner dictionary per mapped field; the keys must match the
		/// property names declared further down or lookups by field name miss.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static VParentStudentActiveSchoolEntity()
		{
			// Runs once per AppDomain before first use of the type, so the static property
			// dictionaries are never null when an instance or the static accessors read them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// A single local is reused for each field: every assignment creates a fresh empty
			// dictionary, so no two fields share one inner dictionary.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Dictionary.Add throws on a duplicate key, so adding the same field name twice here
			// would make the type initializer fail and the whole type unusable.
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MySchoolText", fieldHashtable);
		}
		#endregion		
		
		/// <summary>Initializes a new instance of the <see cref="VParentStudentActiveSchoolEntity"/> class.</summary>
		/// <remarks>Uses the default validator (implementation Validator class), which returns always true and is used for all entities which don't have complex validation code.</remarks>
		public VParentStudentActiveSchoolEntity():base("VParentStudentActiveSchoolEntity")
		{
			// The fields come from the factory for this entity type, so a new instance starts with
			// all six fields of the view and is flagged as new by InitClassEmpty.
			InitClassEmpty(null, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Deflating entities.</remarks>
		public VParentStudentActiveSchoolEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("VParentStudentActiveSchoolEntity")
		{
			// The caller supplies the fields object; it must describe this entity's six fields in
			// the order of VParentStudentActiveSchoolFieldIndex, since every property indexes it
			// by that enum.
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CTor3
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="VParentStudentActiveSchoolEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VParentStudentActiveSchoolEntity</param>
		public VParentStudentActiveSchoolEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VParentStudentActiveSchoolEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START Ctor4
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Private CTor, for class cloning.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2236:CallBaseClassMethodsOnISerializableTypes")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected VParentStudentActiveSchoolEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// Under the Fast optimization the base constructor has already restored the state, so
			// the fixup runs only for the other serialization modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBSGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBSGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a field which is part of a sync setup of a related entity is modified.</summary>
				protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The switch has no cases because the entity has no foreign-key sync setups; any field
			// change falls straight through to the base behaviour.
			VParentStudentActiveSchoolFieldIndex fieldToSet = (VParentStudentActiveSchoolFieldIndex)fieldIndex;
			switch(fieldToSet)
			{
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// No related-entity properties exist, so every name is ignored and nothing is set.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity, testing the passed fieldname. Does not return the relation objects!</summary>
		/// <param name="fieldName">Fieldname to test.</param>
		/// <returns>Collection with zero or more IEntityRelation objects, which represent the relations this field is part of</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, testing the passed fieldname. Does not return the relation objects!</summary>
		/// <param name="fieldName">Fieldname to test.</param>
		/// <returns>Collection with zero or more IEntityRelation objects, which represent the relations this field is part of</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// Always empty: the entity defines no relations, so any field name yields a collection
			// with zero entries.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if for the given collection name in propertyName one or more queues are available and if so,
		/// the element(s) in there are added/removed to ensure the PK<->FK synchronization.</summary>
		/// <param name="propertyName">The member entity collection property name for which to check and add/remove elements into their property</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// No one-way relations are declared here, so every name is delegated to the
					// base class.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This method looks at the type of the property specified and the type of the instance specified and tries to find the best match based on that</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property which name is specified, if the property isn't a collection.
		/// If the property specified by the name is a collection, it will remove the entity specified from the collection</summary>
		/// <remarks>This method looks at the name of the field, to find the property in this entity which has to be set to NULL.</remarks>
		/// <param name="relatedEntity">Entity which is related to this entity and which has to be removed from the guessed property</param>
		/// <param name="fieldName">Name of the guessed field</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities that depend on this entity. (e.g. An order item depends on an order and its product and so the altered entities are the order, the product and the order item).</summary>
		/// <returns>Returns a list of IEntity2 instances which will be updated when this entity is saved</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Empty because nothing depends on this view entity; saving it cascades to no other
			// entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities that this entity depends on. (e.g. An order item depends on an order and its product and so the altered entities are the order, the product and the order item).</summary>
		/// <returns>Returns a list of IEntity2 instances which will be updated when this entity is saved</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections, which will not be loaded already, but will be loaded once the currently queued queries will be executed.</summary>
		/// <returns>Returns a list of IEntityCollection2 instances which will be loaded when this entity is saved</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// No member collections exist, so fetch queues never gain work from this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Override of GetObjectData so we can handle the optimized situation. To let the optimizer not mess with
		/// code from other partials we have to use GetObjectData here too.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// The user-code region inside this branch runs only outside Fast mode; the base call
			// below runs in every mode and must stay last so base state is written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Tests the value of the passed VParentStudentActiveSchoolFieldIndex enum value's field for DB NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(VParentStudentActiveSchoolFieldIndex fieldIndex)
		{
			// Reads the field's null flag directly from the Fields collection, as opposed to the
			// current-value check below.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current value of the passed VParentStudentActiveSchoolFieldIndex enum value's field for DB NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(VParentStudentActiveSchoolFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all relations of this entity. These are both one-way and two-way relations.</summary>
		/// <returns>List if IEntityRelation objects.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call; callers get a fresh list each time.
			return (new RelationClasses.VParentStudentActiveSchoolRelations()).GetAllRelations();
		}
		
		/// <summary>Creates a new Fields object for this entity.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Field layout is decided by the entity type enum value, which must match
			// LLBLGenProEntityTypeValue for this class.
			return FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.VParentStudentActiveSchoolEntity);
		}
		
		/// <summary>Creates the provider of default values for value-typed fields of this entity.</summary>
		/// <returns>A new TypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>EntityFactory to create new VParentStudentActiveSchoolEntity instances.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is cached per type, so repeated calls return the same factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.VParentStudentActiveSchoolEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue: SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from the collections queue: SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity instance has populated member entity collections. Only referential integrity constraint relations (1:1/1:n) are included.</summary>
		/// <returns>
		/// 	<c>true</c> if this entity instance has populated member entity collections otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections for this entity: SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();

			return toReturn;
		}


		/// <summary>Adds the internals myself and my (in)-direct related entities, if any, to the context so it knows about the internals of these entities when they got added to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region Included Code
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so handlers of
			// OnInitClassMembersComplete can rely on injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this VParentStudentActiveSchoolEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Order matters: Fields must be set before IsNew and the validator, and OnInitialized
			// fires only after members are initialized, so hooks see a fully built entity.
			OnInitializing();
			this.Fields = fields;
			// Every instance built through these constructors starts as new, even when the fields
			// were passed in.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EllaLio.RelationClasses.VParentStudentActiveSchoolRelations Relations { get { return new EllaLio.RelationClasses.VParentStudentActiveSchoolRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {  get { return _customProperties;} }
			
		/// <summary>The custom properties, regarding the source database, for this entity instance (which can differ per instance in entity inheritance scenarios)</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return VParentStudentActiveSchoolEntity.CustomProperties;}
		}

		/// <summary> The field custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties per field, regarding the source database, for this entity instance (which can differ per instance in entity inheritance scenarios)</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return VParentStudentActiveSchoolEntity.FieldsCustomProperties;}
		}
		
		
	
		/// <summary> Represents the ParentId property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_ParentStudentActiveSchool"."ParentId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 ParentId
		{
			// The three Int32 keys form the composite primary key; casting a null field value to
			// Int32 would throw, which the non-nullable mapping is meant to rule out.
			get { return (System.Int32)GetValue((int)VParentStudentActiveSchoolFieldIndex.ParentId, true); }
			set	{ SetValue((int)VParentStudentActiveSchoolFieldIndex.ParentId, value); }
		}

		/// <summary> Represents the StudentId property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_ParentStudentActiveSchool"."StudentId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 StudentId
		{
			get { return (System.Int32)GetValue((int)VParentStudentActiveSchoolFieldIndex.StudentId, true); }
			set	{ SetValue((int)VParentStudentActiveSchoolFieldIndex.StudentId, value); }
		}

		/// <summary> Represents the SchoolId property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_ParentStudentActiveSchool"."SchoolId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)VParentStudentActiveSchoolFieldIndex.SchoolId, true); }
			set	{ SetValue((int)VParentStudentActiveSchoolFieldIndex.SchoolId, value); }
		}

		/// <summary> Represents the SchoolName property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_ParentStudentActiveSchool"."SchoolName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SchoolName
		{
			// SchoolName is nullable in the view, so this getter can return null for a
			// parent-student row.
			get { return (System.String)GetValue((int)VParentStudentActiveSchoolFieldIndex.SchoolName, true); }
			set	{ SetValue((int)VParentStudentActiveSchoolFieldIndex.SchoolName, value); }
		}

		/// <summary> Represents the StudentName property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_ParentStudentActiveSchool"."StudentName".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 201.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StudentName
		{
			get { return (System.String)GetValue((int)VParentStudentActiveSchoolFieldIndex.StudentName, true); }
			set	{ SetValue((int)VParentStudentActiveSchoolFieldIndex.StudentName, value); }
		}

		/// <summary> Represents the MySchoolText property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_ParentStudentActiveSchool"."MySchoolText".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 6.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MySchoolText
		{
			get { return (System.String)GetValue((int)VParentStudentActiveSchoolFieldIndex.MySchoolText, true); }
			set	{ SetValue((int)VParentStudentActiveSchoolFieldIndex.MySchoolText, value); }
		}
		
		
		/// <summary> The HierarchyType property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary> The IsSubType property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> The EntityType property of the VParentStudentActiveSchoolEntity Entity.<br/><br /></summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]		
		public override int LLBLGenProEntityTypeValue 
		{
			// Numeric entity type identifier used by the runtime; it must stay unique across
			// entities and consistent with the EntityType enum used in CreateFields.
			get { return 106;}
		}
		#endregion

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion		
	}

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END	
}
