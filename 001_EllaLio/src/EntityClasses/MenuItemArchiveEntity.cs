using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MenuItemArchive'.<br/><br/></summary>
	[Serializable]
	public class MenuItemArchiveEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MenuItemArchiveEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MenuItemArchiveEntity():base("MenuItemArchiveEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">IEntityFields2 fields object. Will be used as the Fields container in this entity instead of the default one.</param>
		public MenuItemArchiveEntity(IEntityFields2 fields):base("MenuItemArchiveEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this MenuItemArchiveEntity</param>
		public MenuItemArchiveEntity(IValidator validator):base("MenuItemArchiveEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="menuItemArchiveId">PK value for MenuItemArchive which data should be fetched into this MenuItemArchive object</param>
		public MenuItemArchiveEntity(System.Int32 menuItemArchiveId) : base("MenuItemArchiveEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.MenuItemArchiveId = menuItemArchiveId;
		}

		/// <summary>CTor</summary>
		/// <param name="menuItemArchiveId">PK value for MenuItemArchive which data should be fetched into this MenuItemArchive object</param>
		/// <param name="validator">The custom validator object for this MenuItemArchiveEntity</param>
		public MenuItemArchiveEntity(System.Int32 menuItemArchiveId, IValidator validator) : base("MenuItemArchiveEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MenuItemArchiveId = menuItemArchiveId;
		}

#if !CF
		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuItemArchiveEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif	


		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			MenuItemArchiveFieldIndex fkValue = (MenuItemArchiveFieldIndex)fieldIndex;
			switch(fkValue)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		
				/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		#region Custom Entity code

				
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property name specified is null, it will find a property which type is the same as TSourceEntity (or one of its subclasses) and set it. For use by the DataAccessAdapter only.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				default:
					// do nothing, it's not one of the 1:1 or M:1 related entities defined in this entity.
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with the entity which fieldName is specified</summary>
		/// <param name="fieldName">Name of the field which holds the other entity</param>
		/// <returns>RelationCollection instance with all the relation objects in it which make up the relation with the entity which fieldName is specified. If fieldName is empty or not specified, all relations are returned</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has with the entity which fieldName is specified</summary>
		/// <param name="fieldName">Name of the field which holds the other entity</param>
		/// <returns>RelationCollection instance with all the relation objects in it which make up the relation with the entity which fieldName is specified. If fieldName is empty or not specified, all relations are returned</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					// do nothing, it's not one of the 1:1 or M:1 related fields defined in this entity.
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks for one way relations for the passed in entityname.</summary>
		/// <param name="propertyName">the propertyname to check for</param>
		/// <returns>true if a one way relation was found, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// do nothing, it's not one of the 1:1 or M:1 related entities defined in this entity.
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>
		/// Sets the related entity property to the entity specified. If the property name specified is null, it will find a property which type is the same as TSourceEntity (or one of its subclasses) and set it. For use by the DataAccessAdapter only.
		/// </summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field which holds the other entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					// do nothing, it's not one of the 1:1 or M:1 related entities defined in this entity.
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is null, it will find a property which type is the same as TSourceEntity (or one of its subclasses) and sets it to null. For use by the DataAccessAdapter only.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field which holds the other entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					// do nothing, it's not one of the 1:1 or M:1 related entities defined in this entity.
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references made by this instance to other active entities, so they can be saved if they're new</summary>
		/// <returns>A List of IEntity2 instances which are actually entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary>Gets a list of all entity objects which should be saved AFTER this instance is saved, because one or more other entities depend on the value of the PK of this entity</summary>
		/// <returns>A list of all entity objects which should be saved AFTER this instance is saved, because one or more other entities depend on the value of the PK of this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections which have been set in this entity instance. This means one-to-many and m:n related entity collections</summary>
		/// <returns>a List of all entity collections which contain one-to-many and m:n related entities.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
#if !CF
		/// <summary>Method used for GetObjectData() so specialized type entities can add custom info as well</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}
#endif		

		/// <summary>Tests if the original value of the field with the fieldindex specified is null (not the same as NULL value)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original value of the field with the field index specified is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuItemArchiveFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the current value of the field with the fieldindex specified is null (not the same as NULL value)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value of the field with the field index specified is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuItemArchiveFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns all available relations for this entity type in a list. This method is slow, so don't use it runtime.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.MenuItemArchiveRelations().GetAllRelations();
		}
		
#endregion
		
		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EllaLio.RelationClasses.MenuItemArchiveRelations Relations
		{
			get	{ return new EllaLio.RelationClasses.MenuItemArchiveRelations(); }
		}

		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns>The new IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuItemArchiveEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object.</summary>
		/// <returns>The new ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() 
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Gets the entity factory for this entity type.</summary>
		/// <returns>The IEntityFactory2 object</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MenuItemArchiveEntityFactory));
		}

		/// <summary>Adds the member collections which are not directly coupled to this entity, but are coupled to subtypes in the
		/// inheritance hierarchy this entity is in (if present), to the queue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets all the member collections which are not directly coupled to this entity, but are coupled to subtypes in the
		/// inheritance hierarchy this entity is in (if present), from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member collections which are not directly coupled to this entity, but are coupled to subtypes in the
		/// inheritance hierarchy this entity is in (if present)</summary>
		/// <returns>true if one of the member collections is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue for the member collections which are not directly coupled to this entity, but are coupled to subtypes in the
		/// inheritance hierarchy this entity is in (if present)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion
		#region Included code

		/// <summary>
		/// Gets the data of the related, directly related and back-referenced entities and puts that data inside a dictionary which uses names of the related
		/// entities as the key with an array of the data of those entities. This routine is used by the caching mechanism.
		/// </summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}		
		#endregion

		#region Custom Entity code
		
		/// <summary>
		/// Add the internals to the context. If non-convential internal member objects have been specified, this method should be overriden to
		/// include these member objects, otherwise any changes made in the member objects are not synced over the different merging contexts which leads
		/// to problems.
		/// </summary>
		protected override void AddInternalsToContext()
		{
		}


#endregion
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemArchiveId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FoodHealthCategoryId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemBtnDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemBtnOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFavourite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ItemAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Upc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMeal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EffectiveDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
		}
		#endregion
		
		#region Initialization

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers() 
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuItemArchiveEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#endregion
		
		#region Custom Property Declarations
		/// <summary>Returns a hashtable with custom properties for this entity type, which are custom properties applicable to all instances of this entity/table.<br/><br/>
		/// The hashtable returned is keyed on the custom property name and contains the value of the property. </summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a hashtable with custom properties for this entity instance, which are custom properties applicable to this instance only.<br/><br/>
		/// The hashtable returned is keyed on the custom property name and contains the value of the property. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Returns a hashtable with the hashtables for the entity fields custom properties.
		/// <br/>The returned hashtable is keyed on field name, and the value is a Dictionary, which is keyed on the custom property name.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Returns a hashtable with the hashtables for the entity fields custom properties for this Instance of the entity
		/// (because inheritance info can change on an entity instance basis)
		/// <br/>The returned hashtable is keyed on field name, and the value is a Dictionary, which is keyed on the custom property name.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }


		/// <summary>Gets / sets the value of the MenuItemArchiveId field.<br/><br/></summary>
		public virtual System.Int32 MenuItemArchiveId
		{
			get { return (System.Int32)GetValue((int)MenuItemArchiveFieldIndex.MenuItemArchiveId, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.MenuItemArchiveId, value); }
		}
		/// <summary>Gets / sets the value of the MenuItemId field.<br/><br/></summary>
		public virtual System.Int32 MenuItemId
		{
			get { return (System.Int32)GetValue((int)MenuItemArchiveFieldIndex.MenuItemId, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.MenuItemId, value); }
		}
		/// <summary>Gets / sets the value of the MenuCategoryId field.<br/><br/></summary>
		public virtual System.Int32 MenuCategoryId
		{
			get { return (System.Int32)GetValue((int)MenuItemArchiveFieldIndex.MenuCategoryId, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.MenuCategoryId, value); }
		}
		/// <summary>Gets / sets the value of the FoodHealthCategoryId field.<br/><br/></summary>
		public virtual System.Int32 FoodHealthCategoryId
		{
			get { return (System.Int32)GetValue((int)MenuItemArchiveFieldIndex.FoodHealthCategoryId, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.FoodHealthCategoryId, value); }
		}
		/// <summary>Gets / sets the value of the ItemDescription field.<br/><br/></summary>
		public virtual System.String ItemDescription
		{
			get { return (System.String)GetValue((int)MenuItemArchiveFieldIndex.ItemDescription, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.ItemDescription, value); }
		}
		/// <summary>Gets / sets the value of the ItemBtnDesc field.<br/><br/></summary>
		public virtual System.String ItemBtnDesc
		{
			get { return (System.String)GetValue((int)MenuItemArchiveFieldIndex.ItemBtnDesc, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.ItemBtnDesc, value); }
		}
		/// <summary>Gets / sets the value of the ItemBtnOrder field.<br/><br/></summary>
		public virtual System.Int32 ItemBtnOrder
		{
			get { return (System.Int32)GetValue((int)MenuItemArchiveFieldIndex.ItemBtnOrder, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.ItemBtnOrder, value); }
		}
		/// <summary>Gets / sets the value of the IsFavourite field.<br/><br/></summary>
		public virtual System.Boolean IsFavourite
		{
			get { return (System.Boolean)GetValue((int)MenuItemArchiveFieldIndex.IsFavourite, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.IsFavourite, value); }
		}
		/// <summary>Gets / sets the value of the ItemAmount field.<br/><br/></summary>
		public virtual System.Decimal ItemAmount
		{
			get { return (System.Decimal)GetValue((int)MenuItemArchiveFieldIndex.ItemAmount, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.ItemAmount, value); }
		}
		/// <summary>Gets / sets the value of the IsActive field.<br/><br/></summary>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)MenuItemArchiveFieldIndex.IsActive, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.IsActive, value); }
		}
		/// <summary>Gets / sets the value of the TransferDt field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> TransferDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MenuItemArchiveFieldIndex.TransferDt, false);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.TransferDt, value); }
		}
		/// <summary>Gets / sets the value of the Upc field.<br/><br/></summary>
		public virtual System.String Upc
		{
			get { return (System.String)GetValue((int)MenuItemArchiveFieldIndex.Upc, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.Upc, value); }
		}
		/// <summary>Gets / sets the value of the IsMeal field.<br/><br/></summary>
		public virtual System.Boolean IsMeal
		{
			get { return (System.Boolean)GetValue((int)MenuItemArchiveFieldIndex.IsMeal, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.IsMeal, value); }
		}
		/// <summary>Gets / sets the value of the EffectiveDt field.<br/><br/></summary>
		public virtual System.DateTime EffectiveDt
		{
			get { return (System.DateTime)GetValue((int)MenuItemArchiveFieldIndex.EffectiveDt, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.EffectiveDt, value); }
		}
		/// <summary>Gets / sets the value of the EndDt field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> EndDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)MenuItemArchiveFieldIndex.EndDt, false);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.EndDt, value); }
		}
		/// <summary>Gets / sets the value of the IsDeleted field.<br/><br/></summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)MenuItemArchiveFieldIndex.IsDeleted, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.IsDeleted, value); }
		}
		/// <summary>Gets / sets the value of the SchoolId field.<br/><br/></summary>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)MenuItemArchiveFieldIndex.SchoolId, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.SchoolId, value); }
		}
		/// <summary>Gets / sets the value of the Ulu field.<br/><br/></summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MenuItemArchiveFieldIndex.Ulu, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.Ulu, value); }
		}
		/// <summary>Gets / sets the value of the Dlu field.<br/><br/></summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MenuItemArchiveFieldIndex.Dlu, true);}
			set	{ SetValue((int)MenuItemArchiveFieldIndex.Dlu, value); }
		}

		/// <summary>The hierarchy type of this element </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if the entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return 12; } }


		#endregion


	}
}
