using System;
using System.ComponentModel;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PaymentTerms'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PaymentTermsEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable	{
		
		#region Class Member Declarations
		/// <summary>
		/// Shared by every PaymentTermsEntity and filled once by the static constructor; it starts
		/// empty.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PaymentTermsEntity()
		{
			// Runs once, before any instance or static accessor can read the custom property
			// dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PaymentTermsEntity():base("PaymentTermsEntity")
		{
			// A new entity gets a fresh fields object and is marked new, so saving it inserts a
			// row.
			InitClassEmpty(null, CreateFields());
			
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PaymentTermsEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("PaymentTermsEntity")
		{
			// The caller's fields object must have the PaymentTerms layout, because the properties
			// index it by PaymentTermsFieldIndex.
			InitClassEmpty(null, fields);			
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PaymentTermsEntity</param>
		public PaymentTermsEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PaymentTermsEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="paymentTermsId">PK value for PaymentTerms which data should be fetched into this PaymentTerms object</param>
		public PaymentTermsEntity(System.Int32 paymentTermsId):base("PaymentTermsEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the key through SetValue after initialisation; nothing is fetched here and
			// IsNew stays true.
			this.PaymentTermsId = paymentTermsId;
		}
		/// <summary> CTor</summary>
		/// <param name="paymentTermsId">PK value for PaymentTerms which data should be fetched into this PaymentTerms object</param>
		/// <param name="validator">The validator object for this PaymentTermsEntity</param>
		public PaymentTermsEntity(System.Int32 paymentTermsId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("PaymentTermsEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The validator is attached before the key is set, so it sees that assignment.
			this.PaymentTermsId = paymentTermsId;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PaymentTermsEntity(System.Runtime.Serialization.SerializationInfo  info,System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
	
			// There are no member collections to read, but FixupDeserialization still runs outside
			// Fast mode to restore field info.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{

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
			PaymentTermsFieldIndex fieldIndexEnum = (PaymentTermsFieldIndex)fieldIndex;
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
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// This entity has no relations, so every property name is ignored.
			switch(propertyName)
			{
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
			// Always returns an empty collection, never null, because no relations are mapped.
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so every path defers to the base check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// No related fields exist, so nothing is attached.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Returns a List of all entity classes which have a mandatory relation with this entity. These entities are returned in random order.</summary>
		/// <returns>Filled List with requested entities, or an empty List.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all entity classes which have a non-mandatory relation with this entity. These entities are returned in random order.</summary>
		/// <returns>Filled List with requested entities, or an empty List.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List with all EntityCollections this entity has a relation to.</summary>
		/// <returns>filled list with references to the entity collections of the entities this entity has a relation to, or empty list if not applicable.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Always empty: this entity owns no related collections.
			return toReturn;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Nothing of this class is written in either mode; only the base data is serialized.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			base.GetObjectData(info, context);
		}
		

		/// <summary>Determines whether the fieldvalue of the field with the fieldIndex specified (which should be a valid index) is NULL. If the current value of the field is null, the DB value is returned. </summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PaymentTermsFieldIndex fieldIndex)
		{
			// Reads the stored value; an invalid index makes the indexer throw.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the fieldvalue of the field with the fieldIndex specified (which should be a valid index) is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PaymentTermsFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the PaymentTermsEntity</summary>
		/// <returns>List of all relations of this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.PaymentTermsRelations().GetAllRelations();
		}

		#region Class Property Declarations
		#endregion

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The fields object must come from EntityType.PaymentTermsEntity to match
			// PaymentTermsFieldIndex.
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.PaymentTermsEntity);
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
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.PaymentTermsEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// With no member collections this adds nothing, so the queue order comes from the base
			// class alone.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// No required flags are taken here, because this type has no collection slots.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Always an empty dictionary, since no related data exists.
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// No members to reset, so dependency injection runs at once.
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
			// One entry for each mapped field, so lookup by "PaymentTermsId" or "PaymentTermsDesc"
			// never misses.
			_fieldsCustomProperties.Add("PaymentTermsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentTermsDesc", fieldHashtable);
		}
		#endregion
		
		#region Entity Fields Initialization
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PaymentTermsEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields are set before IsNew and the validator, and the members are set up before
			// OnInitialized.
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
		public static EllaLio.RelationClasses.PaymentTermsRelations Relations
		{
			get { return new EllaLio.RelationClasses.PaymentTermsRelations(); }
		}
 
		/// <summary>Gets the hashtable with the key-value pairs which represent the entity type specific custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Returns the custom properties hashtable for this instance. This is always the hashtable returned by the static CustomProperties property unless the property is shadowed in the inheriting class.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PaymentTermsEntity.CustomProperties; } }
		
		/// <summary>Gets the hashtable with the key-value pairs which represent the entity fields' custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>Gets the fields custom properties hashtable for this instance. This is always the hashtable returned by the static FieldsCustomProperties property unless the property is shadowed in the inheriting class.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PaymentTermsEntity.FieldsCustomProperties; } }

		/// <summary>The PaymentTermsId property of the Entity PaymentTerms. </summary>
		/// <remarks>Mapped on  table field: "PaymentTerms"."PaymentTermsId".<br/>
		/// Table field type characteristics (type, precision, scale, length): INT, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Int32 PaymentTermsId
		{
			// The cast throws if the field holds null; the key column is non-nullable.
			get { return (System.Int32)GetValue((int)PaymentTermsFieldIndex.PaymentTermsId, true); }
			set	{ SetValue((int)PaymentTermsFieldIndex.PaymentTermsId, value); }
		}

		/// <summary>The PaymentTermsDesc property of the Entity PaymentTerms. </summary>
		/// <remarks>Mapped on  table field: "PaymentTerms"."PaymentTermsDesc".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PaymentTermsDesc
		{
			// The column is NVarChar(100) and non-nullable; length is not checked in this setter.
			get { return (System.String)GetValue((int)PaymentTermsFieldIndex.PaymentTermsDesc, true); }
			set	{ SetValue((int)PaymentTermsFieldIndex.PaymentTermsDesc, value); }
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
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.PaymentTermsEntity; } }

		
		#region Included Code

		#endregion
		#endregion
		

	}
}
