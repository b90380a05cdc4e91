using System;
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
	/// <summary>Entity class which represents the entity 'MmQuestion'.<br/><br/></summary>
	[Serializable]
	public class MmQuestionEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Type-wide bag shared by every instance; filled once by the static constructor and never
		/// per instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// One inner dictionary per mapped field name, keyed by the names listed in
		/// SetupCustomPropertyHashtables.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="MmQuestionEntity"/> class.</summary>
		static MmQuestionEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MmQuestionEntity():base("MmQuestionEntity")
		{
			// Every non-serialization constructor goes through InitClassEmpty, so a new instance
			// always starts with IsNew set to true.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public MmQuestionEntity(IEntityFields2 fields):base("MmQuestionEntity")
		{
			// The supplied fields object is used as given; no fresh set is created, so the caller
			// owns its contents and layout.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this MmQuestionEntity</param>
		public MmQuestionEntity(IValidator validator):base("MmQuestionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="questionId">PK value for MmQuestion which data should be fetched into this MmQuestion object</param>
		public MmQuestionEntity(System.Int32 questionId):base("MmQuestionEntity")
		{
			// Fields must exist before the key can be stored, so the key is assigned only after
			// InitClassEmpty.
			InitClassEmpty(null, CreateFields());
			// Assigning the key does not fetch anything; the entity stays new until data is
			// fetched into it by an adapter.
			this.QuestionId = questionId;
		}

		/// <summary> CTor</summary>
		/// <param name="questionId">PK value for MmQuestion which data should be fetched into this MmQuestion object</param>
		/// <param name="validator">The custom validator object for this MmQuestionEntity</param>
		public MmQuestionEntity(System.Int32 questionId, IValidator validator):base("MmQuestionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.QuestionId = questionId;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MmQuestionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base constructor restores state itself, so the field
			// fixup runs only for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			MmQuestionFieldIndex fieldIndexEnum = (MmQuestionFieldIndex)fieldIndex;
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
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
			// No related-entity properties exist for this type, so every name falls through and is
			// ignored without error.
			switch(propertyName)
			{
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
			// With no relations defined, any field name yields an empty collection rather than
			// null.
			switch(fieldName)
			{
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
			// The local count stays zero, so the answer always comes from the base implementation.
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
			// No relation names are handled; an unknown field name is silently ignored.
			switch(fieldName)
			{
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
			// Nothing has to be saved before this entity, so an empty list is always returned.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list with all entities which depend on the current instance of this entity. Depending-on entities are entities which are related to this instance as e.g. a foreign key reference
		/// of this entity</summary>
		/// <returns>List with all entities which depend on the current instance</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// No related entity depends on this one; the returned list is always empty and new on
			// each call.
			List<IEntity2> toReturn = new List<IEntity2>();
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
			// Nothing extra is stored in either mode; only the base data is written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Tests the original value of a field for null</summary>
		/// <param name="fieldIndex">Index of the field to test OriginalValue for null</param>
		/// <returns>true if the original value of the field with index fieldIndex is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmQuestionFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object at that index.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests the current value of a field for null</summary>
		/// <param name="fieldIndex">Index of the field to test CurrentValue for null</param>
		/// <returns>true if the current value of the field with index fieldIndex is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MmQuestionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Retrieves all related entities which have a storage space in memory, so no lazy loaded relations</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created per call, so the returned list is not shared
			// between callers.
			return new MmQuestionRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, stored in instance variables.</summary>
		/// <returns>Dictionary with per fieldname of the related entity requested the related data object (entIty or collection)</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();

			// No related members exist, so the dictionary is always empty.
			return toReturn;
		}
		
		/// <summary>Creates the fields collection object used by this entity object</summary>
		/// <returns>A ready to use fields collection object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmQuestionEntity);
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
			// The factory comes from a shared cache keyed by factory type, so repeated calls reuse
			// one instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(MmQuestionEntityFactory));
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
		}

		/// <summary> Performs the entity initialization routine which initializes the object, depending on the constructor selection.</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so that hook can use injected
			// members.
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
			foreach(string fieldName in new string[] { "QuestionId", "QuestionContent", "QuestionDesc", "QuestionType", "Dlu", "Ulu" })
			{
				_fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmQuestionEntity</param>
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
		public static EllaLio.RelationClasses.MmQuestionRelations Relations
		{
			// A new relations object is built on each access; cache it locally when it is used in
			// a loop.
			get	{ return new EllaLio.RelationClasses.MmQuestionRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{ 
			// Returns the shared static instance; changes made through it affect every instance of
			// the type.
			get { return _customProperties;}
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
			get { return FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'QuestionId'.<br/></summary>
		public virtual System.Int32 QuestionId
		{
			// The getter casts the stored value to Int32, so whatever GetValue returns for this
			// index must be an Int32.
			get { return (System.Int32)GetValue((int)MmQuestionFieldIndex.QuestionId, true); }
			set	{ SetValue((int)MmQuestionFieldIndex.QuestionId, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'QuestionContent'.<br/></summary>
		public virtual System.String QuestionContent
		{
			get { return (System.String)GetValue((int)MmQuestionFieldIndex.QuestionContent, true); }
			set	{ SetValue((int)MmQuestionFieldIndex.QuestionContent, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'QuestionDesc'.<br/></summary>
		public virtual System.String QuestionDesc
		{
			get { return (System.String)GetValue((int)MmQuestionFieldIndex.QuestionDesc, true); }
			set	{ SetValue((int)MmQuestionFieldIndex.QuestionDesc, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'QuestionType'.<br/></summary>
		public virtual System.Int32 QuestionType
		{
			get { return (System.Int32)GetValue((int)MmQuestionFieldIndex.QuestionType, true); }
			set	{ SetValue((int)MmQuestionFieldIndex.QuestionType, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'Dlu'.<br/></summary>
		public virtual System.DateTime Dlu
		{
			// The getter casts the stored value to DateTime, a value type, so it cannot return
			// null.
			get { return (System.DateTime)GetValue((int)MmQuestionFieldIndex.Dlu, true); }
			set	{ SetValue((int)MmQuestionFieldIndex.Dlu, value); }
		}

		/// <summary> Gets / sets the value of the entity field which maps onto the database field. <br/>
		/// Wraps the field 'Ulu'.<br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MmQuestionFieldIndex.Ulu, true); }
			set	{ SetValue((int)MmQuestionFieldIndex.Ulu, value); }
		}


		/// <summary>Returns the hierarchy type of this entity, it can either be the root of a hierarchy, a subtype or not be related to an inheritance hierarchy at all.</summary>
		/// <remarks>Inheritance is not used for this entity.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not in an inheritance hierarchy, so the hierarchy-related code paths
			// do not apply to it.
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
			// This value must agree with the EntityType used in CreateFields and
			// CreateEntityFactory.
			get { return (int)EllaLio.EntityType.MmQuestionEntity; }
		}

		#endregion
	}
}
