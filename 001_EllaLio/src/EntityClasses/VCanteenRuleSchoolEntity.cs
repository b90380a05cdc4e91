using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;

namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START DataUsingDerivedClass
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>
	/// Entity class which represents the entity 'VCanteenRuleSchool'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VCanteenRuleSchoolEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>
		/// Shared by every instance of this type; filled once by the static constructor and only
		/// read afterwards.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// One inner dictionary per mapped field name; keys must match the property names below for
		/// field-name lookups to succeed.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		static VCanteenRuleSchoolEntity()
		{
			// Runs once before first use of the type, guaranteeing both static dictionaries exist
			// before any instance or accessor reads them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// A single local is reused, but each field gets its own new dictionary, so per-field
			// custom properties never alias.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanteenRuleId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanteenRule", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Adding a name already present throws, which would break the static constructor and
			// leave the type unusable.
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolName", fieldHashtable);
		}
		#endregion		
		
		/// <summary>Initializes a new instance of the <see cref="VCanteenRuleSchoolEntity"/> class.</summary>
		/// <remarks>Uses the default validator (implementation Validator class), which returns always true and is used for all entities which don't have complex validation code.</remarks>
		public VCanteenRuleSchoolEntity():base("VCanteenRuleSchoolEntity")
		{
			// Fields come from the factory for this entity type, giving a new entity with all six
			// view fields flagged as new.
			InitClassEmpty(null, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Deflating entities.</remarks>
		public VCanteenRuleSchoolEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("VCanteenRuleSchoolEntity")
		{
			// The supplied fields must follow the VCanteenRuleSchoolFieldIndex order, since every
			// property reads and writes by that index.
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CTor3
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="VCanteenRuleSchoolEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VCanteenRuleSchoolEntity</param>
		public VCanteenRuleSchoolEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VCanteenRuleSchoolEntity")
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
		protected VCanteenRuleSchoolEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
			// Fast mode restores state in the base constructor, so the field fixup is only needed
			// for the other modes.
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
			// No cases because there are no foreign-key sync setups; every field change is handled
			// by the base class.
			VCanteenRuleSchoolFieldIndex fieldToSet = (VCanteenRuleSchoolFieldIndex)fieldIndex;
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
			// No related-entity properties exist, so the call has no effect for any name.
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
			// Always returned empty because this entity declares no relations.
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
					// Every property name goes to the base implementation since no one-way
					// relations are defined here.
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
			// Empty list: no entity depends on this one, so saving it updates nothing else.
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
			// No member collections, so nothing is queued for loading.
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
			// The user-code region runs only outside Fast mode; the base call always runs and
			// writes the entity state.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Tests the value of the passed VCanteenRuleSchoolFieldIndex enum value's field for DB NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(VCanteenRuleSchoolFieldIndex fieldIndex)
		{
			// Checks the stored field's null flag, unlike the current-value check below.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current value of the passed VCanteenRuleSchoolFieldIndex enum value's field for DB NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(VCanteenRuleSchoolFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all relations of this entity. These are both one-way and two-way relations.</summary>
		/// <returns>List if IEntityRelation objects.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on every call rather than reusing one.
			return (new RelationClasses.VCanteenRuleSchoolRelations()).GetAllRelations();
		}
		
		/// <summary>Creates a new Fields object for this entity.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Field layout follows the EntityType enum value, which must agree with
			// LLBLGenProEntityTypeValue.
			return FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.VCanteenRuleSchoolEntity);
		}
		
		/// <summary>Creates the provider of default values for value-typed fields of this entity.</summary>
		/// <returns>A new TypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>EntityFactory to create new VCanteenRuleSchoolEntity instances.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The cache hands back the same factory instance on repeated calls for this type.
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.VCanteenRuleSchoolEntityFactory));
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
			// Injection precedes the completion hook so handlers see injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new entity.</summary>
		/// <param name="validator">The validator object for this VCanteenRuleSchoolEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Sequence matters: fields set, marked new, validator attached, members initialized,
			// then OnInitialized, so hooks observe a complete entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EllaLio.RelationClasses.VCanteenRuleSchoolRelations Relations { get { return new EllaLio.RelationClasses.VCanteenRuleSchoolRelations(); } }

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {  get { return _customProperties;} }
			
		/// <summary>The custom properties, regarding the source database, for this entity instance (which can differ per instance in entity inheritance scenarios)</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return VCanteenRuleSchoolEntity.CustomProperties;}
		}

		/// <summary> The field custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }
		
		/// <summary>The custom properties per field, regarding the source database, for this entity instance (which can differ per instance in entity inheritance scenarios)</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return VCanteenRuleSchoolEntity.FieldsCustomProperties;}
		}
		
		
	
		/// <summary> Represents the CanteenRuleId property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_CanteenRuleSchool"."CanteenRuleId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 CanteenRuleId
		{
			get { return (System.Int32)GetValue((int)VCanteenRuleSchoolFieldIndex.CanteenRuleId, true); }
			set	{ SetValue((int)VCanteenRuleSchoolFieldIndex.CanteenRuleId, value); }
		}

		/// <summary> Represents the CanteenRule property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_CanteenRuleSchool"."CanteenRule".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CanteenRule
		{
			get { return (System.String)GetValue((int)VCanteenRuleSchoolFieldIndex.CanteenRule, true); }
			set	{ SetValue((int)VCanteenRuleSchoolFieldIndex.CanteenRule, value); }
		}

		/// <summary> Represents the SchoolId property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_CanteenRuleSchool"."SchoolId".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.Int32 SchoolId
		{
			// Mapped as nullable yet part of the key; casting a null field value to Int32 here
			// would throw, so callers should check TestCurrentFieldValueForNull first when nulls
			// can occur.
			get { return (System.Int32)GetValue((int)VCanteenRuleSchoolFieldIndex.SchoolId, true); }
			set	{ SetValue((int)VCanteenRuleSchoolFieldIndex.SchoolId, value); }
		}

		/// <summary> Represents the Dlu property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_CanteenRuleSchool"."Dlu".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{
			// Non-nullable DateTime; the unboxing cast requires the stored value to be a DateTime.
			get { return (System.DateTime)GetValue((int)VCanteenRuleSchoolFieldIndex.Dlu, true); }
			set	{ SetValue((int)VCanteenRuleSchoolFieldIndex.Dlu, value); }
		}

		/// <summary> Represents the Ulu property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_CanteenRuleSchool"."Ulu".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Ulu
		{
			// Nullable with a length of 15, so the getter can return null.
			get { return (System.String)GetValue((int)VCanteenRuleSchoolFieldIndex.Ulu, true); }
			set	{ SetValue((int)VCanteenRuleSchoolFieldIndex.Ulu, value); }
		}

		/// <summary> Represents the SchoolName property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		/// <remarks>Mapped on  table field: "V_CanteenRuleSchool"."SchoolName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SchoolName
		{
			get { return (System.String)GetValue((int)VCanteenRuleSchoolFieldIndex.SchoolName, true); }
			set	{ SetValue((int)VCanteenRuleSchoolFieldIndex.SchoolName, value); }
		}
		
		
		/// <summary> The HierarchyType property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary> The IsSubType property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> The EntityType property of the VCanteenRuleSchoolEntity Entity.<br/><br /></summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]		
		public override int LLBLGenProEntityTypeValue 
		{
			// Runtime identifier for this entity type; must stay unique and match the EntityType
			// enum used by CreateFields.
			get { return 90;}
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
