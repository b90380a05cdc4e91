using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

using EllaLio;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using EllaLio.EntityClasses;
using EllaLio.FactoryClasses;

// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsingStatements
// __LLBLGENPRO_USER_CODE_REGION_END
namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MenuItemNutritionalDet'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class MenuItemNutritionalDetEntity : CommonEntityBase, ISerializable
																	
	{

	
		#region Class Member Declarations
		private MenuItemEntity _menuItem;
		private MenuNutritionalItemEntity _menuNutritionalItem;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MenuItemNutritionalDetEntity()
		{
			// The static dictionaries have to exist before any instance exists, because
			// CustomPropertiesOfType reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MenuItemNutritionalDetEntity():base("MenuItemNutritionalDetEntity")
		{
			// A new instance starts with IsNew set and no related entities.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MenuItemNutritionalDetEntity(IEntityFields2 fields):base("MenuItemNutritionalDetEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MenuItemNutritionalDetEntity</param>
		public MenuItemNutritionalDetEntity(IValidator validator):base("MenuItemNutritionalDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="menuItemId">FK value to set Link to parent of this relation.</param>
		/// <param name="nutritionalItemId">FK value to set Link to parent of this relation.</param>
		public MenuItemNutritionalDetEntity(System.Int32 menuItemId, System.Int32 nutritionalItemId):base("MenuItemNutritionalDetEntity")
		{
			// InitClassEmpty has to run first. The FK setters need Fields to be assigned, and they
			// go through SetValue, so they are tracked as changes.
			InitClassEmpty(null, CreateFields());
			this.MenuItemId = menuItemId;
			this.NutritionalItemId = nutritionalItemId;
		}

		/// <summary> CTor</summary>
		/// <param name="menuItemId">FK value to set Link to parent of this relation.</param>
		/// <param name="nutritionalItemId">FK value to set Link to parent of this relation.</param>
		/// <param name="validator">The custom validator object for this MenuItemNutritionalDetEntity</param>
		public MenuItemNutritionalDetEntity(System.Int32 menuItemId, System.Int32 nutritionalItemId, IValidator validator):base("MenuItemNutritionalDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.MenuItemId = menuItemId;
			this.NutritionalItemId = nutritionalItemId;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuItemNutritionalDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only the non-Fast path carries the related entities. Under Fast optimization they
			// are not read here, so _menuItem and _menuNutritionalItem stay unset after
			// deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names "_menuItem" and "_menuNutritionalItem" must match the ones written
				// in GetObjectData. A rename on one side only makes this read fail.
				_menuItem = (MenuItemEntity)info.GetValue("_menuItem", typeof(MenuItemEntity));
				if(_menuItem!=null)
				{
					// The AfterSave hook is attached again because event subscriptions are not
					// part of the serialized data. Without it, a save of the restored parent would
					// no longer reach OnEntityAfterSave on this entity.
					_menuItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_menuNutritionalItem = (MenuNutritionalItemEntity)info.GetValue("_menuNutritionalItem", typeof(MenuNutritionalItemEntity));
				if(_menuNutritionalItem!=null)
				{
					_menuNutritionalItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after both related entities are restored, so the fixup sees the
				// full restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary>Performs the desync setup when a FK field component of the PK field definition changes.</summary>
		/// <param name="fieldIndex">Index of the field which will be changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			// Changing a foreign key field directly breaks the link to the related instance it
			// pointed to. The true/false arguments tell the other side to drop this entity, but
			// they leave the FK value being set alone.
			switch(fieldIndex)
			{
				case (int)MenuItemNutritionalDetFieldIndex.MenuItemId:
					DesetupSyncMenuItem(true, false);
					break;
				case (int)MenuItemNutritionalDetFieldIndex.NutritionalItemId:
					DesetupSyncMenuNutritionalItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once, from the static constructor. Every field gets an empty entry, so a lookup
			// by any of the seven field names is always found.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The key spells "MenNutritionalItemDetId", matching the property name, so it has to
			// stay in that form.
			_fieldsCustomProperties.Add("MenNutritionalItemDetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NutritionalItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Amount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
		#region Class Property Declarations
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The names here must match the property names passed to the PrefetchPathElement2
				// objects below, or fetched parents are silently dropped by the default branch.
				case "MenuItem":
					this.MenuItem = (MenuItemEntity)entity;
					break;
				case "MenuNutritionalItem":
					this.MenuNutritionalItem = (MenuNutritionalItemEntity)entity;
					break;

				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'm:1' (many-to-one) and have the field with the name specified as the referring field.</summary>
		/// <returns>RelationCollection with the relations specified.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity which are of the type 'm:1' (many-to-one) and have the field with the name specified as the referring field. (static)</summary>
		/// <param name="fieldName">Name of field which is used as the referring field in the relation.</param>
		/// <returns>RelationCollection with the relations specified.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Unknown field names return an empty collection. The prefetch path properties
				// index [0] into it, so these names must stay in line with theirs.
				case "MenuItem":
					toReturn.Add(MenuItemNutritionalDetEntity.Relations.MenuItemEntityUsingMenuItemId);
					break;
				case "MenuNutritionalItem":
					toReturn.Add(MenuItemNutritionalDetEntity.Relations.MenuNutritionalItemEntityUsingNutritionalItemId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it  
		/// Will return true if ALL relations to this entity are single sided / one way (where this entity is the pk side) </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or String.Empty/null, to check if all relations are of this entity.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relations are one-way here, so the count stays at zero and the answer always
			// comes from the base class.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">IEntity of the property to set</param>
		/// <param name="fieldName">Name of the field on which the property is mapped.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MenuItem":
					SetupSyncMenuItem(relatedEntity);
					break;
				case "MenuNutritionalItem":
					SetupSyncMenuNutritionalItem(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property with the name specified.</summary>
		/// <param name="relatedEntity">The related entity to unset</param>
		/// <param name="fieldName">Name of the field on which the property is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will signal the OTM/MTM side of the relation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MenuItem":
					// The FK fields are reset here, but the related entity is not signalled back,
					// because that entity is the one starting the unset.
					DesetupSyncMenuItem(false, true);
					break;
				case "MenuNutritionalItem":
					DesetupSyncMenuNutritionalItem(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list with pairs of RelationInfo objects and the entity for which their FK relation components are located in this entity. The related entity might not exist but its type is known. The evaluation is only performed for 1:1 or M:1 relations.</summary>
		/// <returns>A list with pairs of RelationInfo objects and the entity for which their FK relation components are located in this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with IEntity2 elements which are related to this entity through a relation where the RI of the relation denotes the relation is a Many:1 (or 1:1) with the PK side of the relation placed in this entity. The related entity is not fetched, but it's type is known. If this entity is new, only those related entities are returned which are new as well</summary>
		/// <returns>A list with 0 or more IEntity2 implementations, referenced as one-way related entities existing in this object graph seen from this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both parents are returned as dependent entities so that they can be persisted before
			// this row, which needs their keys in MenuItemId and NutritionalItemId.
			if(_menuItem!=null)
			{
				toReturn.Add(_menuItem);
			}
			if(_menuNutritionalItem!=null)
			{
				toReturn.Add(_menuNutritionalItem);
			}
			return toReturn;
		}







		/// <summary> Gets a list with the names of the members which are EntityCollections as defined in the internal references array.</summary>
		/// <returns>A list of names of the member objects of type collection</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#endregion

	#region Custom Entity specific Serialization

		/// <summary> Serializes the other object references of this entity to the info object passed.</summary>
		/// <param name="info">Serialization info object to add the information to.</param>
		/// <param name="context">The context of the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities. After a
				// round trip it comes back detached from them and is not dragged along with the
				// parents.
				info.AddValue("_menuItem", (!this.MarkedForDeletion?_menuItem:null));
				info.AddValue("_menuNutritionalItem", (!this.MarkedForDeletion?_menuNutritionalItem:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written on every path, including Fast. This matches the
			// deserialization constructor, which always calls base(info, context).
			base.GetObjectData(info, context);
		}


	#endregion
	


		/// <summary>Gets a value indicating whether the original value of the field with the fieldindex specified was NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the database value is null, false otherwise.</returns>
		/// <remarks>Only useful in scenario's where fields are emptied (made null) when they are not selected.</remarks>
		public bool TestOriginalFieldValueForNull(MenuItemNutritionalDetFieldIndex fieldIndex)
		{
			// This reads IsNull from the stored field, which reflects the value as fetched, not
			// the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Gets a value indicating whether the current value of the field with the fieldindex specified is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value is null, false otherwise.</returns>
		/// <remarks>Only useful in scenario's where fields are emptied (made null) when they are not selected.</remarks>
		public bool TestCurrentFieldValueForNull(MenuItemNutritionalDetFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


	#region GetAllRelations code

		/// <summary>returns all related entities / collections via their RelationInfo objects, for stuff like validation etc.</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations() 
		{ 
			var toReturn = new MenuItemNutritionalDetRelations().GetAllRelations();
			// __LLBLGENPRO_USER_CODE_REGION_START GetAllRelationsCustom
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

	#endregion


	#region Custom Methods

		/// <summary>Used for property prefetch action hook.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItem()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filters MenuItem on this entity's current MenuItemId. A prefetch run before the
			// FK is set will therefore match on the field's default value.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(MenuItemFields.MenuItemId, null, ComparisonOperator.Equal, this.MenuItemId));
			return toReturn;
		}

		/// <summary>Used for property prefetch action hook.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMenuNutritionalItem()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The field name NutiritionalItemId is used exactly as it is declared in
			// MenuNutritionalItemFields.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(MenuNutritionalItemFields.NutiritionalItemId, null, ComparisonOperator.Equal, this.NutritionalItemId));
			return toReturn;
		}

	#endregion


		#region Abstract Methods implementations

		/// <summary>Creates the fields collection object for this type. Only useful for frameworks</summary>
		/// <returns>Fully initialized IEntityFields2 object for this type.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EllaLio.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MenuItemNutritionalDetEntity);
		}
		/// <summary>Creates the type default value provider for this type. Only useful for frameworks</summary>
		/// <returns>Fully initialized ITypeDefaultValue object for this type.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <returns>IEntityFactory2 instance to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MenuItemNutritionalDetEntityFactory));
		}
		/// <summary>Adds the internal code to do before adding it using a PersistenceAction in an ActionQueue. Used in the InsertEntity routine.</summary>
		/// <param name="collectionsQueue">collections queue to add elements; if an elements has to be added before the insert of this entity, add it BEFORE adding the PersistenceActionElement of this insert to the collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{ 
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Copies the fields into the entity collections also specified (for processing in DataAccessAdapters)</summary>
		/// <param name="collectionsQueue">collections queue to dequeue fetched elements to use to process insert/update etc. queries</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{ 
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has at least one member entity collection populated with entities.</summary>
		/// <returns>true if the entity has at least 1 related entity in one of its member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Create collections from the member entity collections property which need processing into an ActionQueue (so save all)</summary>
		/// <param name="collectionsQueue">Queue to enqueue things to</param>
		/// <param name="requiredQueue">Queue to enqueue required flags of references to</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related data objects of this entity, keyed by the name of the property they're mapped on.</summary>
		/// <returns>a dictionary containing the related entities of this entity.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
				// Both keys are always present, with a null value when the related entity is not
				// loaded.
				toReturn.Add("MenuItem", _menuItem);
				toReturn.Add("MenuNutritionalItem", _menuNutritionalItem);
			return toReturn;
		}

		/// <summary> Sets the ActiveContext property on the related entities of this entity.</summary>
		protected override void AddInternalsToContext() 
		{
			if(_menuItem != null)
			{
				_menuItem.ActiveContext = ActiveContext;
			}
			if(_menuNutritionalItem != null)
			{
				_menuNutritionalItem.ActiveContext = ActiveContext;
			}
		}

		#endregion
	
		#region Class Member Initialization


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_menuItem = null;
			_menuNutritionalItem = null;
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		#endregion

		
		#region Pseudo Property Change Handlers
		private void DesetupSyncMenuItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields decides whether MenuItemId is cleared along with the reference.
			// Callers that are setting a new MenuItemId pass false so that their value survives.
			base.PerformDesetupSyncRelatedEntity( _menuItem, new PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", MenuItemNutritionalDetEntity.Relations.MenuItemEntityUsingMenuItemId, true, signalRelatedEntity, "MenuItemNutritionalDet", resetFKFields, new int[] { (int)MenuItemNutritionalDetFieldIndex.MenuItemId } );		
			// The reference is cleared only after the base call, because that call still needs the
			// old instance to unhook its handler.
			_menuItem = null;
		}
		
		/// <summary> setups the sync logic for member _menuItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenuItem(IEntity2 relatedEntity)
		{
			// Reassigning the same instance is a no-op. Without this check the link would be torn
			// down and built again, and events would fire for nothing.
			if(_menuItem!=relatedEntity)
			{		
				// The old link is removed, with the FK reset, before the new one is taken. A stale
				// MenuItemId must not survive when the new related entity is null.
				DesetupSyncMenuItem(true, true);
				_menuItem = (MenuItemEntity)relatedEntity;
				// The base sync copies the related entity's key into MenuItemId and subscribes
				// OnMenuItemPropertyChanged. The empty string array means no other properties are
				// forwarded.
				base.PerformSetupSyncRelatedEntity( _menuItem, new PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", MenuItemNutritionalDetEntity.Relations.MenuItemEntityUsingMenuItemId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnMenuItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncMenuNutritionalItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncMenuItem for the NutritionalItemId foreign key.
			base.PerformDesetupSyncRelatedEntity( _menuNutritionalItem, new PropertyChangedEventHandler( OnMenuNutritionalItemPropertyChanged ), "MenuNutritionalItem", MenuItemNutritionalDetEntity.Relations.MenuNutritionalItemEntityUsingNutritionalItemId, true, signalRelatedEntity, "MenuItemNutritionalDet", resetFKFields, new int[] { (int)MenuItemNutritionalDetFieldIndex.NutritionalItemId } );		
			_menuNutritionalItem = null;
		}
		
		/// <summary> setups the sync logic for member _menuNutritionalItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenuNutritionalItem(IEntity2 relatedEntity)
		{
			if(_menuNutritionalItem!=relatedEntity)
			{		
				// The old link is torn down first, as in SetupSyncMenuItem, so NutritionalItemId
				// never points at the previous nutritional item.
				DesetupSyncMenuNutritionalItem(true, true);
				_menuNutritionalItem = (MenuNutritionalItemEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _menuNutritionalItem, new PropertyChangedEventHandler( OnMenuNutritionalItemPropertyChanged ), "MenuNutritionalItem", MenuItemNutritionalDetEntity.Relations.MenuNutritionalItemEntityUsingNutritionalItemId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnMenuNutritionalItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuItemNutritionalDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters. Fields are assigned before IsNew and the validator, and
			// InitClassMembers comes last so that dependency injection sees a fully set up entity.
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields;
			this.IsNew = true;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyCheck1
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Validator = validator;

			// This also nulls both related references, so a reused InitClassEmpty call drops old
			// links without unhooking their handlers.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyCheck2
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MenuItemNutritionalDetRelations Relations
		{
			// A new relations object is created on every access, so results taken from it can be
			// held by the caller without affecting other callers.
			get	{ return new MenuItemNutritionalDetRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuItem
		{
			// The 0 is the maximum number of elements to fetch, and the ManyToOne type means at
			// most one MenuItem per entity.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))), (IEntityRelation)GetRelationsForField("MenuItem")[0], (int)EllaLio.EntityType.MenuItemNutritionalDetEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuNutritionalItem' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuNutritionalItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuNutritionalItemEntityFactory))), (IEntityRelation)GetRelationsForField("MenuNutritionalItem")[0], (int)EllaLio.EntityType.MenuItemNutritionalDetEntity, (int)EllaLio.EntityType.MenuNutritionalItemEntity, 0, null, null, null, null, "MenuNutritionalItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MenNutritionalItemDetId property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.Int32 MenNutritionalItemDetId
		{
			// There is no setter, so the key is read-only through this class and is filled in by
			// the persistence layer.
			get { return (System.Int32)GetValue((int)MenuItemNutritionalDetFieldIndex.MenNutritionalItemDetId, true); }
		}

		/// <summary> The MenuItemId property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.Int32 MenuItemId
		{
			get { return (System.Int32)GetValue((int)MenuItemNutritionalDetFieldIndex.MenuItemId, true); }
			// SetValue on this FK can trigger PerformDesyncSetupFKFieldChange, which detaches a
			// loaded MenuItem whose key no longer matches.
			set	{ SetValue((int)MenuItemNutritionalDetFieldIndex.MenuItemId, value); }
		}

		/// <summary> The NutritionalItemId property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.Int32 NutritionalItemId
		{
			get { return (System.Int32)GetValue((int)MenuItemNutritionalDetFieldIndex.NutritionalItemId, true); }
			// Setting this FK can detach a loaded MenuNutritionalItem in the same way.
			set	{ SetValue((int)MenuItemNutritionalDetFieldIndex.NutritionalItemId, value); }
		}

		/// <summary> The Amount property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.Decimal Amount
		{
			get { return (System.Decimal)GetValue((int)MenuItemNutritionalDetFieldIndex.Amount, true); }
			set	{ SetValue((int)MenuItemNutritionalDetFieldIndex.Amount, value); }
		}

		/// <summary> The IsDeleted property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)MenuItemNutritionalDetFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)MenuItemNutritionalDetFieldIndex.IsDeleted, value); }
		}

		/// <summary> The Dlu property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MenuItemNutritionalDetFieldIndex.Dlu, true); }
			set	{ SetValue((int)MenuItemNutritionalDetFieldIndex.Dlu, value); }
		}

		/// <summary> The Ulu property of the Entity MenuItemNutritionalDet</summary>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MenuItemNutritionalDetFieldIndex.Ulu, true); }
			set	{ SetValue((int)MenuItemNutritionalDetFieldIndex.Ulu, value); }
		}

		/// <summary> Gets / sets related entity of type 'MenuItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MenuItemEntity MenuItem
		{
			get	{ return _menuItem; }
			set
			{
				// During deserialization the other side's collection is already in the restored
				// graph. Because of that, only the local link is set up and nothing is signalled
				// back.
				if(this.IsDeserializing)
				{
					SetupSyncMenuItem(value);
				}
				else
				{
					// Assigning null acts only through the current related entity, which calls
					// back into UnsetRelatedEntity here. If nothing was linked, null changes
					// nothing.
					if(value==null)
					{
						if(_menuItem != null)
						{
							_menuItem.UnsetRelatedEntity(this, "MenuItemNutritionalDet");
						}
					}
					else
					{
						// The new parent is asked to link this entity, and its SetRelatedEntity
						// call reaches back into SetupSyncMenuItem. This keeps both sides of the
						// relation consistent, and the field is never written directly.
						if(_menuItem!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MenuItemNutritionalDet");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MenuNutritionalItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MenuNutritionalItemEntity MenuNutritionalItem
		{
			get	{ return _menuNutritionalItem; }
			set
			{
				// Same pattern as MenuItem: local setup only while deserializing, otherwise the
				// change goes through the related entity so that both sides stay in step.
				if(this.IsDeserializing)
				{
					SetupSyncMenuNutritionalItem(value);
				}
				else
				{
					if(value==null)
					{
						if(_menuNutritionalItem != null)
						{
							_menuNutritionalItem.UnsetRelatedEntity(this, "MenuItemNutritionalDet");
						}
					}
					else
					{
						if(_menuNutritionalItem!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MenuItemNutritionalDet");
						}
					}
				}
			}
		}
		#endregion

		#region Inheritance Hierarchy specific code

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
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
			get { return (int)EllaLio.EntityType.MenuItemNutritionalDetEntity; }
		}

		#endregion Inheritance Hierarchy specific code

		#region Custom Methods
		/// <summary> Gets the MemberNames as staticly accessible fields</summary>
		public static class MemberNames
		{
			/// <summary>Member name MenuItem</summary>
			public static readonly string MenuItem = "MenuItem";
			/// <summary>Member name MenuNutritionalItem</summary>
			public static readonly string MenuNutritionalItem = "MenuNutritionalItem";

		}

		#endregion
	}
}
