using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MenuSubCategory'.<br/><br/></summary>
	[Serializable]
	public class MenuSubCategoryEntity : CommonEntityBase, ISerializable
		{
		private MenuCategoryEntity _menuCategory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static MenuSubCategoryEntity()
		{
			// The static tables are built once per type before any instance exists;
			// CustomProperties stays empty because nothing is added to it.
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public MenuSubCategoryEntity():base("MenuSubCategoryEntity")
		{
			// A new entity starts from a fresh fields object and is marked new, so a save inserts
			// rather than updates.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set in the entity. The fields object is used by reference, not cloned.</param>
		public MenuSubCategoryEntity(IEntityFields2 fields):base("MenuSubCategoryEntity")
		{
			// The fields object passed in is kept by reference, so changes made through another
			// holder show up here.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MenuSubCategoryEntity</param>
		public MenuSubCategoryEntity(IValidator validator):base("MenuSubCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary> CTor</summary>
		/// <param name="menuSubCategoryId">PK value for MenuSubCategory which data should be fetched into this MenuSubCategory object</param>
		public MenuSubCategoryEntity(System.Int32 menuSubCategoryId):base("MenuSubCategoryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the key only fills the field; this constructor does no fetch, and the entity
			// stays marked as new until a fetch or save.
			this.MenuSubCategoryId = menuSubCategoryId;
		}
		/// <summary> CTor</summary>
		/// <param name="menuSubCategoryId">PK value for MenuSubCategory which data should be fetched into this MenuSubCategory object</param>
		/// <param name="validator">The custom validator object for this MenuSubCategoryEntity</param>
		public MenuSubCategoryEntity(System.Int32 menuSubCategoryId, IValidator validator):base("MenuSubCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MenuSubCategoryId = menuSubCategoryId;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuSubCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related MenuCategory is neither read here nor written
			// by GetObjectData, so both sides must use the same mode or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_menuCategory" must match the key written in GetObjectData; renaming
				// one without the other breaks deserialization of older and newer streams alike.
				_menuCategory = (MenuCategoryEntity)info.GetValue("_menuCategory", typeof(MenuCategoryEntity));
				if(_menuCategory!=null)
				{
					// The AfterSave handler is wired again because event subscriptions are not
					// carried across serialization, and without it this entity would not hear when
					// its category is saved.
					_menuCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs after the related entity is restored so the base class sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the FK fields, after the current entity field has changed. This method is only used in the setter of FieldIndex enums</summary>
		/// <param name="fieldIndex">Field Index of the FieldChanged which caused the entity to go out of sync</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((MenuSubCategoryFieldIndex)fieldIndex)
			{
				// Changing MenuCategoryId by hand makes the held category stale, so the link is
				// dropped and the category is told, but the FK field keeps the newly set value.
				case MenuSubCategoryFieldIndex.MenuCategoryId:
					// resetFKFields is false here because the FK field was just set by the caller
					// and must not be cleared.
					DesetupSyncMenuCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is used with entity inheritance. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "MenuCategory":
					this.MenuCategory = (MenuCategoryEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary> Gets the relations of this entity, with the entity with the containing the field with the name specified.</summary>
		/// <param name="fieldName">Name of field which has to be used to determine the related entity type to return the relations for.</param>
		/// <returns>Relations of this entity to the entity containing the field fieldName </returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity, with the entity with the containing the field with the name specified.</summary>
		/// <param name="fieldName">Name of field which has to be used to determine the related entity type to return the relations for.</param>
		/// <returns>Relations of this entity to the entity containing the field fieldName </returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MenuCategory":
					toReturn.Add(Relations.MenuCategoryEntityUsingMenuCategoryId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// check if the entity has any of the relations of that type</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be checked, or null to check if the entity has any relation of the type
		/// this method is called on.</param>
		/// <returns>True if the relation is a one way relation, or if propertyName is null false if the relation isn't a one way relation, or if the 
		/// passed in property name is unknown</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations of its own, so the answer for null
					// comes from the base class.
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MenuCategory":
					SetupSyncMenuCategory(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which maps on the field with the name specified, if applicable. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuCategory":
					// Here the FK field is reset, since the category itself is being removed
					// rather than the id being changed.
					DesetupSyncMenuCategory(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities referenced by FK fields in other entities and refering to this entity. </summary>
		/// <returns>List of all entities referenced by FK fields in other entities and pointing to this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing holds an FK to this entity in this model, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced by FK fields in this entity. </summary>
		/// <returns>List of all entities referenced by FK fields in this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a category that has been set is reported; a MenuCategoryId with no loaded
			// category gives an empty list.
			if(_menuCategory!=null)
			{
				toReturn.Add(_menuCategory);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all EntityCollections in this Entity which reference this Entity. </summary>
		/// <returns>List of all EntityCollections in this Entity which reference this Entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A category is not written when this entity is marked for deletion, so a deleted
				// subcategory never drags its parent along in the stream; the reader then gets
				// null for "_menuCategory".
				info.AddValue("_menuCategory", (!this.MarkedForDeletion?_menuCategory:null));
			}
			
			// The base data is added after the related entity so both sides of the stream use one
			// key set regardless of the optimization mode.
			base.GetObjectData(info, context);
		}




	
		/// <summary> Returns true if the original value for the field with the fieldIndex passed in read from the database was NULL, otherwise false</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's original value is NULL, false otherwise. Will throw an exception when the field specified is an unknown field</returns>
		/// <remarks> Can be used to test for FK violations before a save action takes place.</remarks>
		/// <exception cref="System.Exception">Thrown when the field with the specified index isn't found.</exception>
		public bool TestOriginalFieldValueForNull(MenuSubCategoryFieldIndex fieldIndex)
		{
			// This reads IsNull on the field, which reflects the database value as fetched; an
			// index outside the field set throws.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in is NULL, otherwise false, which includes when the entity isn't
		/// fetched.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value is NULL, false otherwise. Will throw an exception when the field specified is an unknown field</returns>
		/// <exception cref="System.Exception">Thrown when the field with the specified index isn't found.</exception>
		/// <remarks>Will return false if the entity isn't fetched or the field is Null. </remarks>
		public bool TestCurrentFieldValueForNull(MenuSubCategoryFieldIndex fieldIndex)
		{
			// An entity that was never fetched reports false here even though no value is present.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}




		/// <summary> Gets all the relations this entity type has.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MenuSubCategoryRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'MenuCategory'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current MenuCategoryId value, so an unsaved or changed id
			// fetches whatever category has that id, not the one held in MenuCategory.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EllaLio.HelperClasses.MenuCategoryFields.MenuCategoryId, null, ComparisonOperator.Equal, this.MenuCategoryId));

			return bucket;
		}


		/// <summary>Creates the fields collection for this entity.</summary>
		/// <returns>Ready to use IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuSubCategoryEntity);
		}

	
		/// <summary> Creates the TypeDefaultValue instance with the default values for the fields in this entity</summary>
		/// <returns>Ready to use ITypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new entity factory instance, for this entity</summary>
		/// <returns>A new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so all instances use one factory object.
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuSubCategoryEntityFactory));
		}


		#region Custom Entity code
		/// <summary> Adds the member collections of this entity to the collectionsQueue, supporting recursive deletes.
		/// If you add entity collections to this entity, override this method and add those also to the collectionsQueue. (base.AddToMemberEntityCollectionsQueue(collectionsQueue)</summary>
		/// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}
		
		/// <summary> Gets from the collectionsQueue all EntityCollections for this entity</summary>
		/// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks if the entity has at least one instantiated entity collection as Member, Non-recursive. The first entity found holding data will return true. </summary>
		/// <returns>true if the entity has at least one instantiated entity collection as member, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the array of EntityCollection objects, which are member collections of this entity, to the queue. Supporting recursive save</summary>
		/// <remarks>This method will only create instances of EntityCollection objects if they are needed (e.g. Not null) on this instance AND if they contain data
		/// to be saved</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		
		/// <summary>Gets all related data objects, stored in properties with a RelatedEntityAttribute, and returns them as a Dictionary which has the 
		/// DataMember of the related data as key.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when the category is null, so callers always find the
			// "MenuCategory" key.
			toReturn.Add("MenuCategory", _menuCategory);
			return toReturn;
		}
		
		/// <summary>Checks and adds dependent instances to be able to fetch objects where the PK is the FK. For example Order entity
		/// fetches Orderdetail objects where the PK OrderID is a FK in OrderDetail. This method is needed for recursive fetches
		/// which uses field values as "Virtual Foreign Key" fields (so the filter is specified in code and not in the DB) </summary>
		protected override void AddInternalsToContext()
		{
			if(_menuCategory!= null)
			{
				// The category joins this entity's context so a recursive fetch or save treats
				// them as one unit.
				_menuCategory.ActiveContext = this.ActiveContext;
			}
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_menuCategory = null;

			// Injection runs after _menuCategory is cleared, so injected code never sees a
			// leftover category.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END


		#endregion

		#region Included code
		private static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Every mapped field gets an empty table so lookups by field name never miss; a new
			// mapped field needs its own entry here.
			_fieldsCustomProperties.Add("MenuSubCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuSubCategoryName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuSubCategorySequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
		}


		
		/// <summary>Removes the sync logic for member _menuCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMenuCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK fields tied to this relation; only MenuCategoryId is
			// reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _menuCategory, new PropertyChangedEventHandler( OnMenuCategoryPropertyChanged ), "MenuCategory", Relations.MenuCategoryEntityUsingMenuCategoryId, true, signalRelatedEntity, "MenuSubCategory", resetFKFields, new int[] { (int)MenuSubCategoryFieldIndex.MenuCategoryId } );
			// The field is cleared after the framework call, since PerformDesetupSyncRelatedEntity
			// still needs the old instance to unhook its handler.
			_menuCategory = null;
		}

		/// <summary>setups the sync logic for member _menuCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenuCategory(IEntity2 relatedEntity)
		{
			// Reference comparison only; a different instance with the same key still replaces the
			// current one and resets the FK field before the new sync copies the new id.
			if(_menuCategory!=relatedEntity)
			{		
				// The old category is fully detached and its FK reset first, so the new category's
				// id is what ends up in MenuCategoryId.
				DesetupSyncMenuCategory(true, true);
				_menuCategory = (MenuCategoryEntity)relatedEntity;
				// The empty string array means no extra fields are synced from the category beyond
				// the relation's own FK.
				this.PerformSetupSyncRelatedEntity( _menuCategory, new PropertyChangedEventHandler( OnMenuCategoryPropertyChanged ), "MenuCategory", Relations.MenuCategoryEntityUsingMenuCategoryId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Related Entities via the PropertyChanged event. This method will sync
		/// the current instance with the related entity because it has IPropertyChangedSync disabled</summary>
		/// <param name="sender">sending entity</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnMenuCategoryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The property name is read but nothing acts on it, so changes on the category do not
			// update this entity.
			string propertyName = e.PropertyName;
			// __LLBLGENPRO_USER_CODE_REGION_START OnMenuCategoryPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuSubCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_Start
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields;
			// IsNew is set after Fields so it applies to the fields object just assigned.
			this.IsNew=true;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			this.Validator = validator;
			// Members are reset after the validator is set so dependency injection in
			// InitClassMembers sees the final validator.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty_End
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#endregion
		
		#region Custom Types
		/// <summary>Container-class for navigating the member names of this entity 
		/// in a type-safe manner.</summary>
		public static class MemberNames
		{				
			/// <summary>Member name MenuCategory</summary>
			public static readonly string MenuCategory = "MenuCategory";
		}
		#endregion
		


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EllaLio.RelationClasses.MenuSubCategoryRelations Relations
		{
		  // A new relations object is built on every access, so callers should not compare
		  // instances.
		  get	{ return new EllaLio.RelationClasses.MenuSubCategoryRelations(); }
		}

		/// <summary>Contains custom properties defined for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Retrieves the related entity of type 'MenuCategoryEntity', using a relation of type 'n:1'.</summary>
		/// <returns>A new PrefetchPathElement2 object which will contain the related entity of type 'MenuCategoryEntity'|</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuCategory
		{
			// Index 0 is safe because GetRelationsForField("MenuCategory") always adds exactly one
			// relation; renaming that case would make this throw.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuCategoryEntityFactory)))), (IEntityRelation)GetRelationsForField("MenuCategory")[0], (int)EllaLio.EntityType.MenuSubCategoryEntity, (int)EllaLio.EntityType.MenuCategoryEntity, 0, null, null, null, null, "MenuCategory",SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  }
		}
		
		/// <summary>Contains custom properties defined for this type of entity. Hides inherited member to make sure that no custom properties
		/// bleed through other entity types</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Contains custom properties for fields defined for this entity type.</summary>
		public static  Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Contains custom properties for fields defined for this type of entity. Hides inherited member to make sure that no custom properties
		/// bleed through other entity types</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MenuSubCategoryId property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."MenuSubCategoryId".<br/>Table field type characteristics (type, precision, scale, length): INT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 MenuSubCategoryId
		{
			// Identity column; the database assigns the value on insert, so a value set on a new
			// entity is not what ends up stored.
			get { return (System.Int32)GetValue((int)MenuSubCategoryFieldIndex.MenuSubCategoryId, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.MenuSubCategoryId, value); }
		}

		/// <summary> The SchoolId property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."SchoolId".<br/>Table field type characteristics (type, precision, scale, length): INT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)MenuSubCategoryFieldIndex.SchoolId, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.SchoolId, value); }
		}

		/// <summary> The MenuSubCategoryName property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."MenuSubCategoryName".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String MenuSubCategoryName
		{
			// The column allows up to 200 characters and no NULL.
			get { return (System.String)GetValue((int)MenuSubCategoryFieldIndex.MenuSubCategoryName, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.MenuSubCategoryName, value); }
		}

		/// <summary> The MenuCategoryId property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."MenuCategoryId".<br/>Table field type characteristics (type, precision, scale, length): INT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 MenuCategoryId
		{
			get { return (System.Int32)GetValue((int)MenuSubCategoryFieldIndex.MenuCategoryId, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.MenuCategoryId, value); }
		}

		/// <summary> The IsDeleted property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."IsDeleted".<br/>Table field type characteristics (type, precision, scale, length): BIT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)MenuSubCategoryFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.IsDeleted, value); }
		}

		/// <summary> The TransferDt property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."TransferDt".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> TransferDt
		{
			// TransferDt is the only nullable column, so its read passes false and a database NULL
			// comes back as null instead of a type default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)MenuSubCategoryFieldIndex.TransferDt, false); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.TransferDt, value); }
		}

		/// <summary> The MenuSubCategorySequence property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."MenuSubCategorySequence".<br/>Table field type characteristics (type, precision, scale, length): INT, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 MenuSubCategorySequence
		{
			get { return (System.Int32)GetValue((int)MenuSubCategoryFieldIndex.MenuSubCategorySequence, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.MenuSubCategorySequence, value); }
		}

		/// <summary> The Dlu property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MenuSubCategoryFieldIndex.Dlu, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity MenuSubCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MenuSubCategory"."Ulu".<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ulu
		{
			// Fixed-width CHAR of 12, so values read back may be padded with trailing spaces.
			get { return (System.String)GetValue((int)MenuSubCategoryFieldIndex.Ulu, true); }
			set	{ SetValue((int)MenuSubCategoryFieldIndex.Ulu, value); }
		}



		/// <summary> Gets / sets related entity of type 'MenuCategoryEntity' which this entity refers to through its FK field MenuCategoryId.<br/><br/></summary>
		[Browsable(false)]
		public virtual MenuCategoryEntity MenuCategory
		{
			get { return _menuCategory; }
			set
			{
				// During deserialization the sync is set up directly, because calling
				// SetRelatedEntity on the category would bounce back into this object while the
				// graph is still half built.
				if(this.IsDeserializing)
				{
					SetupSyncMenuCategory(value);
				}
				else
				{
					// Assigning null asks the current category to detach this entity; if no
					// category is held, nothing happens and the MenuCategoryId field keeps its
					// value.
					if(value==null)
					{
						if(_menuCategory != null)
						{
							// The string "MenuSubCategory" is the member name on the category side
							// and must match what that entity expects, or the unset is silently
							// ignored.
							_menuCategory.UnsetRelatedEntity(this, "MenuSubCategory");
						}
					}
					else
					{
						// Assigning the same instance again is a no-op, so repeated sets do not
						// rebuild the sync or raise change events.
						if(_menuCategory!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MenuSubCategory");
						}
					}
				}
			}
		}
	
		/// <summary>Gets a value indicating if this entity exists inside the framework's inheritance tree. </summary>
		/// <returns>
		/// 	<br/>InheritanceHierarchyType.None: This entity doesn't exist in the inheritance hierarchy.
		/// </returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				return InheritanceHierarchyType.None;
			}
		}
		
		/// <summary>Gets a value indicating whether this instance is subtype of the entity in the inheritance tree on which the method is called.</summary>
		/// <returns></returns>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}
		

		/// <summary>Returns the LLBLGen Pro runtime library typed EntityType enum value for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)EllaLio.EntityType.MenuSubCategoryEntity;
			}
		}
	

	}
}
namespace EllaLio.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
}
