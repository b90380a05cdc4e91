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
	/// <summary>Entity class which represents the entity 'Student'.</summary>
	[Serializable]
	public class StudentEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity> _mmParentStudent;
		private EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity> _mmStudentSnack;
		private EllaLio.HelperClasses.EntityCollection<OrderEntity> _order;
		private EllaLio.HelperClasses.EntityCollection<StudentAccountEntity> _studentAccount;
		private EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity> _studentAllergy;
		private EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity> _studentBannedItems;
		private EllaLio.HelperClasses.EntityCollection<StudentDetEntity> _studentDet;
		private EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity> _studentSchoolTransfer;
		private EllaLio.HelperClasses.EntityCollection<AccountEntity> _accountCollectionViaStudentAccount;
		private EllaLio.HelperClasses.EntityCollection<AllergenEntity> _allergenCollectionViaStudentAllergy;
		private EllaLio.HelperClasses.EntityCollection<MmParentEntity> _mmParentCollectionViaStudentSchoolTransfer;
		private EllaLio.HelperClasses.EntityCollection<MmParentEntity> _mmParentCollectionViaMmParentStudent;
		private ClassEntity _class;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of navigators as defined in the entity model</summary>
		public static class MemberNames
		{
			/// <summary>Member name Class</summary>
			public static readonly string Class = "Class";
			/// <summary>Member name MmParentStudent</summary>
			public static readonly string MmParentStudent = "MmParentStudent";
			/// <summary>Member name MmStudentSnack</summary>
			public static readonly string MmStudentSnack = "MmStudentSnack";
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name StudentAccount</summary>
			public static readonly string StudentAccount = "StudentAccount";
			/// <summary>Member name StudentAllergy</summary>
			public static readonly string StudentAllergy = "StudentAllergy";
			/// <summary>Member name StudentBannedItems</summary>
			public static readonly string StudentBannedItems = "StudentBannedItems";
			/// <summary>Member name StudentDet</summary>
			public static readonly string StudentDet = "StudentDet";
			/// <summary>Member name StudentSchoolTransfer</summary>
			public static readonly string StudentSchoolTransfer = "StudentSchoolTransfer";
			/// <summary>Member name AccountCollectionViaStudentAccount</summary>
			public static readonly string AccountCollectionViaStudentAccount = "AccountCollectionViaStudentAccount";
			/// <summary>Member name AllergenCollectionViaStudentAllergy</summary>
			public static readonly string AllergenCollectionViaStudentAllergy = "AllergenCollectionViaStudentAllergy";
			/// <summary>Member name MmParentCollectionViaStudentSchoolTransfer</summary>
			public static readonly string MmParentCollectionViaStudentSchoolTransfer = "MmParentCollectionViaStudentSchoolTransfer";
			/// <summary>Member name MmParentCollectionViaMmParentStudent</summary>
			public static readonly string MmParentCollectionViaMmParentStudent = "MmParentCollectionViaMmParentStudent";
		}
		
		#region Static Constructor
		
		static StudentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary> CTor</summary>
		public StudentEntity():base("StudentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="StudentEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public StudentEntity(IEntityFields2 fields):base("StudentEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>Initializes a new instance of the <see cref="StudentEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this StudentEntity</param>
		public StudentEntity(IValidator validator):base("StudentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="studentId">PK value for Student which data should be fetched into this Student object</param>
		public StudentEntity(System.Int32 studentId):base("StudentEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.StudentId = studentId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="studentId">PK value for Student which data should be fetched into this Student object</param>
		/// <param name="validator">The custom validator object for this StudentEntity</param>
		public StudentEntity(System.Int32 studentId, IValidator validator):base("StudentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.StudentId = studentId;
		}

		/// <summary> Protected constructor, for deserialization only</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected StudentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._mmParentStudent = (EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>)info.GetValue("_mmParentStudent", typeof(EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>));
				this._mmStudentSnack = (EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity>)info.GetValue("_mmStudentSnack", typeof(EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity>));
				this._order = (EllaLio.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_order", typeof(EllaLio.HelperClasses.EntityCollection<OrderEntity>));
				this._studentAccount = (EllaLio.HelperClasses.EntityCollection<StudentAccountEntity>)info.GetValue("_studentAccount", typeof(EllaLio.HelperClasses.EntityCollection<StudentAccountEntity>));
				this._studentAllergy = (EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>)info.GetValue("_studentAllergy", typeof(EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>));
				this._studentBannedItems = (EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity>)info.GetValue("_studentBannedItems", typeof(EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity>));
				this._studentDet = (EllaLio.HelperClasses.EntityCollection<StudentDetEntity>)info.GetValue("_studentDet", typeof(EllaLio.HelperClasses.EntityCollection<StudentDetEntity>));
				this._studentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>)info.GetValue("_studentSchoolTransfer", typeof(EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>));
				this._accountCollectionViaStudentAccount = (EllaLio.HelperClasses.EntityCollection<AccountEntity>)info.GetValue("_accountCollectionViaStudentAccount", typeof(EllaLio.HelperClasses.EntityCollection<AccountEntity>));
				this._allergenCollectionViaStudentAllergy = (EllaLio.HelperClasses.EntityCollection<AllergenEntity>)info.GetValue("_allergenCollectionViaStudentAllergy", typeof(EllaLio.HelperClasses.EntityCollection<AllergenEntity>));
				this._mmParentCollectionViaStudentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<MmParentEntity>)info.GetValue("_mmParentCollectionViaStudentSchoolTransfer", typeof(EllaLio.HelperClasses.EntityCollection<MmParentEntity>));
				this._mmParentCollectionViaMmParentStudent = (EllaLio.HelperClasses.EntityCollection<MmParentEntity>)info.GetValue("_mmParentCollectionViaMmParentStudent", typeof(EllaLio.HelperClasses.EntityCollection<MmParentEntity>));
				this._class = (ClassEntity)info.GetValue("_class", typeof(ClassEntity));
				if(this._class!=null)
				{
					this._class.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((StudentFieldIndex)fieldIndex)
			{
				case StudentFieldIndex.ClassId:
					DesetupSyncClass(true, false);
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
			return EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Class":
					this.Class = (ClassEntity)entity;
					break;
				case "MmParentStudent":
					this.MmParentStudent.Add((MmParentStudentEntity)entity);
					break;
				case "MmStudentSnack":
					this.MmStudentSnack.Add((MmStudentSnackEntity)entity);
					break;
				case "Order":
					this.Order.Add((OrderEntity)entity);
					break;
				case "StudentAccount":
					this.StudentAccount.Add((StudentAccountEntity)entity);
					break;
				case "StudentAllergy":
					this.StudentAllergy.Add((StudentAllergyEntity)entity);
					break;
				case "StudentBannedItems":
					this.StudentBannedItems.Add((StudentBannedItemsEntity)entity);
					break;
				case "StudentDet":
					this.StudentDet.Add((StudentDetEntity)entity);
					break;
				case "StudentSchoolTransfer":
					this.StudentSchoolTransfer.Add((StudentSchoolTransferEntity)entity);
					break;
				case "AccountCollectionViaStudentAccount":
					this.AccountCollectionViaStudentAccount.IsReadOnly = false;
					this.AccountCollectionViaStudentAccount.Add((AccountEntity)entity);
					this.AccountCollectionViaStudentAccount.IsReadOnly = true;
					break;
				case "AllergenCollectionViaStudentAllergy":
					this.AllergenCollectionViaStudentAllergy.IsReadOnly = false;
					this.AllergenCollectionViaStudentAllergy.Add((AllergenEntity)entity);
					this.AllergenCollectionViaStudentAllergy.IsReadOnly = true;
					break;
				case "MmParentCollectionViaStudentSchoolTransfer":
					this.MmParentCollectionViaStudentSchoolTransfer.IsReadOnly = false;
					this.MmParentCollectionViaStudentSchoolTransfer.Add((MmParentEntity)entity);
					this.MmParentCollectionViaStudentSchoolTransfer.IsReadOnly = true;
					break;
				case "MmParentCollectionViaMmParentStudent":
					this.MmParentCollectionViaMmParentStudent.IsReadOnly = false;
					this.MmParentCollectionViaMmParentStudent.Add((MmParentEntity)entity);
					this.MmParentCollectionViaMmParentStudent.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity with a particular fieldname. Used for prefetchpath logic.</summary>
		/// <param name="fieldName">Fieldname.</param>
		/// <returns>RelationCollection.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
				
		/// <summary> Gets the relations of this entity with a particular fieldname. Used for prefetchpath logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Related RelationCollection</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				case "Class":
					toReturn.Add(Relations.ClassEntityUsingClassId);
					break;
				case "MmParentStudent":
					toReturn.Add(Relations.MmParentStudentEntityUsingStudentId);
					break;
				case "MmStudentSnack":
					toReturn.Add(Relations.MmStudentSnackEntityUsingStudentId);
					break;
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingStudentId);
					break;
				case "StudentAccount":
					toReturn.Add(Relations.StudentAccountEntityUsingStudentId);
					break;
				case "StudentAllergy":
					toReturn.Add(Relations.StudentAllergyEntityUsingStudentId);
					break;
				case "StudentBannedItems":
					toReturn.Add(Relations.StudentBannedItemsEntityUsingStudentId);
					break;
				case "StudentDet":
					toReturn.Add(Relations.StudentDetEntityUsingStudentId);
					break;
				case "StudentSchoolTransfer":
					toReturn.Add(Relations.StudentSchoolTransferEntityUsingStudentId);
					break;
				case "AccountCollectionViaStudentAccount":
					toReturn.Add(Relations.StudentAccountEntityUsingStudentId, "StudentEntity__", "StudentAccount_", JoinHint.None);
					toReturn.Add(StudentAccountEntity.Relations.AccountEntityUsingAccountId, "StudentAccount_", string.Empty, JoinHint.None);
					break;
				case "AllergenCollectionViaStudentAllergy":
					toReturn.Add(Relations.StudentAllergyEntityUsingStudentId, "StudentEntity__", "StudentAllergy_", JoinHint.None);
					toReturn.Add(StudentAllergyEntity.Relations.AllergenEntityUsingAllergenId, "StudentAllergy_", string.Empty, JoinHint.None);
					break;
				case "MmParentCollectionViaStudentSchoolTransfer":
					toReturn.Add(Relations.StudentSchoolTransferEntityUsingStudentId, "StudentEntity__", "StudentSchoolTransfer_", JoinHint.None);
					toReturn.Add(StudentSchoolTransferEntity.Relations.MmParentEntityUsingParentId, "StudentSchoolTransfer_", string.Empty, JoinHint.None);
					break;
				case "MmParentCollectionViaMmParentStudent":
					toReturn.Add(Relations.MmParentStudentEntityUsingStudentId, "StudentEntity__", "MmParentStudent_", JoinHint.None);
					toReturn.Add(MmParentStudentEntity.Relations.MmParentEntityUsingParentId, "MmParentStudent_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is one way, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Class":
					SetupSyncClass(relatedEntity);
					break;
				case "MmParentStudent":
					this.MmParentStudent.Add((MmParentStudentEntity)relatedEntity);
					break;
				case "MmStudentSnack":
					this.MmStudentSnack.Add((MmStudentSnackEntity)relatedEntity);
					break;
				case "Order":
					this.Order.Add((OrderEntity)relatedEntity);
					break;
				case "StudentAccount":
					this.StudentAccount.Add((StudentAccountEntity)relatedEntity);
					break;
				case "StudentAllergy":
					this.StudentAllergy.Add((StudentAllergyEntity)relatedEntity);
					break;
				case "StudentBannedItems":
					this.StudentBannedItems.Add((StudentBannedItemsEntity)relatedEntity);
					break;
				case "StudentDet":
					this.StudentDet.Add((StudentDetEntity)relatedEntity);
					break;
				case "StudentSchoolTransfer":
					this.StudentSchoolTransfer.Add((StudentSchoolTransferEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Class":
					DesetupSyncClass(false, true);
					break;
				case "MmParentStudent":
					base.PerformRelatedEntityRemoval(this.MmParentStudent, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MmStudentSnack":
					base.PerformRelatedEntityRemoval(this.MmStudentSnack, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Order":
					base.PerformRelatedEntityRemoval(this.Order, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentAccount":
					base.PerformRelatedEntityRemoval(this.StudentAccount, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentAllergy":
					base.PerformRelatedEntityRemoval(this.StudentAllergy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentBannedItems":
					base.PerformRelatedEntityRemoval(this.StudentBannedItems, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentDet":
					base.PerformRelatedEntityRemoval(this.StudentDet, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentSchoolTransfer":
					base.PerformRelatedEntityRemoval(this.StudentSchoolTransfer, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_class!=null)
			{
				toReturn.Add(_class);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.MmParentStudent);
			toReturn.Add(this.MmStudentSnack);
			toReturn.Add(this.Order);
			toReturn.Add(this.StudentAccount);
			toReturn.Add(this.StudentAllergy);
			toReturn.Add(this.StudentBannedItems);
			toReturn.Add(this.StudentDet);
			toReturn.Add(this.StudentSchoolTransfer);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_mmParentStudent", ((_mmParentStudent!=null) && (_mmParentStudent.Count>0) && !this.MarkedForDeletion)?_mmParentStudent:null);
				info.AddValue("_mmStudentSnack", ((_mmStudentSnack!=null) && (_mmStudentSnack.Count>0) && !this.MarkedForDeletion)?_mmStudentSnack:null);
				info.AddValue("_order", ((_order!=null) && (_order.Count>0) && !this.MarkedForDeletion)?_order:null);
				info.AddValue("_studentAccount", ((_studentAccount!=null) && (_studentAccount.Count>0) && !this.MarkedForDeletion)?_studentAccount:null);
				info.AddValue("_studentAllergy", ((_studentAllergy!=null) && (_studentAllergy.Count>0) && !this.MarkedForDeletion)?_studentAllergy:null);
				info.AddValue("_studentBannedItems", ((_studentBannedItems!=null) && (_studentBannedItems.Count>0) && !this.MarkedForDeletion)?_studentBannedItems:null);
				info.AddValue("_studentDet", ((_studentDet!=null) && (_studentDet.Count>0) && !this.MarkedForDeletion)?_studentDet:null);
				info.AddValue("_studentSchoolTransfer", ((_studentSchoolTransfer!=null) && (_studentSchoolTransfer.Count>0) && !this.MarkedForDeletion)?_studentSchoolTransfer:null);
				info.AddValue("_accountCollectionViaStudentAccount", ((_accountCollectionViaStudentAccount!=null) && (_accountCollectionViaStudentAccount.Count>0) && !this.MarkedForDeletion)?_accountCollectionViaStudentAccount:null);
				info.AddValue("_allergenCollectionViaStudentAllergy", ((_allergenCollectionViaStudentAllergy!=null) && (_allergenCollectionViaStudentAllergy.Count>0) && !this.MarkedForDeletion)?_allergenCollectionViaStudentAllergy:null);
				info.AddValue("_mmParentCollectionViaStudentSchoolTransfer", ((_mmParentCollectionViaStudentSchoolTransfer!=null) && (_mmParentCollectionViaStudentSchoolTransfer.Count>0) && !this.MarkedForDeletion)?_mmParentCollectionViaStudentSchoolTransfer:null);
				info.AddValue("_mmParentCollectionViaMmParentStudent", ((_mmParentCollectionViaMmParentStudent!=null) && (_mmParentCollectionViaMmParentStudent.Count>0) && !this.MarkedForDeletion)?_mmParentCollectionViaMmParentStudent:null);
				info.AddValue("_class", (!this.MarkedForDeletion?_class:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static StudentRelations Relations
		{
			get	{ return new StudentRelations(); }
		}
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathMmParentStudent
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentStudentEntityFactory))), (IEntityRelation)GetRelationsForField("MmParentStudent")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.MmParentStudentEntity, 0, null, null, null, null, "MmParentStudent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathMmStudentSnack
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmStudentSnackEntityFactory))), (IEntityRelation)GetRelationsForField("MmStudentSnack")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.MmStudentSnackEntity, 0, null, null, null, null, "MmStudentSnack", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathOrder
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderEntityFactory))), (IEntityRelation)GetRelationsForField("Order")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStudentAccount
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentAccountEntityFactory))), (IEntityRelation)GetRelationsForField("StudentAccount")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.StudentAccountEntity, 0, null, null, null, null, "StudentAccount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStudentAllergy
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentAllergyEntityFactory))), (IEntityRelation)GetRelationsForField("StudentAllergy")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.StudentAllergyEntity, 0, null, null, null, null, "StudentAllergy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStudentBannedItems
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentBannedItemsEntityFactory))), (IEntityRelation)GetRelationsForField("StudentBannedItems")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.StudentBannedItemsEntity, 0, null, null, null, null, "StudentBannedItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStudentDet
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentDetEntityFactory))), (IEntityRelation)GetRelationsForField("StudentDet")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.StudentDetEntity, 0, null, null, null, null, "StudentDet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathStudentSchoolTransfer
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentSchoolTransferEntityFactory))), (IEntityRelation)GetRelationsForField("StudentSchoolTransfer")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.StudentSchoolTransferEntity, 0, null, null, null, null, "StudentSchoolTransfer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathAccountCollectionViaStudentAccount
		{
			get
			{
				IEntityRelation intermediateRelation = StudentEntity.Relations.StudentAccountEntityUsingStudentId;
				intermediateRelation.SetAliases(string.Empty, "StudentAccount_");
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<AccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AccountEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.AccountEntity, 0, null, null, StudentEntity.GetRelationsForField("AccountCollectionViaStudentAccount"), null, "AccountCollectionViaStudentAccount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathAllergenCollectionViaStudentAllergy
		{
			get
			{
				IEntityRelation intermediateRelation = StudentEntity.Relations.StudentAllergyEntityUsingStudentId;
				intermediateRelation.SetAliases(string.Empty, "StudentAllergy_");
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<AllergenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AllergenEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.AllergenEntity, 0, null, null, StudentEntity.GetRelationsForField("AllergenCollectionViaStudentAllergy"), null, "AllergenCollectionViaStudentAllergy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathMmParentCollectionViaStudentSchoolTransfer
		{
			get
			{
				IEntityRelation intermediateRelation = StudentEntity.Relations.StudentSchoolTransferEntityUsingStudentId;
				intermediateRelation.SetAliases(string.Empty, "StudentSchoolTransfer_");
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.MmParentEntity, 0, null, null, StudentEntity.GetRelationsForField("MmParentCollectionViaStudentSchoolTransfer"), null, "MmParentCollectionViaStudentSchoolTransfer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathMmParentCollectionViaMmParentStudent
		{
			get
			{
				IEntityRelation intermediateRelation = StudentEntity.Relations.MmParentStudentEntityUsingStudentId;
				intermediateRelation.SetAliases(string.Empty, "MmParentStudent_");
				return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentEntityFactory))), intermediateRelation, (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.MmParentEntity, 0, null, null, StudentEntity.GetRelationsForField("MmParentCollectionViaMmParentStudent"), null, "MmParentCollectionViaMmParentStudent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
#endif
		
#if !CF
		/// <summary> Creates a new PrefetchPathElement2 instance</summary>
		public static IPrefetchPathElement2 PrefetchPathClass
		{
			get	{ return new PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.ClassEntityFactory))), (IEntityRelation)GetRelationsForField("Class")[0], (int)EllaLio.EntityType.StudentEntity, (int)EllaLio.EntityType.ClassEntity, 0, null, null, null, null, "Class", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
#endif
		
		/// <summary> Returns the dictionary with custom properties for this Entity</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary> Returns the dictionary with custom properties for this Entity</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties;}
		}
		
		/// <summary> Returns the dictionary with the custom properties per field, with as Key the field name of the field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Returns the dictionary with the custom properties per field, with as Key the field name of the field.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The StudentId property of the Entity Student</summary>
		/// <remarks>PK, AllowNulls: false.</remarks>
		public virtual System.Int32 StudentId
		{
			get { return (System.Int32)GetValue((int)StudentFieldIndex.StudentId, true); }
			set	{ SetValue((int)StudentFieldIndex.StudentId, value); }
		}
		/// <summary>The StudentCode property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String StudentCode
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.StudentCode, true); }
			set	{ SetValue((int)StudentFieldIndex.StudentCode, value); }
		}
		/// <summary>The FirstName property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String FirstName
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.FirstName, true); }
			set	{ SetValue((int)StudentFieldIndex.FirstName, value); }
		}
		/// <summary>The Surname property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String Surname
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.Surname, true); }
			set	{ SetValue((int)StudentFieldIndex.Surname, value); }
		}
		/// <summary>The ClassId property of the Entity Student</summary>
		/// <remarks>AllowNulls: true, FK.</remarks>
		public virtual Nullable<System.Int32> ClassId
		{
			get { return (Nullable<System.Int32>)GetValue((int)StudentFieldIndex.ClassId, false); }
			set	{ SetValue((int)StudentFieldIndex.ClassId, value); }
		}
		/// <summary>The Dob property of the Entity Student</summary>
		/// <remarks>AllowNulls: true.</remarks>
		public virtual Nullable<System.DateTime> Dob
		{
			get { return (Nullable<System.DateTime>)GetValue((int)StudentFieldIndex.Dob, false); }
			set	{ SetValue((int)StudentFieldIndex.Dob, value); }
		}
		/// <summary>The Gender property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String Gender
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.Gender, true); }
			set	{ SetValue((int)StudentFieldIndex.Gender, value); }
		}
		/// <summary>The MaxDailyAmt property of the Entity Student</summary>
		/// <remarks>AllowNulls: true.</remarks>
		public virtual Nullable<System.Decimal> MaxDailyAmt
		{
			get { return (Nullable<System.Decimal>)GetValue((int)StudentFieldIndex.MaxDailyAmt, false); }
			set	{ SetValue((int)StudentFieldIndex.MaxDailyAmt, value); }
		}
		/// <summary>The AllowAlAcart property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.Boolean AllowAlAcart
		{
			get { return (System.Boolean)GetValue((int)StudentFieldIndex.AllowAlAcart, true); }
			set	{ SetValue((int)StudentFieldIndex.AllowAlAcart, value); }
		}
		/// <summary>The EmergencyContact property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String EmergencyContact
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.EmergencyContact, true); }
			set	{ SetValue((int)StudentFieldIndex.EmergencyContact, value); }
		}
		/// <summary>The EmergencyContactPhone property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String EmergencyContactPhone
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.EmergencyContactPhone, true); }
			set	{ SetValue((int)StudentFieldIndex.EmergencyContactPhone, value); }
		}
		/// <summary>The Allergy property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String Allergy
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.Allergy, true); }
			set	{ SetValue((int)StudentFieldIndex.Allergy, value); }
		}
		/// <summary>The SchoolId property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.Int32 SchoolId
		{
			get { return (System.Int32)GetValue((int)StudentFieldIndex.SchoolId, true); }
			set	{ SetValue((int)StudentFieldIndex.SchoolId, value); }
		}
		/// <summary>The IsDeleted property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.Boolean IsDeleted
		{
			get { return (System.Boolean)GetValue((int)StudentFieldIndex.IsDeleted, true); }
			set	{ SetValue((int)StudentFieldIndex.IsDeleted, value); }
		}
		/// <summary>The Dlu property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)StudentFieldIndex.Dlu, true); }
			set	{ SetValue((int)StudentFieldIndex.Dlu, value); }
		}
		/// <summary>The Ulu property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.Ulu, true); }
			set	{ SetValue((int)StudentFieldIndex.Ulu, value); }
		}
		/// <summary>The SchoolLibraryCode property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String SchoolLibraryCode
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.SchoolLibraryCode, true); }
			set	{ SetValue((int)StudentFieldIndex.SchoolLibraryCode, value); }
		}
		/// <summary>The SchoolStudentCode property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String SchoolStudentCode
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.SchoolStudentCode, true); }
			set	{ SetValue((int)StudentFieldIndex.SchoolStudentCode, value); }
		}
		/// <summary>The Ssi property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.Boolean Ssi
		{
			get { return (System.Boolean)GetValue((int)StudentFieldIndex.Ssi, true); }
			set	{ SetValue((int)StudentFieldIndex.Ssi, value); }
		}
		/// <summary>The TransferDt property of the Entity Student</summary>
		/// <remarks>AllowNulls: true.</remarks>
		public virtual Nullable<System.DateTime> TransferDt
		{
			get { return (Nullable<System.DateTime>)GetValue((int)StudentFieldIndex.TransferDt, false); }
			set	{ SetValue((int)StudentFieldIndex.TransferDt, value); }
		}
		/// <summary>The SchoolStudentNumber property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String SchoolStudentNumber
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.SchoolStudentNumber, true); }
			set	{ SetValue((int)StudentFieldIndex.SchoolStudentNumber, value); }
		}
		/// <summary>The SchoolFamilyNumber property of the Entity Student<br/><br/></summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.String SchoolFamilyNumber
		{
			get { return (System.String)GetValue((int)StudentFieldIndex.SchoolFamilyNumber, true); }
			set	{ SetValue((int)StudentFieldIndex.SchoolFamilyNumber, value); }
		}
		/// <summary>The IsDeleteRequest property of the Entity Student</summary>
		/// <remarks>AllowNulls: false.</remarks>
		public virtual System.Boolean IsDeleteRequest
		{
			get { return (System.Boolean)GetValue((int)StudentFieldIndex.IsDeleteRequest, true); }
			set	{ SetValue((int)StudentFieldIndex.IsDeleteRequest, value); }
		}
		/// <summary>Gets / sets related entity of type 'MmParentStudentEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmParentStudentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity> MmParentStudent
		{
			get
			{
				if(_mmParentStudent==null)
				{
					_mmParentStudent = new EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentStudentEntityFactory)));
					_mmParentStudent.SetContainingEntityInfo(this, "Student");

				}
				return _mmParentStudent;
			}
		}

		/// <summary>Gets / sets related entity of type 'MmStudentSnackEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmStudentSnackEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity> MmStudentSnack
		{
			get
			{
				if(_mmStudentSnack==null)
				{
					_mmStudentSnack = new EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmStudentSnackEntityFactory)));
					_mmStudentSnack.SetContainingEntityInfo(this, "Student");

				}
				return _mmStudentSnack;
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<OrderEntity> Order
		{
			get
			{
				if(_order==null)
				{
					_order = new EllaLio.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderEntityFactory)));
					_order.SetContainingEntityInfo(this, "Student");

				}
				return _order;
			}
		}

		/// <summary>Gets / sets related entity of type 'StudentAccountEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentAccountEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentAccountEntity> StudentAccount
		{
			get
			{
				if(_studentAccount==null)
				{
					_studentAccount = new EllaLio.HelperClasses.EntityCollection<StudentAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentAccountEntityFactory)));
					_studentAccount.SetContainingEntityInfo(this, "Student");

				}
				return _studentAccount;
			}
		}

		/// <summary>Gets / sets related entity of type 'StudentAllergyEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentAllergyEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity> StudentAllergy
		{
			get
			{
				if(_studentAllergy==null)
				{
					_studentAllergy = new EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentAllergyEntityFactory)));
					_studentAllergy.SetContainingEntityInfo(this, "Student");

				}
				return _studentAllergy;
			}
		}

		/// <summary>Gets / sets related entity of type 'StudentBannedItemsEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentBannedItemsEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity> StudentBannedItems
		{
			get
			{
				if(_studentBannedItems==null)
				{
					_studentBannedItems = new EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentBannedItemsEntityFactory)));
					_studentBannedItems.SetContainingEntityInfo(this, "Student");

				}
				return _studentBannedItems;
			}
		}

		/// <summary>Gets / sets related entity of type 'StudentDetEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentDetEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentDetEntity> StudentDet
		{
			get
			{
				if(_studentDet==null)
				{
					_studentDet = new EllaLio.HelperClasses.EntityCollection<StudentDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentDetEntityFactory)));
					_studentDet.SetContainingEntityInfo(this, "Student");

				}
				return _studentDet;
			}
		}

		/// <summary>Gets / sets related entity of type 'StudentSchoolTransferEntity' which has a 1:n relation with this entity. (one-to-many related entity)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentSchoolTransferEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity> StudentSchoolTransfer
		{
			get
			{
				if(_studentSchoolTransfer==null)
				{
					_studentSchoolTransfer = new EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentSchoolTransferEntityFactory)));
					_studentSchoolTransfer.SetContainingEntityInfo(this, "Student_");
				}
				return _studentSchoolTransfer;
			}
		}

		/// <summary>Gets a collection of related entities of type 'AccountEntity' which has to be retrieved using the relations the entities of this type have to other entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AccountEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<AccountEntity> AccountCollectionViaStudentAccount
		{
			get
			{
				if(_accountCollectionViaStudentAccount==null)
				{
					_accountCollectionViaStudentAccount = new EllaLio.HelperClasses.EntityCollection<AccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AccountEntityFactory)));
					_accountCollectionViaStudentAccount.IsReadOnly=true;
				}
				return _accountCollectionViaStudentAccount;
			}
		}

		/// <summary>Gets a collection of related entities of type 'AllergenEntity' which has to be retrieved using the relations the entities of this type have to other entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AllergenEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<AllergenEntity> AllergenCollectionViaStudentAllergy
		{
			get
			{
				if(_allergenCollectionViaStudentAllergy==null)
				{
					_allergenCollectionViaStudentAllergy = new EllaLio.HelperClasses.EntityCollection<AllergenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AllergenEntityFactory)));
					_allergenCollectionViaStudentAllergy.IsReadOnly=true;
				}
				return _allergenCollectionViaStudentAllergy;
			}
		}

		/// <summary>Gets a collection of related entities of type 'MmParentEntity' which has to be retrieved using the relations the entities of this type have to other entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmParentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmParentEntity> MmParentCollectionViaStudentSchoolTransfer
		{
			get
			{
				if(_mmParentCollectionViaStudentSchoolTransfer==null)
				{
					_mmParentCollectionViaStudentSchoolTransfer = new EllaLio.HelperClasses.EntityCollection<MmParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentEntityFactory)));
					_mmParentCollectionViaStudentSchoolTransfer.IsReadOnly=true;
				}
				return _mmParentCollectionViaStudentSchoolTransfer;
			}
		}

		/// <summary>Gets a collection of related entities of type 'MmParentEntity' which has to be retrieved using the relations the entities of this type have to other entities.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmParentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmParentEntity> MmParentCollectionViaMmParentStudent
		{
			get
			{
				if(_mmParentCollectionViaMmParentStudent==null)
				{
					_mmParentCollectionViaMmParentStudent = new EllaLio.HelperClasses.EntityCollection<MmParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentEntityFactory)));
					_mmParentCollectionViaMmParentStudent.IsReadOnly=true;
				}
				return _mmParentCollectionViaMmParentStudent;
			}
		}

		/// <summary>Gets / sets related entity of type 'ClassEntity' which has a m:1 relation with this entity. (many-to-one related entity)</summary>
		[Browsable(false)]
		public virtual ClassEntity Class
		{
			get
			{
				return _class;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncClass(value);
				}
				else
				{
					if(value==null)
					{
						if(_class != null)
						{
							_class.UnsetRelatedEntity(this, "Student");
						}
					}
					else
					{
						if(_class!=value)
						{
							value.SetRelatedEntity(this, "Student");
						}
					}
				}

			}
		}


		/// <summary>Determines which field(s) will be used for the InheritanceInfoProvider for this entity type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EllaLio.EntityType.StudentEntity; }
		}



		/// <summary>Checks whether the original value for a field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <remarks>Should be used when an entity is fetched using a relation. Field value could be NULL because of the join.</remarks>
		public bool TestOriginalFieldValueForNull(StudentFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Check whether the current value for a field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <remarks>Does not calculate the state or check dirty state.</remarks>
		public bool TestCurrentFieldValueForNull(StudentFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Implements IEntity2.GetAllRelations</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EllaLio.RelationClasses.StudentRelations().GetAllRelations();
		}


		/// <summary> Returns interaction info with field 'MmParentStudent', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMmParentStudent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MmParentStudentFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'MmStudentSnack', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMmStudentSnack()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MmStudentSnackFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'Order', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'StudentAccount', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoStudentAccount()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentAccountFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'StudentAllergy', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoStudentAllergy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentAllergyFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'StudentBannedItems', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoStudentBannedItems()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentBannedItemsFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'StudentDet', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoStudentDet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentDetFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'StudentSchoolTransfer', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoStudentSchoolTransfer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentSchoolTransferFields.StudentId, null, ComparisonOperator.Equal, StudentId));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'AccountCollectionViaStudentAccount', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccountCollectionViaStudentAccount()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("AccountCollectionViaStudentAccount"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentFields.StudentId, null, ComparisonOperator.Equal, StudentId, "StudentEntity__"));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'AllergenCollectionViaStudentAllergy', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoAllergenCollectionViaStudentAllergy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("AllergenCollectionViaStudentAllergy"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentFields.StudentId, null, ComparisonOperator.Equal, StudentId, "StudentEntity__"));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'MmParentCollectionViaStudentSchoolTransfer', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMmParentCollectionViaStudentSchoolTransfer()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("MmParentCollectionViaStudentSchoolTransfer"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentFields.StudentId, null, ComparisonOperator.Equal, StudentId, "StudentEntity__"));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'MmParentCollectionViaMmParentStudent', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMmParentCollectionViaMmParentStudent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("MmParentCollectionViaMmParentStudent"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(StudentFields.StudentId, null, ComparisonOperator.Equal, StudentId, "StudentEntity__"));
			return bucket;
		}
	
		/// <summary> Returns interaction info with field 'Class', for the requested direction. </summary>
		public virtual IRelationPredicateBucket GetRelationInfoClass()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ClassFields.ClassId, null, ComparisonOperator.Equal, ClassId));
			return bucket;
		}
	
		/// <summary>Creates a new IFields2 object using the EntityFields2 class of this entity, and applies the values of this entity to it, using the field mappings</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.StudentEntity);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue class which holds the default value for the fields for this entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new EllaLio.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which can create new Entity objects for this task.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentEntityFactory));
		}
		
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_mmParentStudent);
			collectionsQueue.Enqueue(_mmStudentSnack);
			collectionsQueue.Enqueue(_order);
			collectionsQueue.Enqueue(_studentAccount);
			collectionsQueue.Enqueue(_studentAllergy);
			collectionsQueue.Enqueue(_studentBannedItems);
			collectionsQueue.Enqueue(_studentDet);
			collectionsQueue.Enqueue(_studentSchoolTransfer);
			collectionsQueue.Enqueue(_accountCollectionViaStudentAccount);
			collectionsQueue.Enqueue(_allergenCollectionViaStudentAllergy);
			collectionsQueue.Enqueue(_mmParentCollectionViaStudentSchoolTransfer);
			collectionsQueue.Enqueue(_mmParentCollectionViaMmParentStudent);
		}

		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_mmParentStudent = (EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>)collectionsQueue.Dequeue();
			_mmStudentSnack = (EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity>)collectionsQueue.Dequeue();
			_order = (EllaLio.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			_studentAccount = (EllaLio.HelperClasses.EntityCollection<StudentAccountEntity>)collectionsQueue.Dequeue();
			_studentAllergy = (EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>)collectionsQueue.Dequeue();
			_studentBannedItems = (EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity>)collectionsQueue.Dequeue();
			_studentDet = (EllaLio.HelperClasses.EntityCollection<StudentDetEntity>)collectionsQueue.Dequeue();
			_studentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>)collectionsQueue.Dequeue();
			_accountCollectionViaStudentAccount = (EllaLio.HelperClasses.EntityCollection<AccountEntity>)collectionsQueue.Dequeue();
			_allergenCollectionViaStudentAllergy = (EllaLio.HelperClasses.EntityCollection<AllergenEntity>)collectionsQueue.Dequeue();
			_mmParentCollectionViaStudentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<MmParentEntity>)collectionsQueue.Dequeue();
			_mmParentCollectionViaMmParentStudent = (EllaLio.HelperClasses.EntityCollection<MmParentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections in this entity.</summary>
		/// <returns>true if there are populated member entity collection, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_mmParentStudent!=null) return true;
			if(_mmStudentSnack!=null) return true;
			if(_order!=null) return true;
			if(_studentAccount!=null) return true;
			if(_studentAllergy!=null) return true;
			if(_studentBannedItems!=null) return true;
			if(_studentDet!=null) return true;
			if(_studentSchoolTransfer!=null) return true;
			if(_accountCollectionViaStudentAccount!=null) return true;
			if(_allergenCollectionViaStudentAllergy!=null) return true;
			if(_mmParentCollectionViaStudentSchoolTransfer!=null) return true;
			if(_mmParentCollectionViaMmParentStudent!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentStudentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmStudentSnackEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmStudentSnackEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentAccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentAllergyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentAllergyEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentBannedItemsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentBannedItemsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentDetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentSchoolTransferEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<AccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<AllergenEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.AllergenEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentEntityFactory))) : null);
		}


		/// <summary>Collects all related data.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Class", _class);
			toReturn.Add("MmParentStudent", _mmParentStudent);
			toReturn.Add("MmStudentSnack", _mmStudentSnack);
			toReturn.Add("Order", _order);
			toReturn.Add("StudentAccount", _studentAccount);
			toReturn.Add("StudentAllergy", _studentAllergy);
			toReturn.Add("StudentBannedItems", _studentBannedItems);
			toReturn.Add("StudentDet", _studentDet);
			toReturn.Add("StudentSchoolTransfer", _studentSchoolTransfer);
			toReturn.Add("AccountCollectionViaStudentAccount", _accountCollectionViaStudentAccount);
			toReturn.Add("AllergenCollectionViaStudentAllergy", _allergenCollectionViaStudentAllergy);
			toReturn.Add("MmParentCollectionViaStudentSchoolTransfer", _mmParentCollectionViaStudentSchoolTransfer);
			toReturn.Add("MmParentCollectionViaMmParentStudent", _mmParentCollectionViaMmParentStudent);
			return toReturn;
		}

		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_mmParentStudent!=null)
			{
				_mmParentStudent.ActiveContext = base.ActiveContext;
			}
			if(_mmStudentSnack!=null)
			{
				_mmStudentSnack.ActiveContext = base.ActiveContext;
			}
			if(_order!=null)
			{
				_order.ActiveContext = base.ActiveContext;
			}
			if(_studentAccount!=null)
			{
				_studentAccount.ActiveContext = base.ActiveContext;
			}
			if(_studentAllergy!=null)
			{
				_studentAllergy.ActiveContext = base.ActiveContext;
			}
			if(_studentBannedItems!=null)
			{
				_studentBannedItems.ActiveContext = base.ActiveContext;
			}
			if(_studentDet!=null)
			{
				_studentDet.ActiveContext = base.ActiveContext;
			}
			if(_studentSchoolTransfer!=null)
			{
				_studentSchoolTransfer.ActiveContext = base.ActiveContext;
			}
			if(_accountCollectionViaStudentAccount!=null)
			{
				_accountCollectionViaStudentAccount.ActiveContext = base.ActiveContext;
			}
			if(_allergenCollectionViaStudentAllergy!=null)
			{
				_allergenCollectionViaStudentAllergy.ActiveContext = base.ActiveContext;
			}
			if(_mmParentCollectionViaStudentSchoolTransfer!=null)
			{
				_mmParentCollectionViaStudentSchoolTransfer.ActiveContext = base.ActiveContext;
			}
			if(_mmParentCollectionViaMmParentStudent!=null)
			{
				_mmParentCollectionViaMmParentStudent.ActiveContext = base.ActiveContext;
			}
			if(_class!=null)
			{
				_class.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_mmParentStudent = null;
			_mmStudentSnack = null;
			_order = null;
			_studentAccount = null;
			_studentAllergy = null;
			_studentBannedItems = null;
			_studentDet = null;
			_studentSchoolTransfer = null;
			_accountCollectionViaStudentAccount = null;
			_allergenCollectionViaStudentAllergy = null;
			_mmParentCollectionViaStudentSchoolTransfer = null;
			_mmParentCollectionViaMmParentStudent = null;
			_class = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the dictionaries for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StudentCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Surname", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClassId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Gender", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxDailyAmt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowAlAcart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmergencyContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmergencyContactPhone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Allergy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolLibraryCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolStudentCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ssi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransferDt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolStudentNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SchoolFamilyNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDeleteRequest", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _class</summary>
		private void DesetupSyncClass(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _class, new PropertyChangedEventHandler( OnClassPropertyChanged ), "Class", Relations.ClassEntityUsingClassId, true, signalRelatedEntity, "Student", resetFKFields, new int[] { (int)StudentFieldIndex.ClassId } );
			_class = null;
		}
		
		/// <summary>setups the sync logic for member _class</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncClass(IEntity2 relatedEntity)
		{
			if(_class!=relatedEntity)
			{		
				DesetupSyncClass(true, true);
				_class = (ClassEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _class, new PropertyChangedEventHandler( OnClassPropertyChanged ), "Class", Relations.ClassEntityUsingClassId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications from an object of type clsType and calls OnPropertyChanged</summary>
		private void OnClassPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this StudentEntity</param>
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

	}
}
