using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;






namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MmSchoolRules'.<br/><br/></summary>
	[Serializable]
	public class MmSchoolRulesEntity : CommonEntityBase, ISerializable
		
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MmSchoolRulesEntity()
		{
			// The static tables must exist before any instance reads CustomPropertiesOfType or
			// FieldsCustomPropertiesOfType, which is why they are built in the static constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MmSchoolRulesEntity():
			base("MmSchoolRulesEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmSchoolRulesEntity(IEntityFields2 fields):
			base("MmSchoolRulesEntity")
		{
			// The caller's fields object is used as given, with no check that it matches this
			// entity type, so it should come from the fields factory for MmSchoolRulesEntity.
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmSchoolRulesEntity</param>
		public MmSchoolRulesEntity(IValidator validator):
			base("MmSchoolRulesEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="rulesId">PK value for MmSchoolRules which data should be fetched into this MmSchoolRules object</param>
		public MmSchoolRulesEntity(System.Int32 rulesId):
			base("MmSchoolRulesEntity")
		{
			// Fields are created before RulesId is assigned because SetValue writes into the
			// fields object; swapping these two lines would set a value on an entity that has no
			// fields yet.
			InitClassEmpty(null, CreateFields());
			// This only sets the primary key value on a new, empty entity; nothing in this
			// constructor reads from the database, so the other fields stay at their defaults
			// until a fetch fills them.
			this.RulesId = rulesId;
		}

		/// <summary> CTor</summary>
		/// <param name="rulesId">PK value for MmSchoolRules which data should be fetched into this MmSchoolRules object</param>
		/// <param name="validator">The custom validator object for this MmSchoolRulesEntity</param>
		public MmSchoolRulesEntity(System.Int32 rulesId, IValidator validator):
			base("MmSchoolRulesEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As with the single-argument key constructor, this sets the key only and leaves the
			// entity marked as new.
			this.RulesId = rulesId;
		}

		/// <summary> Protected CTor, for (UN)Serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MmSchoolRulesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the base class restores the field data itself, so
			// field-info fixup runs only for the other optimization modes; running it in Fast mode
			// would redo work on data that is already complete.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will sync the related entity's PK fields with the plain FK value inside this entity, for the fieldIndex passed in. 
		/// This method is recursive and will traverse the entity graph upwards if the referenced entity has been previously fetched. In that case, the referenced entities will also be synced with their related entities, upwards in the graph.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// The cast result goes unused because this entity declares no foreign-key relations,
			// so there is nothing to resync; the base call still does the common work.
			MmSchoolRulesFieldIndex fieldIndexEnum = (MmSchoolRulesFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Because there are no navigator properties, every property name falls to the default
			// branch and the entity passed in is ignored.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Gets the relations this entity has for a particular field.</summary>
		/// <param name="fieldName">Name of field for which to retrieve the relations.</param>
		/// <returns>IEntityRelation objects which represent the relation(s) for the field specified.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// This delegates to the static lookup, which returns an empty collection for any field
			// name, including null, since the switch has only a default branch.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets all related data objects, related to this entity that don't depend on a FK on their side related to this entity. This method is used for recursive cascading deletes.</summary>
		/// <returns>Collection with all objects related to this entity which aren't dependent on this entity.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// With no related entities, cascading deletes find nothing to follow from here.
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Gets the relations of this entity with a particular entityname.</summary>
		/// <param name="fieldName">Name of field.</param>
		/// <returns>Withs entity name specified the IEntityRelation object.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks if the passed in property name can have another 1:1 related entity set which is two-way linked with this entity and traverses inherited class hierarchies. If that's the case, that entity is
		/// saved, which is required for deep saves. When false is returned, the entity object specified is part of a unidirectional 1:1 relation with this entity.</summary>
		/// <param name="propertyName">Name of property to check.</param>
		/// <returns>True if the passed in entity needs to be saved first, otherwise false.</returns>
		/// <remarks>The convention used in this method is very simple: if a property name is specified here for which no two-way 1:1 is set, false is always returned as we're
		/// dealing with code from ourselves :).</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelationsFound = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relation can be counted, so the result always comes from the base
			// implementation.
			return (numberOfOneWayRelationsFound > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by Linq query logic and deserialization logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity objects this entity references using FK fields.</summary>
		/// <returns>List of entity objects this entity references using FK fields. The FK fields on this entity point to the PK fields on the entities returned by this method.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which reference this entity using FK fields.</summary>
		/// <returns>List of entity objects which reference this entity using FK fields. The PK fields on this entity point to the FK fields on the entities returned by this method.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of all entity collections.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This guard mirrors the deserialization constructor, so anything added to the user
			// region here is written only in the modes where that constructor reads it back. Keep
			// the two regions in step or deserialization will look for data that was never
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base call always runs, whatever the optimization mode, because it writes the
			// field values and entity state that make the object restorable.
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the value for the field specified by the passed in enum value is the null value for that field.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is null/has no value.</param>
		/// <returns>True if the field has a null value, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmSchoolRulesFieldIndex fieldIndex)
		{
			// This checks the value held in the fields object, while TestCurrentFieldValueForNull
			// asks the base class about the current value, so the two can differ after a field is
			// changed.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Determines whether the current value the field specified by the enum value passed in is the null value for that field.</summary>
		/// <returns>True if the field has its current value set to null.</returns>
		public bool TestCurrentFieldValueForNull(MmSchoolRulesFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((Int32)fieldIndex);
		}
		
		/// <summary>Gets the list of all the relations of this entity to other entities (directly or indirectly related)</summary>
		/// <returns>A list with all the relations this entity object has (and the indirect ones).</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, and the same holds for the static
			// Relations property, so the two return separate instances.
			return new EllaLio.RelationClasses.MmSchoolRulesRelations().GetAllRelations();
		}
		
		#region Custom Entity code
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Included code

		#endregion
		
		/// <summary>Creates a new IEntityFields2 object .</summary>
		/// <returns>A new IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set, including how many fields there are and in what order, comes from the
			// factory for this entity type; the MmSchoolRulesFieldIndex values used by the
			// properties must line up with it.
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(global::EllaLio.EntityType.MmSchoolRulesEntity);
		}
		
		/// <summary>Creates a new type default value provider object</summary>
		/// <returns>A new ITypeDefaultValue implementation object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the an IEntityFactory2 instance which is capable of producing instances of entity this collection is for.</summary>
		/// <returns>IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up from a cache keyed on its type, not created anew for each
			// entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmSchoolRulesEntityFactory));
		}




		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, used for prefetch path fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which contains bool values which indicate whether the collection to fill has to be freshly created or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Adds the internals to the context instance specified.</summary>
		protected override void AddInternalsToContext()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddInternalsToContext
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties start and stay empty; only the per-field table gets
			// entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// There is one key per mapped field, and each maps to an empty dictionary.
			// Dictionary.Add throws on a duplicate key, so each field name may appear only once,
			// and the names must match the property names below for lookups by field name to
			// succeed.
			_fieldsCustomProperties.Add("RulesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RulesText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RulesDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmSchoolRulesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: OnInitializing fires before the fields exist, Fields must be
			// assigned before IsNew and before InitClassMembers, and OnInitialized fires last, so
			// handlers of that event see a fully set-up entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor that goes through this method marks the entity as new, including
			// the ones given a RulesId or a prepared fields object, so saving it through the
			// adapter treats it as an insert unless IsNew is changed or the entity is filled by a
			// fetch.
			this.IsNew = true;
			
			// A null validator is accepted here and is what the parameterless, fields and RulesId
			// constructors pass.
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END		

			OnInitialized();
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should not be modified. It should be treated as read-only</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should not be modified. It should be treated as read-only</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should not be modified. It should be treated as read-only.</summary>
		/// <remarks>The returned Dictionary and the Dictionaries it contains should not be modified. They should be treated as read-only</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary should not be modified. It should be treated as read-only.</summary>
		/// <remarks>The returned Dictionary and the Dictionaries it contains should not be modified. They should be treated as read-only</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The RelationCollection for navigator objects which are related to MmSchoolRules</summary>
		public static EllaLio.RelationClasses.MmSchoolRulesRelations Relations
		{
			get	{ return new EllaLio.RelationClasses.MmSchoolRulesRelations(); }
		}

		/// <summary> The RulesId property of the Entity MmSchoolRules<br/><br/></summary>
		public virtual System.Int32 RulesId
		{
			// The cast to Int32 assumes the field holds a value. For a field that is null, for
			// example on a new entity before the key is set, what GetValue returns decides whether
			// this cast succeeds, and the type default value provider created above is what
			// supplies substitute values.
			get { return (System.Int32)GetValue((int)MmSchoolRulesFieldIndex.RulesId, true); }
			set	{ SetValue((int)MmSchoolRulesFieldIndex.RulesId, value); }
		}
		/// <summary> The SchoolId property of the Entity MmSchoolRules<br/><br/></summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)MmSchoolRulesFieldIndex.SchoolId, true); }
			set	{ SetValue((int)MmSchoolRulesFieldIndex.SchoolId, value); }
		}
		/// <summary> The RulesText property of the Entity MmSchoolRules<br/><br/></summary>
		public virtual System.String RulesText
		{
			get { return (System.String)GetValue((int)MmSchoolRulesFieldIndex.RulesText, true); }
			set	{ SetValue((int)MmSchoolRulesFieldIndex.RulesText, value); }
		}
		/// <summary> The RulesDesc property of the Entity MmSchoolRules<br/><br/></summary>
		public virtual System.String RulesDesc
		{
			get { return (System.String)GetValue((int)MmSchoolRulesFieldIndex.RulesDesc, true); }
			set	{ SetValue((int)MmSchoolRulesFieldIndex.RulesDesc, value); }
		}
		/// <summary> The Dlu property of the Entity MmSchoolRules<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			// Like the Int32 getters, this unboxes to a non-nullable DateTime, so a missing value
			// relies on GetValue handing back a default instead of null.
			get { return (System.DateTime)GetValue((int)MmSchoolRulesFieldIndex.Dlu, true); }
			set	{ SetValue((int)MmSchoolRulesFieldIndex.Dlu, value); }
		}
		/// <summary> The Ulu property of the Entity MmSchoolRules<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MmSchoolRulesFieldIndex.Ulu, true); }
			set	{ SetValue((int)MmSchoolRulesFieldIndex.Ulu, value); }
		}




		/// <summary>Returns the InheritanceHierarchyType value for this instance. Used for IInheritanceHierarchyInstancesProvider</summary>
		/// <returns>InheritanceHierarchyType value for this instance.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
	
		/// <summary>Returns true if this instance is a subtype. Used for IInheritanceHierarchyInstancesProvider</summary>
		/// <returns>True if this instance is a subtype, false otherwise</returns>
		protected override bool LLBLGenProIsSubType
		{
			// This is always false, because the hierarchy type above is fixed at None.
			get { return LLBLGenProIsInHierarchyOfType != InheritanceHierarchyType.None; }
		}
		
		/// <summary> Returns an int value representing the actual runtime type value of this instance</summary>
		/// <returns>Int value of enum EntityType</returns>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This value must match the EntityType member passed to CreateFields, since both
			// identify this entity type to the framework.
			get { return (int)global::EllaLio.EntityType.MmSchoolRulesEntity; }
		}
		
	}
}
