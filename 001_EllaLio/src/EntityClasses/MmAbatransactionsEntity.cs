using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MmAbatransactions'.<br /><br />
	/// 
	/// </summary>
	[Serializable]
	public class MmAbatransactionsEntity : CommonEntityBase, ISerializable
	{
		private SelveTixTypeEntity _selveTixType;
		private SchoolEntity _school;
		private ShopEntity _shop;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name SelveTixType</summary>
			public static readonly string SelveTixType = "SelveTixType";
			/// <summary>Member name School</summary>
			public static readonly string School = "School";
			/// <summary>Member name Shop</summary>
			public static readonly string Shop = "Shop";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static MmAbatransactionsEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public MmAbatransactionsEntity() : base("MmAbatransactionsEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The framework will modify the fields object passed in!</remarks>
		public MmAbatransactionsEntity(IEntityFields2 fields) : base("MmAbatransactionsEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmAbatransactionsEntity</param>
		public MmAbatransactionsEntity(IValidator validator) : base("MmAbatransactionsEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="schoolId">PK value for MmAbatransactions which data should be fetched into this MmAbatransactions object</param>
		/// <param name="shopId">PK value for MmAbatransactions which data should be fetched into this MmAbatransactions object</param>
		public MmAbatransactionsEntity(System.Int32 schoolId, System.Int32 shopId) : base("MmAbatransactionsEntity")
		{
			// The key values are set after field initialization, because InitClassEmpty replaces
			// the fields object. This constructor only assigns SchoolId and ShopId, and the entity
			// stays marked as new.
			InitClassEmpty(null, CreateFields());
			// Setting SchoolId here goes through SetValue, so the foreign key change handler runs.
			// No School is attached yet, so there is nothing to detach.
			SchoolId = schoolId;
			ShopId = shopId;
		}

		/// <summary> CTor</summary>
		/// <param name="schoolId">PK value for MmAbatransactions which data should be fetched into this MmAbatransactions object</param>
		/// <param name="shopId">PK value for MmAbatransactions which data should be fetched into this MmAbatransactions object</param>
		/// <param name="validator">The custom validator object for this MmAbatransactionsEntity</param>
		public MmAbatransactionsEntity(System.Int32 schoolId, System.Int32 shopId, IValidator validator) : base("MmAbatransactionsEntity")
		{
			InitClassEmpty(validator, CreateFields());
			SchoolId = schoolId;
			ShopId = shopId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MmAbatransactionsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Deserialization restores the three related entities only when the serializer is
				// not in Fast mode, which mirrors GetObjectData, where they are written only under
				// that same condition. Reading a key that was never written would fail, so the
				// condition in both places has to stay in step.
				_selveTixType = (SelveTixTypeEntity)info.GetValue("_selveTixType", typeof(SelveTixTypeEntity));
				if(_selveTixType!=null)
				{
					// The AfterSave handler is hooked up again for each restored related entity,
					// because event subscriptions are not carried across serialization. This
					// entity's OnEntityAfterSave then runs again after that related entity is
					// saved.
					_selveTixType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_school = (SchoolEntity)info.GetValue("_school", typeof(SchoolEntity));
				if(_school!=null)
				{
					_school.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_shop = (ShopEntity)info.GetValue("_shop", typeof(ShopEntity));
				if(_shop!=null)
				{
					_shop.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all three references are restored, so the framework sees
				// the complete object graph. Fast mode skips this block and leaves fixup to the
				// base constructor.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value means the cached related entity no longer matches. That
			// entity is detached and signalled, but the key fields are not reset (false), because
			// the new value must stay.
			switch((MmAbatransactionsFieldIndex)fieldIndex)
			{
				case MmAbatransactionsFieldIndex.SchoolId:
					// For example, when SchoolId changes from 5 to 7, the cached School object,
					// which has id 5, is dropped. School then reads null until an entity with id 7
					// is assigned or fetched.
					DesetupSyncSchool(true, false);
					break;
				case MmAbatransactionsFieldIndex.ShopId:
					DesetupSyncShop(true, false);
					break;
				case MmAbatransactionsFieldIndex.ServiceTypeId:
					DesetupSyncSelveTixType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "SelveTixType":
					this.SelveTixType = (SelveTixTypeEntity)entity;
					break;
				case "School":
					this.School = (SchoolEntity)entity;
					break;
				case "Shop":
					this.Shop = (ShopEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of Type 'fieldName'. Used by prefetch path logic.</summary>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity with a field of Type 'fieldName'. Used by prefetch path logic.</summary>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SelveTixType":
					toReturn.Add(MmAbatransactionsEntity.Relations.SelveTixTypeEntityUsingServiceTypeId);
					break;
				case "School":
					toReturn.Add(MmAbatransactionsEntity.Relations.SchoolEntityUsingSchoolId);
					break;
				case "Shop":
					toReturn.Add(MmAbatransactionsEntity.Relations.ShopEntityUsingShopId);
					break;
				default:
					break;
			}
			return toReturn;
		}






		/// <summary>Checks if fetching or deserialization is in progress. If so, it will perform the OneWayRelations check</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays at zero and the check
			// always falls through to the base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(numberOfOneWayRelations > 0)
				return true;
			else
				return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SelveTixType":
					SetupSyncSelveTixType(relatedEntity);
					break;
				case "School":
					SetupSyncSchool(relatedEntity);
					break;
				case "Shop":
					SetupSyncShop(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. Can also signal this related entity it's unset so the reference is properly unset there as well if signalRelatedEntityManyToOne is true</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SelveTixType":
					// Unset keeps the related entity uninformed (false), because the other side
					// starts this call. It does reset the foreign key field, so ServiceTypeId no
					// longer points at the removed entity.
					DesetupSyncSelveTixType(false, true);
					break;
				case "School":
					DesetupSyncSchool(false, true);
					break;
				case "Shop":
					DesetupSyncShop(false, true);
					break;
				default:
					break;
			}
		}
	
		/// <summary> Determines which depending related entities (entities which have to be saved after this entity is saved) are available, and returns a list with them.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, since it is only ever the many side of its three
			// many-to-one relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Determines which dependent related entities (entities which have to be saved before this entity is saved) are available, and returns a list with them.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The three related entities are returned as dependents, so a recursive save writes
			// them before this row. This entity's SchoolId, ShopId and ServiceTypeId take their
			// values from their primary keys, so those keys must exist first.
			if(_selveTixType!=null)
			{
				toReturn.Add(_selveTixType);
			}
			if(_school!=null)
			{
				toReturn.Add(_school);
			}
			if(_shop!=null)
			{
				toReturn.Add(_shop);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with entity collection objects, which are all member variables of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion. A
				// deleted settlement record therefore does not carry its school, shop or service
				// type across serialization.
				info.AddValue("_selveTixType", (!this.MarkedForDeletion?_selveTixType:null));
				info.AddValue("_school", (!this.MarkedForDeletion?_school:null));
				info.AddValue("_shop", (!this.MarkedForDeletion?_shop:null));
			}

			// The base data is written after the related-entity values in every mode. The
			// deserialization constructor calls the base first, which reads its own keys by name,
			// so the order of AddValue calls does not matter.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Tests the original field value type against null, returns false if it's not nullable.</summary>
		/// <param name="fieldIndex">field index to test</param>
		/// <returns>true if field type is nullable and the current original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmAbatransactionsFieldIndex fieldIndex)
		{
			// Despite its name, this method reads the field's IsNull state rather than a separate
			// original value.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Tests the current field value type against null, returns false if it's not nullable.</summary>
		/// <param name="fieldIndex">field index to test</param>
		/// <returns>true if field type is nullable and the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MmAbatransactionsFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all IEntityRelation objects for relations of this entity with a related entity.</summary>
		/// <remarks>Used for projections only.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new MmAbatransactionsRelations().GetAllRelations();
		}

		/// <summary> Retrieves all related entities of type 'SelveTixTypeEntity' using relation 'MmAbatransactions_.SelveTixTypeEntityUsingServiceTypeId'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSelveTixType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses this entity's current ServiceTypeId, so it matches at most one
			// service type row, because that field is its key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SelveTixTypeFields.ServiceTypeId, null, ComparisonOperator.Equal, this.ServiceTypeId));

			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'SchoolEntity' using relation 'MmAbatransactions_.SchoolEntityUsingSchoolId'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSchool()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SchoolFields.SchoolId, null, ComparisonOperator.Equal, this.SchoolId));

			return bucket;
		}

		/// <summary> Retrieves all related entities of type 'ShopEntity' using relation 'MmAbatransactions_.ShopEntityUsingShopId'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoShop()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ShopFields.ShopId, null, ComparisonOperator.Equal, this.ShopId));

			return bucket;
		}
		/// <summary>
		/// Creates the Fields object for this type. 
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmAbatransactionsEntity);		
		}

		/// <summary>
		/// Creates a new instance of the ITypeDefaultValueProvider implementation used by this Entity class.
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MmAbatransactionsEntityFactory));
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MmAbatransactionsRelations Relations
		{
			// Each read builds a new relations object, so callers never share or change a common
			// instance.
			get	{ return new MmAbatransactionsRelations(); }
		}

		/// <summary> Stores all custom properties for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {  return _customProperties; }
		}

		/// <summary> Gets the prefetch path element of the SelveTixType entity</summary>
		public static IPrefetchPathElement2 PrefetchPathSelveTixType
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for
			// "SelveTixType". An unknown name would return an empty collection, and indexing it
			// would throw.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SelveTixTypeEntityFactory))) , (IEntityRelation)GetRelationsForField("SelveTixType")[0], (int)EllaLio.EntityType.MmAbatransactionsEntity, (int)EllaLio.EntityType.SelveTixTypeEntity, 0, null, null, null, null, "SelveTixType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path element of the School entity</summary>
		public static IPrefetchPathElement2 PrefetchPathSchool
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SchoolEntityFactory))) , (IEntityRelation)GetRelationsForField("School")[0], (int)EllaLio.EntityType.MmAbatransactionsEntity, (int)EllaLio.EntityType.SchoolEntity, 0, null, null, null, null, "School", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the prefetch path element of the Shop entity</summary>
		public static IPrefetchPathElement2 PrefetchPathShop
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ShopEntityFactory))) , (IEntityRelation)GetRelationsForField("Shop")[0], (int)EllaLio.EntityType.MmAbatransactionsEntity, (int)EllaLio.EntityType.ShopEntity, 0, null, null, null, null, "Shop", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns the custom properties hashtable which is available for every object of this typ. So it's not depending on a specific instance of this type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets all field->custom property hashtables of type dictionary, which represent all custom properties for all fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {  return _fieldsCustomProperties; }
		}

		/// <summary> Returns the custom properties hashtable which is available for every object of this typ. So it's not depending on a specific instance of this type</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets field SchoolId<br/><br/></summary>
		public virtual System.Int32 SchoolId
		{
			// True makes the field's value be returned even when it is null, cast to a
			// non-nullable Int32. This is used by the key and amount getters.
			get { return (System.Int32)GetValue((int)MmAbatransactionsFieldIndex.SchoolId, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.SchoolId, value);}
		}

		/// <summary> Gets / sets field ShopId<br/><br/></summary>
		public virtual System.Int32 ShopId
		{
			get { return (System.Int32)GetValue((int)MmAbatransactionsFieldIndex.ShopId, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.ShopId, value);}
		}

		/// <summary> Gets / sets field FromDate<br/><br/></summary>
		public virtual System.DateTime FromDate
		{
			get { return (System.DateTime)GetValue((int)MmAbatransactionsFieldIndex.FromDate, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.FromDate, value);}
		}

		/// <summary> Gets / sets field ToDate<br/><br/></summary>
		public virtual System.DateTime ToDate
		{
			get { return (System.DateTime)GetValue((int)MmAbatransactionsFieldIndex.ToDate, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.ToDate, value);}
		}

		/// <summary> Gets / sets field ServiceTypeId<br/><br/></summary>
		public virtual System.Int32 ServiceTypeId
		{
			get { return (System.Int32)GetValue((int)MmAbatransactionsFieldIndex.ServiceTypeId, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.ServiceTypeId, value);}
		}

		/// <summary> Gets / sets field TopupsPos<br/><br/></summary>
		public virtual Nullable<System.Decimal> TopupsPos
		{
			// False is passed here, and the Nullable<Decimal> cast lets a database NULL come back
			// as null instead of failing.
			get { return (Nullable<System.Decimal>)GetValue((int)MmAbatransactionsFieldIndex.TopupsPos, false); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.TopupsPos, value);}
		}

		/// <summary> Gets / sets field TopupsWeb<br/><br/></summary>
		public virtual Nullable<System.Decimal> TopupsWeb
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmAbatransactionsFieldIndex.TopupsWeb, false); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.TopupsWeb, value);}
		}

		/// <summary> Gets / sets field CashSalesAmt<br/><br/></summary>
		public virtual System.Decimal CashSalesAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.CashSalesAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.CashSalesAmt, value);}
		}

		/// <summary> Gets / sets field CashSalesAmtWeb<br/><br/></summary>
		public virtual Nullable<System.Decimal> CashSalesAmtWeb
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmAbatransactionsFieldIndex.CashSalesAmtWeb, false); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.CashSalesAmtWeb, value);}
		}

		/// <summary> Gets / sets field OnlineSalesAmt<br/><br/></summary>
		public virtual System.Decimal OnlineSalesAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.OnlineSalesAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.OnlineSalesAmt, value);}
		}

		/// <summary> Gets / sets field OnlineSalesAmtWeb<br/><br/></summary>
		public virtual Nullable<System.Decimal> OnlineSalesAmtWeb
		{
			get { return (Nullable<System.Decimal>)GetValue((int)MmAbatransactionsFieldIndex.OnlineSalesAmtWeb, false); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.OnlineSalesAmtWeb, value);}
		}

		/// <summary> Gets / sets field CashFeePerc<br/><br/></summary>
		public virtual System.Decimal CashFeePerc
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.CashFeePerc, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.CashFeePerc, value);}
		}

		/// <summary> Gets / sets field OnlineFeePerc<br/><br/></summary>
		public virtual System.Decimal OnlineFeePerc
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.OnlineFeePerc, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.OnlineFeePerc, value);}
		}

		/// <summary> Gets / sets field CashFeeAmt<br/><br/></summary>
		public virtual System.Decimal CashFeeAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.CashFeeAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.CashFeeAmt, value);}
		}

		/// <summary> Gets / sets field OnlineFeeAmt<br/><br/></summary>
		public virtual System.Decimal OnlineFeeAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.OnlineFeeAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.OnlineFeeAmt, value);}
		}

		/// <summary> Gets / sets field WeeklyFeeAmt<br/><br/></summary>
		public virtual System.Decimal WeeklyFeeAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.WeeklyFeeAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.WeeklyFeeAmt, value);}
		}

		/// <summary> Gets / sets field OneOffFeeAmt<br/><br/></summary>
		public virtual System.Decimal OneOffFeeAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.OneOffFeeAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.OneOffFeeAmt, value);}
		}

		/// <summary> Gets / sets field TotalFeeAmt<br/><br/></summary>
		public virtual System.Decimal TotalFeeAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.TotalFeeAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.TotalFeeAmt, value);}
		}

		/// <summary> Gets / sets field RecDiff<br/><br/></summary>
		public virtual System.Decimal RecDiff
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.RecDiff, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.RecDiff, value);}
		}

		/// <summary> Gets / sets field NetSettlementAmt<br/><br/></summary>
		public virtual System.Decimal NetSettlementAmt
		{
			get { return (System.Decimal)GetValue((int)MmAbatransactionsFieldIndex.NetSettlementAmt, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.NetSettlementAmt, value);}
		}

		/// <summary> Gets / sets field InvoiceNumber<br/><br/></summary>
		public virtual Nullable<System.Int32> InvoiceNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)MmAbatransactionsFieldIndex.InvoiceNumber, false); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.InvoiceNumber, value);}
		}

		/// <summary> Gets / sets field IsEmailInvPdf<br/><br/></summary>
		public virtual System.Boolean IsEmailInvPdf
		{
			get { return (System.Boolean)GetValue((int)MmAbatransactionsFieldIndex.IsEmailInvPdf, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.IsEmailInvPdf, value);}
		}

		/// <summary> Gets / sets field IsExported<br/><br/></summary>
		public virtual System.Boolean IsExported
		{
			get { return (System.Boolean)GetValue((int)MmAbatransactionsFieldIndex.IsExported, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.IsExported, value);}
		}

		/// <summary> Gets / sets field RunDate<br/><br/></summary>
		public virtual System.DateTime RunDate
		{
			get { return (System.DateTime)GetValue((int)MmAbatransactionsFieldIndex.RunDate, true); }
			set	{ SetValue((int)MmAbatransactionsFieldIndex.RunDate, value);}
		}

		/// <summary> Gets / sets related entity of type 'SelveTixTypeEntity' which has to be set using a fetch action earlier. If not set, ServiceTypeId is 0.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SelveTixTypeEntity SelveTixType
		{
			get
			{
				return _selveTixType;
			}
			set
			{
				// While deserializing, the reference is wired directly, with no signal to the
				// other side. The related entity is being rebuilt at the same time and must not be
				// notified midway.
				if(this.IsDeserializing)
				{
					SetupSyncSelveTixType(value);
				}
				else
				{
					// Assigning null asks the current related entity to unset this entity. That
					// call leads back to UnsetRelatedEntity here, which clears the field and the
					// foreign key. When nothing is set, assigning null does nothing.
					if(value==null)
					{
						if(_selveTixType != null)
						{
							_selveTixType.UnsetRelatedEntity(this, "MmAbatransactions");
						}
					}
					else
					{
						// Assigning a new entity goes through the related entity's
						// SetRelatedEntity, so both sides are updated together. Assigning the same
						// instance again is skipped to avoid resyncing.
						if(_selveTixType!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmAbatransactions");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SchoolEntity' which has to be set using a fetch action earlier. If not set, SchoolId is 0.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SchoolEntity School
		{
			get
			{
				return _school;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSchool(value);
				}
				else
				{
					// This works like the SelveTixType setter: null unsets through the current
					// School, and a different instance syncs through the new one.
					if(value==null)
					{
						if(_school != null)
						{
							_school.UnsetRelatedEntity(this, "MmAbatransactions");
						}
					}
					else
					{
						if(_school!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmAbatransactions");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ShopEntity' which has to be set using a fetch action earlier. If not set, ShopId is 0.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ShopEntity Shop
		{
			get
			{
				return _shop;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncShop(value);
				}
				else
				{
					// This works like the SelveTixType setter: null unsets through the current
					// Shop, and a different instance syncs through the new one.
					if(value==null)
					{
						if(_shop != null)
						{
							_shop.UnsetRelatedEntity(this, "MmAbatransactions");
						}
					}
					else
					{
						if(_shop!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "MmAbatransactions");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets whether or not this entity is a subtype </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the type of this entity instance, regardless of its in a hierarchy or not. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EllaLio.EntityType.MmAbatransactionsEntity; } }
		#endregion

		/// <summary>
		/// Adds the member entity collections of this entity to the queue passed in.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// Gets the member entity collections of this entity from the queue passed in.
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines if this entity has any populated entity collections as member variable of this entity
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the queue with the entitycollections to fetch as a prefetch query
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The entity required/optional information queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Returns a Dictionary with the Entity that is associated with this Entity with the Key being the Member Variable name. If there are no associated entities it will return an empty Dictionary, not a null object.
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, with a null value when no related entity is
			// loaded, so callers can index by name without checking.
			toReturn.Add("SelveTixType", _selveTixType);
			toReturn.Add("School", _school);
			toReturn.Add("Shop", _shop);
			return toReturn;
		}

		/// <summary> Adds the internals of this entity object to a passed in context, so they can be stored/retrieved.
		/// They will be added under the key "[Type.FullName]_[ObjectId]"</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are loaded are moved into this entity's active context.
			// Null references are skipped.
			if(_selveTixType!=null)
			{
				_selveTixType.ActiveContext = base.ActiveContext;
			}
			if(_school!=null)
			{
				_school.ActiveContext = base.ActiveContext;
			}
			if(_shop!=null)
			{
				_shop.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes all class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related references start as null, so a new entity has no School, Shop or
			// SelveTixType until one is set or fetched.
			_selveTixType = null;
			_school = null;
			_shop = null;

			// Dependency injection runs after the members are reset and before the completion
			// hook, so injected values are not cleared.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes all hashtable containing custom entity property hashtables mapped onto field names</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary. A lookup in FieldsCustomProperties
			// by field name then never misses, even though the dictionaries hold no entries.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TopupsPos", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TopupsWeb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashSalesAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashSalesAmtWeb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineSalesAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineSalesAmtWeb", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashFeePerc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineFeePerc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CashFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnlineFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WeeklyFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OneOffFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalFeeAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecDiff", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NetSettlementAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsEmailInvPdf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsExported", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RunDate", fieldHashtable);
		}
				
		/// <summary> Removes the sync logic for member _selveTixType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSelveTixType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_selveTixType, new PropertyChangedEventHandler( OnSelveTixTypePropertyChanged ), "SelveTixType", MmAbatransactionsEntity.Relations.SelveTixTypeEntityUsingServiceTypeId, true, signalRelatedEntity, "MmAbatransactions", resetFKFields, new int[] { (int)MmAbatransactionsFieldIndex.ServiceTypeId } );
			// The field is cleared after the base call, because the base call needs the old
			// instance to remove the PropertyChanged handler.
			_selveTixType = null;
		}

		/// <summary> setups the sync logic for member _selveTixType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSelveTixType(IEntity2 relatedEntity)
		{
			// A reference that is already current is left untouched, which avoids an unsubscribe
			// and resubscribe cycle and a needless reset of the foreign key field.
			if(_selveTixType!=relatedEntity)
			{		
				// The old entity is detached and signalled, and ServiceTypeId is reset, before the
				// new one is stored. Setup then copies the new entity's key into ServiceTypeId.
				DesetupSyncSelveTixType(true, true);
				_selveTixType = (SelveTixTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _selveTixType, new PropertyChangedEventHandler( OnSelveTixTypePropertyChanged ), "SelveTixType", MmAbatransactionsEntity.Relations.SelveTixTypeEntityUsingServiceTypeId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity of type 'SelveTixTypeEntity'. These events are propagated with this entity if this entity is contained in the same UnitOfWork as the entity raising the event.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the name of the property which changed</param>
		private void OnSelveTixTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is handled, so its change notifications have no
			// effect on this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _school</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSchool(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base call, because the base call needs the old
			// instance to remove the handler and reset SchoolId.
			base.PerformDesetupSyncRelatedEntity(_school, new PropertyChangedEventHandler( OnSchoolPropertyChanged ), "School", MmAbatransactionsEntity.Relations.SchoolEntityUsingSchoolId, true, signalRelatedEntity, "MmAbatransactions", resetFKFields, new int[] { (int)MmAbatransactionsFieldIndex.SchoolId } );
			_school = null;
		}

		/// <summary> setups the sync logic for member _school</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSchool(IEntity2 relatedEntity)
		{
			if(_school!=relatedEntity)
			{		
				// The old School is detached and SchoolId is reset before the new one is wired.
				// Setup then fills SchoolId from the new entity's key.
				DesetupSyncSchool(true, true);
				_school = (SchoolEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _school, new PropertyChangedEventHandler( OnSchoolPropertyChanged ), "School", MmAbatransactionsEntity.Relations.SchoolEntityUsingSchoolId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity of type 'SchoolEntity'. These events are propagated with this entity if this entity is contained in the same UnitOfWork as the entity raising the event.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the name of the property which changed</param>
		private void OnSchoolPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _shop</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncShop(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base call, because the base call needs the old
			// instance to remove the handler and reset ShopId.
			base.PerformDesetupSyncRelatedEntity(_shop, new PropertyChangedEventHandler( OnShopPropertyChanged ), "Shop", MmAbatransactionsEntity.Relations.ShopEntityUsingShopId, true, signalRelatedEntity, "MmAbatransactions", resetFKFields, new int[] { (int)MmAbatransactionsFieldIndex.ShopId } );
			_shop = null;
		}

		/// <summary> setups the sync logic for member _shop</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncShop(IEntity2 relatedEntity)
		{
			if(_shop!=relatedEntity)
			{		
				// The old Shop is detached and ShopId is reset before the new one is wired. Setup
				// then fills ShopId from the new entity's key.
				DesetupSyncShop(true, true);
				_shop = (ShopEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _shop, new PropertyChangedEventHandler( OnShopPropertyChanged ), "Shop", MmAbatransactionsEntity.Relations.ShopEntityUsingShopId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events of related entity of type 'ShopEntity'. These events are propagated with this entity if this entity is contained in the same UnitOfWork as the entity raising the event.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the name of the property which changed</param>
		private void OnShopPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes this entity instance</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields are assigned before IsNew and the validator, and InitClassMembers runs
			// last. OnInitializing and OnInitialized bracket this whole sequence for hook code.
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	}
}
