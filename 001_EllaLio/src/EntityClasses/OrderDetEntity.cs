using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using EllaLio;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'OrderDet'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class OrderDetEntity : CommonEntityBase, ISerializable
		
    {
		private MenuItemEntity _menuItem;
		private OrderEntity _order;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MenuItem</summary>
			public static readonly string MenuItem = "MenuItem";
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static OrderDetEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public OrderDetEntity():base("OrderDetEntity")
		{
			// New entities get a fresh field set from the factory. The IEntityFields2 constructor
			// instead takes a supplied set, which must not be null.
			InitClassEmpty(null, CreateFields());
		}

        /// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity. Can't be null.</param>
		/// <remarks>For framework usage.</remarks>
		public OrderDetEntity(IEntityFields2 fields):base("OrderDetEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this OrderDetEntity</param>
		public OrderDetEntity(IValidator validator):base("OrderDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

				/// <summary> CTor</summary>
		/// <param name="orderDetId">PK value for OrderDet which data should be fetched into this OrderDet object</param>
		public OrderDetEntity(System.Int32 orderDetId):base("OrderDetEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the PK here only prepares a fetch. The entity still counts as new, as
			// InitClassEmpty set it.
			this.OrderDetId = orderDetId;
		}

		/// <summary> CTor</summary>
		/// <param name="orderDetId">PK value for OrderDet which data should be fetched into this OrderDet object</param>
		/// <param name="validator">The custom validator object for this OrderDetEntity</param>
		public OrderDetEntity(System.Int32 orderDetId, IValidator validator):base("OrderDetEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderDetId = orderDetId;
		}

		/// <summary> Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only the slower serialization mode writes the related entities into the stream, so
			// this check must match the one in GetObjectData or the reads below will find no
			// stored values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Deserialized related entities are rewired to OnEntityAfterSave here, because
				// event subscriptions are not part of what was serialized.
				this._menuItem = (MenuItemEntity)info.GetValue("_menuItem", typeof(MenuItemEntity));
				if(this._menuItem!=null)
				{
					this._menuItem.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._order = (OrderEntity)info.GetValue("_order", typeof(OrderEntity));
				if(this._order!=null)
				{
					this._order.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				
				// The fix-up runs after both related entities are restored, so it sees the whole
				// reassembled graph rather than a partial one.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. The related entity is unset, and if that entity is mapped using the changed FK field, that
		/// entity is sync'ed as well.</summary>
		/// <param name="fieldIndex">Index of the field for which the related entity has to be desync'ed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key value means the attached related object no longer matches. It
			// is detached and the other side is signalled, but the foreign key is not reset,
			// because the caller has just set it to its new value.
			switch((OrderDetFieldIndex)fieldIndex)
			{
				case OrderDetFieldIndex.OrderId:
					// Setting OrderId, for example from 5 to 7, drops a loaded Order that still
					// points at 5.
					DesetupSyncOrder(true, false);
					break;
				case OrderDetFieldIndex.MenuItemId:
					DesetupSyncMenuItem(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
 		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown property name is silently ignored, and a wrong entity type fails at the
			// cast.
			switch(propertyName)
			{
				case "MenuItem":
					this.MenuItem = (MenuItemEntity)entity;
					break;
				case "Order":
					this.Order = (OrderEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a property name. Used by prefetch path logic.</summary>
		/// <returns>RelationCollection with the relations of this entity to other entities, with property name set.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a property name. Used by prefetch path logic.</summary>
		/// <returns>RelationCollection with the relations of this entity to other entities, with property name set.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "MenuItem":
					toReturn.Add(Relations.MenuItemEntityUsingMenuItemId);
					break;
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingOrderId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Determines whether the related entity of the property with the name specified has to be put in the cache too. The property
		/// has to have a one-on-one multiplicity.</summary>
		/// <param name="propertyName">Name of the property in this entity for which the passed related entity has to be cached too</param>
		/// <remarks>When an entity is fetched through a related property, the related entity is also added to the related entity collection. If however
		/// that entity is a one-on-one relation, this flag determines if the related entity is put into the related entity directly too.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				default:
					// Nothing is counted, so this always defers to the base class, for null as
					// well as for any other name.
					return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MenuItem":
					SetupSyncMenuItem(relatedEntity);
					break;
				case "Order":
					SetupSyncOrder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which point to the entity specified by relatedEntity.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The signalRelatedEntityManyToOne argument is not used. The related entity is the
			// caller here, so it is never signalled back, and the foreign key is always reset.
			switch(fieldName)
			{
				case "MenuItem":
					DesetupSyncMenuItem(false, true);
					break;
				case "Order":
					DesetupSyncOrder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity (so entities this entity holds a relation with, and fetched them self or their subtypes)</summary>
		/// <returns>List with entities this entity points to.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity depends on nothing that must be saved after it, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (So entities of which this entity is the root of their PK (again entities by this definition which are the same as or subtypes of this entity), or entities which have a PK which is also an FK to this entity (several 1:1 relations pointing to one root entity)).</summary>
		/// <returns>List with entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The order and menu item are returned so they can be saved first and supply the
			// MenuItemId and OrderId foreign key values. Null members are left out, so the list
			// holds between zero and two entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._menuItem!=null)
			{
				toReturn.Add(this._menuItem);
			}
			if(this._order!=null)
			{
				toReturn.Add(this._order);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. It also executes recursive calls on member entities, if available. </summary>
		/// <returns>List with member entity collections of this entity and its available sub-structure, recursively</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Returns the OrderDetRelations object which contains the relations of this entity.</summary>
		public static OrderDetRelations Relations
		{
			// Each read builds a new relations object. Callers should not rely on reference
			// identity between reads.
			get	{ return new OrderDetRelations(); }
		}

		/// <summary> Gets a collection of all custom properties for this entity</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Prefetch Path Element, used for specifying relations which have to be eagerly fetched in the complex type (Entity) Prefetch Path API, for using with the Fetch() methods.</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuItem
		{
			// GetRelationsForField("MenuItem") always returns exactly one relation, so index 0 is
			// safe. If the name ever stops matching the switch, the returned list is empty and
			// this indexer throws.
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuItemEntityFactory))), (IEntityRelation)GetRelationsForField("MenuItem")[0], (int)EllaLio.EntityType.OrderDetEntity, (int)EllaLio.EntityType.MenuItemEntity, 0, null, null, null, null, "MenuItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Prefetch Path Element, used for specifying relations which have to be eagerly fetched in the complex type (Entity) Prefetch Path API, for using with the Fetch() methods.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder
		{
			// This works the same way for "Order". The names here and in GetRelationsForField must
			// stay identical.
			get { return new PrefetchPathElement2((IEntityCollection2)new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order")[0], (int)EllaLio.EntityType.OrderDetEntity, (int)EllaLio.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns ALL custom properties of all the fields of this entity. Used by serialization</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		
		/// <summary>Returns the custom properties of all the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		
		/// <summary>Returns custom properties (mapped on a Field Name of this entity) for this entity instance</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>The OrderDetId property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."OrderDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 OrderDetId
		{
			// The PK is an identity column, so on a new entity it only gets its real value after
			// save. The constructors that take orderDetId set it so the entity can be fetched, not
			// inserted.
			get { return (System.Int32)GetValue((int)OrderDetFieldIndex.OrderDetId, true); }
			set	{ SetValue((int)OrderDetFieldIndex.OrderDetId, value);}
		}

		/// <summary>The OrderDetCode property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."OrderDetCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrderDetCode
		{
			get { return (System.String)GetValue((int)OrderDetFieldIndex.OrderDetCode, true); }
			set	{ SetValue((int)OrderDetFieldIndex.OrderDetCode, value);}
		}

		/// <summary>The OrderId property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."OrderId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Foreign key in the table to the primary key field of the related entity OrderEntity which represents the related entity of this OrderDetEntity. </remarks>
		public virtual System.Int32 OrderId
		{
			get { return (System.Int32)GetValue((int)OrderDetFieldIndex.OrderId, true); }
			set	{ SetValue((int)OrderDetFieldIndex.OrderId, value);}
		}

		/// <summary>The MenuItemId property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."MenuItemId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Foreign key in the table to the primary key field of the related entity MenuItemEntity which represents the related entity of this OrderDetEntity. </remarks>
		public virtual System.Int32 MenuItemId
		{
			get { return (System.Int32)GetValue((int)OrderDetFieldIndex.MenuItemId, true); }
			set	{ SetValue((int)OrderDetFieldIndex.MenuItemId, value);}
		}

		/// <summary>The MenuItemQty property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."MenuItemQty".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 MenuItemQty
		{
			get { return (System.Int32)GetValue((int)OrderDetFieldIndex.MenuItemQty, true); }
			set	{ SetValue((int)OrderDetFieldIndex.MenuItemQty, value);}
		}

		/// <summary>The MenuItemAmt property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."MenuItemAmt".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal MenuItemAmt
		{
			get { return (System.Decimal)GetValue((int)OrderDetFieldIndex.MenuItemAmt, true); }
			set	{ SetValue((int)OrderDetFieldIndex.MenuItemAmt, value);}
		}

		/// <summary>The AcfeeAmt property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."AcfeeAmt".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> AcfeeAmt
		{
			// The nullable fields are read without type-default substitution, so an unset value
			// comes back as null rather than zero.
			get { return (System.Nullable<System.Decimal>)GetValue((int)OrderDetFieldIndex.AcfeeAmt, false); }
			set	{ SetValue((int)OrderDetFieldIndex.AcfeeAmt, value);}
		}

		/// <summary>The SubTotalAmt property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."SubTotalAmt".<br/>Table field type characteristics (type, precision, scale, length): Money, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal SubTotalAmt
		{
			// The non-nullable getters pass true, so a NULL or unset field comes back as the type
			// default, for example 0 for SubTotalAmt, rather than failing the cast.
			get { return (System.Decimal)GetValue((int)OrderDetFieldIndex.SubTotalAmt, true); }
			set	{ SetValue((int)OrderDetFieldIndex.SubTotalAmt, value);}
		}

		/// <summary>The ServedDt property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."ServedDt".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> ServedDt
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)OrderDetFieldIndex.ServedDt, false); }
			set	{ SetValue((int)OrderDetFieldIndex.ServedDt, value);}
		}

		/// <summary>The Status property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."Status".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Status
		{
			get { return (System.String)GetValue((int)OrderDetFieldIndex.Status, true); }
			set	{ SetValue((int)OrderDetFieldIndex.Status, value);}
		}

		/// <summary>The RefTransactionDetId property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."RefTransactionDetId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> RefTransactionDetId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)OrderDetFieldIndex.RefTransactionDetId, false); }
			set	{ SetValue((int)OrderDetFieldIndex.RefTransactionDetId, value);}
		}

		/// <summary>The SchoolId property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."SchoolId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)OrderDetFieldIndex.SchoolId, true); }
			set	{ SetValue((int)OrderDetFieldIndex.SchoolId, value);}
		}

		/// <summary>The Dlu property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."Dlu".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)OrderDetFieldIndex.Dlu, true); }
			set	{ SetValue((int)OrderDetFieldIndex.Dlu, value);}
		}

		/// <summary>The Ulu property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."Ulu".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)OrderDetFieldIndex.Ulu, true); }
			set	{ SetValue((int)OrderDetFieldIndex.Ulu, value);}
		}

		/// <summary>The OrderCode property of the Entity OrderDet<br/><br/></summary>
		/// <remarks>Mapped on  table field: "OrderDet"."OrderCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String OrderCode
		{
			get { return (System.String)GetValue((int)OrderDetFieldIndex.OrderCode, true); }
			set	{ SetValue((int)OrderDetFieldIndex.OrderCode, value);}
		}

		/// <summary> Gets / sets related entity of type 'MenuItemEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MenuItemEntity MenuItem
		{
			get { return _menuItem; }
			set
			{
				// During deserialization the setter only rebuilds the local sync. It does not call
				// into the related entity, which may itself still be half-built.
				if(this.IsDeserializing)
				{
					SetupSyncMenuItem(value);
				}
				else
				{
					// Assigning null asks the current menu item to unset this line. That call
					// comes back through UnsetRelatedEntity and clears _menuItem and MenuItemId,
					// so the field is not cleared directly here.
					if(value==null)
					{
						if(_menuItem != null)
						{
							// When _menuItem is already null, assigning null does nothing.
							_menuItem.UnsetRelatedEntity(this, "OrderDet");
						}
					}
					else
					{
						// Reassigning the same instance is skipped, so no detach-and-reattach
						// cycle is triggered.
						if(!object.ReferenceEquals(_menuItem, value))
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderDet");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'OrderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				// This follows the same rule as MenuItem: while deserializing, only the local sync
				// is rebuilt and the related order is not called.
				if(this.IsDeserializing)
				{
					SetupSyncOrder(value);
				}
				else
				{
					// Clearing goes through the order's UnsetRelatedEntity, which calls back into
					// this entity to drop _order and reset OrderId.
					if(value==null)
					{
						if(_order != null)
						{
							_order.UnsetRelatedEntity(this, "OrderDet");
						}
					}
					else
					{
						// The new order registers this line by calling back into SetRelatedEntity,
						// which then sets up the sync on this side.
						if(!object.ReferenceEquals(_order, value))
						{
							((IEntity2)value).SetRelatedEntity(this, "OrderDet");
						}
					}
				}
			}
		}

		/// <summary>Determines the place of this entity in the hierarchy as specified by the InheritanceHierarchyType enum</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Indicates if this instance represents a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the LLBLGen Pro RuntimeLibrary Type of this instance. For framework usage.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue {get { return (int)EllaLio.EntityType.OrderDetEntity; } }

		#region Included code

		#endregion
		
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related MenuItem entity over the MenuItemId of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoMenuItem() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			  // The filter uses the current MenuItemId value. On a new entity this is the type
			  // default until it is set, so the filter would look for 0.
			  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuItemFields.MenuItemId, null, ComparisonOperator.Equal, this.MenuItemId));
			return bucket;
		}
	
		/// <summary>Creates a new IRelationPredicateBucket which filters the related Order entity over the OrderId of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrder() {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			  // This likewise uses the current OrderId. Build the filter only after the foreign
			  // key is set.
			  bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
		
		/// <summary>Creates the entity fields object for this type.</summary>
		/// <remarks>Used by internal usage only.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.OrderDetEntity);
		}
 

		/// <summary>Creates a new ITypeDefaultValue instance. Is used by Dependency Injection.</summary>
		/// <returns>a new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new entity factory instance for the entity of this object instance.</summary>
		/// <returns>Entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderDetEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue which are marked as dirty and are empty.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections (Empty collections are skipped)</summary>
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

		/// <summary>Gets a list of related data of this entity. The name of the property in this entity is mapped onto the instance of the object which is present. All members are set.</summary>
		/// <returns>Dictionary with the object and it's name</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, Object> toReturn = new Dictionary<string, Object>();
			// Both keys are always present, with null values when the related entity is not
			// loaded.
			toReturn.Add("MenuItem", _menuItem);
			toReturn.Add("Order", _order);
			return toReturn;
		}
 
		/// <summary> Adds the internals to the active context, if the active context is a UnitOfWork.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._menuItem != null)
			{
				// Only related entities already attached are put into this entity's context.
				// Attaching them later does not add them.
				this._menuItem.ActiveContext = this.ActiveContext;
			}
			if(this._order != null)
			{
				this._order.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._menuItem = null;
			this._order = null;

	
			// Injection runs after the related members are reset, so injected values are not
			// overwritten by the resets above.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the custom property hashtables for the typed view and typed entity customm property hashtable support</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once per type from the static constructor. Every field gets an empty
			// dictionary, so lookups by field name never miss for these fifteen names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MenuItemAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AcfeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubTotalAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServedDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RefTransactionDetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderCode", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _menuItem</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMenuItem(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key reset only touches MenuItemId, so clearing the menu item leaves
			// OrderId untouched.
			this.PerformDesetupSyncRelatedEntity( _menuItem, new PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, signalRelatedEntity, "OrderDet", resetFKFields, new int[] { (int)OrderDetFieldIndex.MenuItemId } );
			// The field is cleared after the framework call, because that call still needs the old
			// instance to remove its handler and signal it.
			_menuItem = null;
		}
	
		/// <summary>setups the sync logic for member _menuItem</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenuItem(IEntity2 relatedEntity)
		{
			// This compares references. Passing the instance that is already attached leaves its
			// existing subscription in place instead of tearing it down and rebuilding it.
			if(_menuItem!=relatedEntity)
			{		
				// The old menu item is detached, signalled and its foreign key reset before the
				// new one is stored, so no handler stays attached to an entity that is no longer
				// related.
				DesetupSyncMenuItem(true, true);
				_menuItem = (MenuItemEntity)relatedEntity;
				// The empty array means no property change on the menu item is forwarded as a
				// change on this line.
				this.PerformSetupSyncRelatedEntity( _menuItem, new PropertyChangedEventHandler( OnMenuItemPropertyChanged ), "MenuItem", Relations.MenuItemEntityUsingMenuItemId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity. In this method the entity which has sent the notification is passed, together with the property change details.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event data object which holds the event data.</param>
		private void OnMenuItemPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _order</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only OrderId is reset here. A line dropped from its order keeps its menu item.
			this.PerformDesetupSyncRelatedEntity( _order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, signalRelatedEntity, "OrderDet", resetFKFields, new int[] { (int)OrderDetFieldIndex.OrderId } );
			_order = null;
		}
	
		/// <summary>setups the sync logic for member _order</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrder(IEntity2 relatedEntity)
		{
			// An attach to the same reference does nothing, so repeated SetRelatedEntity calls
			// from the order side are harmless.
			if(_order!=relatedEntity)
			{		
				// The previous order is detached first, so at most one order ever holds this line
				// through a sync handler.
				DesetupSyncOrder(true, true);
				_order = (OrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _order, new PropertyChangedEventHandler( OnOrderPropertyChanged ), "Order", Relations.OrderEntityUsingOrderId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity. In this method the entity which has sent the notification is passed, together with the property change details.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event data object which holds the event data.</param>
		private void OnOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderDetEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here. Fields must be in place before InitClassMembers, because
			// dependency injection and the completion hook may read them.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path through here marks the entity new, including the one that
			// takes a PK. Fetching it is what clears this flag.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			

			OnInitialized();

		}
		
		/// <summary>Checks if the current value for the field specified by the fieldindex parameter is NULL. Will use the Fields collection to find out the result.</summary>
		/// <param name="fieldIndex">the fieldindex of the field to check.</param>
		/// <returns>True if field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(OrderDetFieldIndex fieldIndex)
		{
			// This reads the Fields entry's IsNull flag, while TestCurrentFieldValueForNull asks
			// the base class about the current value. Which of the two a caller needs depends on
			// the question being asked.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Checks if the current value for the field specified by the fieldindex parameter is NULL. Will use the Fields collection to find out the result.</summary>
		/// <param name="fieldIndex">the fieldindex of the field to check.</param>
		/// <returns>True if field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(OrderDetFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Required for binary serialization support only. Do not use.</summary>
 		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This test must stay in step with the deserialization constructor. A mismatch would
			// make one side read values that the other side never wrote.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so a
				// deleted line does not carry its order or menu item across serialization.
				info.AddValue("_menuItem", (!this.MarkedForDeletion?_menuItem:null));
				info.AddValue("_order", (!this.MarkedForDeletion?_order:null));
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is added after the related entities in both serialization modes, so
			// fast mode still carries the field values.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the OrderDetEntity.</summary>
		/// <returns>A list of all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new OrderDetRelations().GetAllRelations();
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomTypeFunctionality
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Property Hashtable Setup		
		#endregion

		#region Included Code

		#endregion
		
	}
}
