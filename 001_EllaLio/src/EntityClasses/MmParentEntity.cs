using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MmParent'. The majority of the code of this class is generated. A small sub part of the implementation (e.g. business logic) is usually performed in a subclass of this class. <br/><br/>
	/// </summary>
	[Serializable]
	public class MmParentEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity> _mmParentStudent;
		private EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity> _mmPreOrderHistory;
		private EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity> _studentSchoolTransfer;
		private EllaLio.HelperClasses.EntityCollection<StudentEntity> _studentCollectionViaStudentSchoolTransfer;
		private EllaLio.HelperClasses.EntityCollection<StudentEntity> _studentCollectionViaMmParentStudent;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>Static ctor</summary>
		static MmParentEntity()
		{
			// Runs once per type, before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START DerivedStaticCtor
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> CTor</summary>
		public MmParentEntity():base("MmParentEntity")
		{
			// Fields are created fresh from the factory, and the entity starts as new with no
			// validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MmParentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("MmParentEntity")
		{
			// The given fields object is used as it is. The entity is still marked new by
			// InitClassEmpty.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this MmParentEntity</param>
		public MmParentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MmParentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="parentId">PK value for MmParent which data should be fetched into this MmParent object</param>
		public MmParentEntity(System.Int32 parentId):base("MmParentEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set on an entity that InitClassEmpty has marked as new. The entity is
			// therefore not fetched here, only given its key value.
			this.ParentId = parentId;
		}

		/// <summary> CTor</summary>
		/// <param name="parentId">PK value for MmParent which data should be fetched into this MmParent object</param>
		/// <param name="validator">The custom validator object for this MmParentEntity</param>
		public MmParentEntity(System.Int32 parentId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("MmParentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The key is set after the validator is attached, so the assignment goes through that
			// validator.
			this.ParentId = parentId;
		}

		/// <summary>Private CTor, for binary deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected MmParentEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With Fast optimization the collections are not read here. They then stay null and
			// are recreated lazily by their property getters. The key names below must match those
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._mmParentStudent = (EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>)info.GetValue("_mmParentStudent", typeof(EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>));
				this._mmPreOrderHistory = (EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity>)info.GetValue("_mmPreOrderHistory", typeof(EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity>));
				this._studentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>)info.GetValue("_studentSchoolTransfer", typeof(EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>));
				this._studentCollectionViaStudentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<StudentEntity>)info.GetValue("_studentCollectionViaStudentSchoolTransfer", typeof(EllaLio.HelperClasses.EntityCollection<StudentEntity>));
				this._studentCollectionViaMmParentStudent = (EllaLio.HelperClasses.EntityCollection<StudentEntity>)info.GetValue("_studentCollectionViaMmParentStudent", typeof(EllaLio.HelperClasses.EntityCollection<StudentEntity>));

				// Runs only after all five collections are restored, so the base fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a field which is a PK field and a FK field at the same time, gets a new value assigned.</summary>
		/// <param name="fieldIndex">Index of the field which is changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			MmParentFieldIndex fieldIndexEnum = (MmParentFieldIndex)fieldIndex;
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// Unknown property names fall through and are ignored without error.
			switch(propertyName)
			{
				case "MmParentStudent":
					this.MmParentStudent.Add((MmParentStudentEntity)entity);
					break;
				case "MmPreOrderHistory":
					this.MmPreOrderHistory.Add((MmPreOrderHistoryEntity)entity);
					break;
				case "StudentSchoolTransfer":
					this.StudentSchoolTransfer.Add((StudentSchoolTransferEntity)entity);
					break;
				case "StudentCollectionViaStudentSchoolTransfer":
					// Many-to-many collections are read-only to callers. The flag is lifted only
					// for this single framework-driven add and then restored, so user code still
					// cannot change the collection.
					this.StudentCollectionViaStudentSchoolTransfer.IsReadOnly = false;
					this.StudentCollectionViaStudentSchoolTransfer.Add((StudentEntity)entity);
					this.StudentCollectionViaStudentSchoolTransfer.IsReadOnly = true;
					break;
				case "StudentCollectionViaMmParentStudent":
					// Many-to-many collections are read-only to callers. The flag is lifted only
					// for this single framework-driven add and then restored, so user code still
					// cannot change the collection.
					this.StudentCollectionViaMmParentStudent.IsReadOnly = false;
					this.StudentCollectionViaMmParentStudent.Add((StudentEntity)entity);
					this.StudentCollectionViaMmParentStudent.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified, or empty list if there are none.</summary>
		/// <param name="fieldName">Name of the field of which the entity type to get the field relations of</param>
		/// <returns>Relations for field</returns>
		/// <remarks>Not for direct usage, use the relation object public properties instead. These relations can be traversed as well</remarks>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return MmParentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified, or empty list if there are none.</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>Relations for field</returns>
		/// <remarks>Not for direct usage, use the relation object public properties instead. These relations can be traversed as well</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// An unknown field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "MmParentStudent":
					toReturn.Add(Relations.MmParentStudentEntityUsingParentId);
					break;
				case "MmPreOrderHistory":
					toReturn.Add(Relations.MmPreOrderHistoryEntityUsingParentId);
					break;
				case "StudentSchoolTransfer":
					toReturn.Add(Relations.StudentSchoolTransferEntityUsingParentId);
					break;
				case "StudentCollectionViaStudentSchoolTransfer":
					// The alias "MmParentEntity__" must stay identical to the alias in the
					// predicate built by GetRelationInfoStudentCollectionViaStudentSchoolTransfer.
					// Otherwise the ParentId filter targets a table that is not in the join.
					toReturn.Add(Relations.StudentSchoolTransferEntityUsingParentId, "MmParentEntity__", "StudentSchoolTransfer_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The intermediate alias "StudentSchoolTransfer_" links the two hops. The end
					// side gets an empty alias, so the Student rows are selected unaliased.
					toReturn.Add(StudentSchoolTransferEntity.Relations.StudentEntityUsingStudentId, "StudentSchoolTransfer_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				case "StudentCollectionViaMmParentStudent":
					// The alias "MmParentEntity__" must stay identical to the alias in the
					// predicate built by GetRelationInfoStudentCollectionViaMmParentStudent.
					toReturn.Add(Relations.MmParentStudentEntityUsingParentId, "MmParentEntity__", "MmParentStudent_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					// The intermediate alias "MmParentStudent_" links the two hops to Student. The
					// end side has no alias.
					toReturn.Add(MmParentStudentEntity.Relations.StudentEntityUsingStudentId, "MmParentStudent_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
					break;
				default:
					// no relations for field. Leave collection empty
					break;
			}
			return toReturn;
		}
		
		/// <summary>Checks the one way relations for recursion. This is necessary because the base version collects the RelatedData in every relation object, which causes an overflow with these self-recursive one-way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one way oneway relation with name propertyname, false otherwise.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// No 1:1 1-way self recursive type relations in this entity, so no need for specific code.
					break;
			}
			// numberOfOneWayRelations is never raised here, so the base implementation always
			// decides.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, the m:n Student collections are not handled here.
			// Unknown names are ignored silently.
			switch(fieldName)
			{
				case "MmParentStudent":
					this.MmParentStudent.Add((MmParentStudentEntity)relatedEntity);
					break;
				case "MmPreOrderHistory":
					this.MmPreOrderHistory.Add((MmPreOrderHistoryEntity)relatedEntity);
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
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Only the 1:n collections can be unset. Any other field name is a no-op.
			switch(fieldName)
			{
				case "MmParentStudent":
					base.PerformRelatedEntityRemoval(this.MmParentStudent, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MmPreOrderHistory":
					base.PerformRelatedEntityRemoval(this.MmPreOrderHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "StudentSchoolTransfer":
					base.PerformRelatedEntityRemoval(this.StudentSchoolTransfer, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is added here, so a recursive save has no related entities to persist after
			// this entity from this list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Nothing is added here, so a recursive save has no related entities to persist before
			// this entity from this list.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Only the three 1:n collections are returned. The two read-only m:n Student
			// collections are left out. Reading the properties creates any collection that is
			// still null.
			toReturn.Add(this.MmParentStudent);
			toReturn.Add(this.MmPreOrderHistory);
			toReturn.Add(this.StudentSchoolTransfer);
			return toReturn;
		}
				
		/// <summary>Typesafe implementation of GetObjectData for the .NET serialization support. Used internally only.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Must test the same Optimization condition as the deserialization constructor, so the
			// written and the read keys always pair up.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity, and this
				// entity is not marked for deletion. In every other case null is stored, and after
				// deserialization the property getter yields a new empty collection instead.
				info.AddValue("_mmParentStudent", ((_mmParentStudent!=null) && (_mmParentStudent.Count>0) && !this.MarkedForDeletion)?_mmParentStudent:null);
				info.AddValue("_mmPreOrderHistory", ((_mmPreOrderHistory!=null) && (_mmPreOrderHistory.Count>0) && !this.MarkedForDeletion)?_mmPreOrderHistory:null);
				info.AddValue("_studentSchoolTransfer", ((_studentSchoolTransfer!=null) && (_studentSchoolTransfer.Count>0) && !this.MarkedForDeletion)?_studentSchoolTransfer:null);
				info.AddValue("_studentCollectionViaStudentSchoolTransfer", ((_studentCollectionViaStudentSchoolTransfer!=null) && (_studentCollectionViaStudentSchoolTransfer.Count>0) && !this.MarkedForDeletion)?_studentCollectionViaStudentSchoolTransfer:null);
				info.AddValue("_studentCollectionViaMmParentStudent", ((_studentCollectionViaMmParentStudent!=null) && (_studentCollectionViaMmParentStudent.Count>0) && !this.MarkedForDeletion)?_studentCollectionViaMmParentStudent:null);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the original value of the field with the fieldIndex specified is NULL (so the field is DBNull.Value in the original array)</summary>
		/// <param name="fieldIndex">Index of the field to test if its original value is NULL</param>
		/// <returns>True if field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MmParentFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current value of the field with the fieldIndex specified is NULL (so the field is 'dirty' and has a new value which is NULL)</summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is NULL</param>
		/// <returns>True if field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MmParentFieldIndex fieldIndex)
		{
			// Checks the current value, which can differ from the original until the entity is
			// saved.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}



		/// <summary>Gets all the relations this object as a SourceEntity has with target entities (so relations defined on fields of this entity as the source of the relation)</summary>
		/// <returns>A List with IEntityRelation objects which represent the relations this entity has with target entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new MmParentRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MmParentStudent' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMmParentStudent()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses ParentId as it is at call time. A new entity whose key has not yet
			// been assigned filters on that current value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(MmParentStudentFields.ParentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ParentId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MmPreOrderHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMmPreOrderHistory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(MmPreOrderHistoryFields.ParentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ParentId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'StudentSchoolTransfer' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStudentSchoolTransfer()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(StudentSchoolTransferFields.ParentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ParentId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Student' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStudentCollectionViaStudentSchoolTransfer()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("StudentCollectionViaStudentSchoolTransfer"));
			// The filter uses the parent's ParentId under the alias from GetRelationsForField. The
			// returned bucket therefore needs those relations added first, as the line above does.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(MmParentFields.ParentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ParentId, "MmParentEntity__"));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Student' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoStudentCollectionViaMmParentStudent()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("StudentCollectionViaMmParentStudent"));
			// The filter uses the parent's ParentId under the alias from GetRelationsForField. The
			// returned bucket therefore needs those relations added first, as the line above does.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(MmParentFields.ParentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ParentId, "MmParentEntity__"));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EllaLio.EntityType.MmParentEntity);
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MmParentEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base collections go first, then these five in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue rely on
			// exactly this order, so reordering or inserting a member here requires the same
			// change in both.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._mmParentStudent);
			collectionsQueue.Enqueue(this._mmPreOrderHistory);
			collectionsQueue.Enqueue(this._studentSchoolTransfer);
			collectionsQueue.Enqueue(this._studentCollectionViaStudentSchoolTransfer);
			collectionsQueue.Enqueue(this._studentCollectionViaMmParentStudent);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued, after the
			// base class has taken its own entries. A null entry restores an absent collection.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._mmParentStudent = (EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>) collectionsQueue.Dequeue();
			this._mmPreOrderHistory = (EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity>) collectionsQueue.Dequeue();
			this._studentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>) collectionsQueue.Dequeue();
			this._studentCollectionViaStudentSchoolTransfer = (EllaLio.HelperClasses.EntityCollection<StudentEntity>) collectionsQueue.Dequeue();
			this._studentCollectionViaMmParentStudent = (EllaLio.HelperClasses.EntityCollection<StudentEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even if it is
			// empty. Merely reading one of the collection properties therefore makes this return
			// true.
			if (this._mmParentStudent != null)
			{
				return true;
			}
			if (this._mmPreOrderHistory != null)
			{
				return true;
			}
			if (this._studentSchoolTransfer != null)
			{
				return true;
			}
			if (this._studentCollectionViaStudentSchoolTransfer != null)
			{
				return true;
			}
			if (this._studentCollectionViaMmParentStudent != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// Each requiredQueue flag pairs with one collection in the enqueue order above. True
			// creates an empty collection and false enqueues null. For example, flags
			// true,false,false,false,true create only _mmParentStudent and
			// _studentCollectionViaMmParentStudent.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmParentStudentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MmPreOrderHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentSchoolTransferEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(StudentEntityFactory))) : null);
		}
		

        /// <summary>Gets all related data objects, mapped by the name of the relation.</summary>
        /// <returns>A not nested dictionary with the relation names as the keys and the entities as the values</returns>
        public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
        {
            // Every key is present even when its collection is null, so callers must allow null
            // values.
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("MmParentStudent", this._mmParentStudent);
            toReturn.Add("MmPreOrderHistory", this._mmPreOrderHistory);
            toReturn.Add("StudentSchoolTransfer", this._studentSchoolTransfer);
            toReturn.Add("StudentCollectionViaStudentSchoolTransfer", this._studentCollectionViaStudentSchoolTransfer);
            toReturn.Add("StudentCollectionViaMmParentStudent", this._studentCollectionViaMmParentStudent);
            return toReturn;
        }


		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist are attached to the context. Null ones pick up
			// the context when they are created later.
			if(this._mmParentStudent != null)
			{
				this._mmParentStudent.ActiveContext = base.ActiveContext;
			}
			if(this._mmPreOrderHistory != null)
			{
				this._mmPreOrderHistory.ActiveContext = base.ActiveContext;
			}
			if(this._studentSchoolTransfer != null)
			{
				this._studentSchoolTransfer.ActiveContext = base.ActiveContext;
			}
			if(this._studentCollectionViaStudentSchoolTransfer != null)
			{
				this._studentCollectionViaStudentSchoolTransfer.ActiveContext = base.ActiveContext;
			}
			if(this._studentCollectionViaMmParentStudent != null)
			{
				this._studentCollectionViaMmParentStudent.ActiveContext = base.ActiveContext;
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys must match the entity's field names. Dictionary.Add throws on a duplicate
			// key, and that would fail the static constructor and make the whole type unusable.
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("QuestionId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecurityAnswer", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SurName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FirstName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Address1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Address2", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("City", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("State", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Postcode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CountryCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HomePhone", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WorkPhone", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Mobile", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinimumAccountLimit", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Dlu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ulu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActivationKey", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowBalanceEmailDt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsShowSchoolNotice", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PassWord", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PasswordHash", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PasswordSalt", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsForceChangePassword", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsForceAcceptTou", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsClassChangeReminder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRegisteredNabCustomer", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._mmParentStudent = null;
			this._mmPreOrderHistory = null;
			this._studentSchoolTransfer = null;
			this._studentCollectionViaStudentSchoolTransfer = null;
			this._studentCollectionViaMmParentStudent = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MmParentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers runs, because dependency injection
			// and the OnInitClassMembersComplete hook may read them.
			OnInitializing();
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;

			// Resets all five collections to null, so each is created lazily on first access.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the datafactory with the relations which can be used with LLBLGen Pro Runtime Framework, directly or through in queries to construct relations.</summary>
		public static EllaLio.RelationClasses.MmParentRelations Relations { get { return new MmParentRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmParentStudentEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMmParentStudent { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentStudentEntityFactory))),  (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MmParentStudent")[0], (int)EllaLio.EntityType.MmParentEntity, (int)EllaLio.EntityType.MmParentStudentEntity, 0, null, null, null, null, "MmParentStudent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MmPreOrderHistoryEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMmPreOrderHistory { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmPreOrderHistoryEntityFactory))),  (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MmPreOrderHistory")[0], (int)EllaLio.EntityType.MmParentEntity, (int)EllaLio.EntityType.MmPreOrderHistoryEntity, 0, null, null, null, null, "MmPreOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StudentSchoolTransferEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStudentSchoolTransfer { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentSchoolTransferEntityFactory))),  (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("StudentSchoolTransfer")[0], (int)EllaLio.EntityType.MmParentEntity, (int)EllaLio.EntityType.StudentSchoolTransferEntity, 0, null, null, null, null, "StudentSchoolTransfer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }  }

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StudentEntity' which are related to this entity via a relation of type 'm:n' (through StudentSchoolTransfer)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStudentCollectionViaStudentSchoolTransfer { get { var relation = Relations.StudentSchoolTransferEntityUsingParentId; relation.SetAliases(string.Empty, "StudentSchoolTransfer_"); return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentEntityFactory))), relation, (int)EllaLio.EntityType.MmParentEntity, (int)EllaLio.EntityType.StudentEntity, 0, null, null, GetRelationsForField("StudentCollectionViaStudentSchoolTransfer"), null, "StudentCollectionViaStudentSchoolTransfer", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }  }

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'StudentEntity' which are related to this entity via a relation of type 'm:n' (through MmParentStudent)</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathStudentCollectionViaMmParentStudent { get { var relation = Relations.MmParentStudentEntityUsingParentId; relation.SetAliases(string.Empty, "MmParentStudent_"); return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentEntityFactory))), relation, (int)EllaLio.EntityType.MmParentEntity, (int)EllaLio.EntityType.StudentEntity, 0, null, null, GetRelationsForField("StudentCollectionViaMmParentStudent"), null, "StudentCollectionViaMmParentStudent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }  }

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'ParentId'</summary>
		/// <remarks>Mapped on field: 'MmParent.ParentId'. <br/><br/></remarks>
		public virtual System.Int32 ParentId
		{
			// Passing true for this non-nullable type returns the type's default instead of null
			// when the field holds no value.
			get { return (System.Int32)GetValue((int)MmParentFieldIndex.ParentId, true); }
			set { SetValue((int)MmParentFieldIndex.ParentId, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'UserName'</summary>
		/// <remarks>Mapped on field: 'MmParent.UserName'. <br/><br/></remarks>
		public virtual System.String UserName
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.UserName, true); }
			set { SetValue((int)MmParentFieldIndex.UserName, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'QuestionId'</summary>
		/// <remarks>Mapped on field: 'MmParent.QuestionId'. <br/><br/></remarks>
		public virtual Nullable<System.Int32> QuestionId
		{
			// Passing false keeps a database null as null for this nullable type.
			get { return (Nullable<System.Int32>)GetValue((int)MmParentFieldIndex.QuestionId, false); }
			set	{ SetValue((int)MmParentFieldIndex.QuestionId, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'SecurityAnswer'</summary>
		/// <remarks>Mapped on field: 'MmParent.SecurityAnswer'. <br/><br/></remarks>
		public virtual System.String SecurityAnswer
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.SecurityAnswer, true); }
			set { SetValue((int)MmParentFieldIndex.SecurityAnswer, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'SurName'</summary>
		/// <remarks>Mapped on field: 'MmParent.SurName'. <br/><br/></remarks>
		public virtual System.String SurName
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.SurName, true); }
			set { SetValue((int)MmParentFieldIndex.SurName, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'FirstName'</summary>
		/// <remarks>Mapped on field: 'MmParent.FirstName'. <br/><br/></remarks>
		public virtual System.String FirstName
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.FirstName, true); }
			set { SetValue((int)MmParentFieldIndex.FirstName, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Address1'</summary>
		/// <remarks>Mapped on field: 'MmParent.Address1'. <br/><br/></remarks>
		public virtual System.String Address1
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.Address1, true); }
			set { SetValue((int)MmParentFieldIndex.Address1, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Address2'</summary>
		/// <remarks>Mapped on field: 'MmParent.Address2'. <br/><br/></remarks>
		public virtual System.String Address2
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.Address2, true); }
			set { SetValue((int)MmParentFieldIndex.Address2, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'City'</summary>
		/// <remarks>Mapped on field: 'MmParent.City'. <br/><br/></remarks>
		public virtual System.String City
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.City, true); }
			set { SetValue((int)MmParentFieldIndex.City, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'State'</summary>
		/// <remarks>Mapped on field: 'MmParent.State'. <br/><br/></remarks>
		public virtual System.String State
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.State, true); }
			set { SetValue((int)MmParentFieldIndex.State, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Postcode'</summary>
		/// <remarks>Mapped on field: 'MmParent.Postcode'. <br/><br/></remarks>
		public virtual System.String Postcode
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.Postcode, true); }
			set { SetValue((int)MmParentFieldIndex.Postcode, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'CountryCode'</summary>
		/// <remarks>Mapped on field: 'MmParent.CountryCode'. <br/><br/></remarks>
		public virtual System.String CountryCode
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.CountryCode, true); }
			set { SetValue((int)MmParentFieldIndex.CountryCode, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Email'</summary>
		/// <remarks>Mapped on field: 'MmParent.Email'. <br/><br/></remarks>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.Email, true); }
			set { SetValue((int)MmParentFieldIndex.Email, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'HomePhone'</summary>
		/// <remarks>Mapped on field: 'MmParent.HomePhone'. <br/><br/></remarks>
		public virtual System.String HomePhone
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.HomePhone, true); }
			set { SetValue((int)MmParentFieldIndex.HomePhone, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'WorkPhone'</summary>
		/// <remarks>Mapped on field: 'MmParent.WorkPhone'. <br/><br/></remarks>
		public virtual System.String WorkPhone
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.WorkPhone, true); }
			set { SetValue((int)MmParentFieldIndex.WorkPhone, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Mobile'</summary>
		/// <remarks>Mapped on field: 'MmParent.Mobile'. <br/><br/></remarks>
		public virtual System.String Mobile
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.Mobile, true); }
			set { SetValue((int)MmParentFieldIndex.Mobile, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'MinimumAccountLimit'</summary>
		/// <remarks>Mapped on field: 'MmParent.MinimumAccountLimit'. <br/><br/></remarks>
		public virtual Nullable<System.Double> MinimumAccountLimit
		{
			// Passing false keeps a database null as null, so no limit and a limit of zero stay
			// distinct.
			get { return (Nullable<System.Double>)GetValue((int)MmParentFieldIndex.MinimumAccountLimit, false); }
			set	{ SetValue((int)MmParentFieldIndex.MinimumAccountLimit, value); }
		}
		
		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Dlu'</summary>
		/// <remarks>Mapped on field: 'MmParent.Dlu'. <br/><br/></remarks>
		public virtual System.DateTime Dlu
		{
			get { return (System.DateTime)GetValue((int)MmParentFieldIndex.Dlu, true); }
			set { SetValue((int)MmParentFieldIndex.Dlu, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'Ulu'</summary>
		/// <remarks>Mapped on field: 'MmParent.Ulu'. <br/><br/></remarks>
		public virtual System.String Ulu
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.Ulu, true); }
			set { SetValue((int)MmParentFieldIndex.Ulu, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'IsActive'</summary>
		/// <remarks>Mapped on field: 'MmParent.IsActive'. <br/><br/></remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)MmParentFieldIndex.IsActive, true); }
			set { SetValue((int)MmParentFieldIndex.IsActive, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'ActivationKey'</summary>
		/// <remarks>Mapped on field: 'MmParent.ActivationKey'. <br/><br/></remarks>
		public virtual System.String ActivationKey
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.ActivationKey, true); }
			set { SetValue((int)MmParentFieldIndex.ActivationKey, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'LowBalanceEmailDt'</summary>
		/// <remarks>Mapped on field: 'MmParent.LowBalanceEmailDt'. <br/><br/></remarks>
		public virtual Nullable<System.DateTime> LowBalanceEmailDt
		{
			// Passing false keeps a database null as null for this nullable date.
			get { return (Nullable<System.DateTime>)GetValue((int)MmParentFieldIndex.LowBalanceEmailDt, false); }
			set	{ SetValue((int)MmParentFieldIndex.LowBalanceEmailDt, value); }
		}
		
		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'IsShowSchoolNotice'</summary>
		/// <remarks>Mapped on field: 'MmParent.IsShowSchoolNotice'. <br/><br/></remarks>
		public virtual System.Boolean IsShowSchoolNotice
		{
			get { return (System.Boolean)GetValue((int)MmParentFieldIndex.IsShowSchoolNotice, true); }
			set { SetValue((int)MmParentFieldIndex.IsShowSchoolNotice, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'PassWord'</summary>
		/// <remarks>Mapped on field: 'MmParent.PassWord'. <br/><br/></remarks>
		public virtual System.String PassWord
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.PassWord, true); }
			set { SetValue((int)MmParentFieldIndex.PassWord, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'PasswordHash'</summary>
		/// <remarks>Mapped on field: 'MmParent.PasswordHash'. <br/><br/></remarks>
		public virtual System.String PasswordHash
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.PasswordHash, true); }
			set { SetValue((int)MmParentFieldIndex.PasswordHash, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'PasswordSalt'</summary>
		/// <remarks>Mapped on field: 'MmParent.PasswordSalt'. <br/><br/></remarks>
		public virtual System.String PasswordSalt
		{
			get { return (System.String)GetValue((int)MmParentFieldIndex.PasswordSalt, true); }
			set { SetValue((int)MmParentFieldIndex.PasswordSalt, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'IsForceChangePassword'</summary>
		/// <remarks>Mapped on field: 'MmParent.IsForceChangePassword'. <br/><br/></remarks>
		public virtual System.Boolean IsForceChangePassword
		{
			get { return (System.Boolean)GetValue((int)MmParentFieldIndex.IsForceChangePassword, true); }
			set { SetValue((int)MmParentFieldIndex.IsForceChangePassword, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'IsForceAcceptTou'</summary>
		/// <remarks>Mapped on field: 'MmParent.IsForceAcceptTou'. <br/><br/></remarks>
		public virtual Nullable<System.Boolean> IsForceAcceptTou
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MmParentFieldIndex.IsForceAcceptTou, false); }
			set	{ SetValue((int)MmParentFieldIndex.IsForceAcceptTou, value); }
		}
		
		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'IsClassChangeReminder'</summary>
		/// <remarks>Mapped on field: 'MmParent.IsClassChangeReminder'. <br/><br/></remarks>
		public virtual System.Boolean IsClassChangeReminder
		{
			get { return (System.Boolean)GetValue((int)MmParentFieldIndex.IsClassChangeReminder, true); }
			set { SetValue((int)MmParentFieldIndex.IsClassChangeReminder, value); }
		}

		/// <summary> Gets / sets the value of the entity property which represents the value of the field 'IsRegisteredNabCustomer'</summary>
		/// <remarks>Mapped on field: 'MmParent.IsRegisteredNabCustomer'. <br/><br/></remarks>
		public virtual Nullable<System.Boolean> IsRegisteredNabCustomer
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MmParentFieldIndex.IsRegisteredNabCustomer, false); }
			set	{ SetValue((int)MmParentFieldIndex.IsRegisteredNabCustomer, value); }
		}
		
		/// <summary> Gets / sets related entity of type 'MmParentStudentEntity' which has to be added to the internal collection of this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmParentStudentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity> MmParentStudent
		{
			get
			{
				if(_mmParentStudent==null)
				{
					// Created on first access. SetContainingEntityInfo names "MmParent" as the
					// back-reference, so entities added here are linked to this parent.
					_mmParentStudent = new EllaLio.HelperClasses.EntityCollection<MmParentStudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmParentStudentEntityFactory)));
					_mmParentStudent.SetContainingEntityInfo(this, "MmParent");
				}
				return _mmParentStudent;
			}
		}

		/// <summary> Gets / sets related entity of type 'MmPreOrderHistoryEntity' which has to be added to the internal collection of this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MmPreOrderHistoryEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity> MmPreOrderHistory
		{
			get
			{
				if(_mmPreOrderHistory==null)
				{
					// Created on first access. Entities added here are linked back to this parent
					// through "MmParent".
					_mmPreOrderHistory = new EllaLio.HelperClasses.EntityCollection<MmPreOrderHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.MmPreOrderHistoryEntityFactory)));
					_mmPreOrderHistory.SetContainingEntityInfo(this, "MmParent");
				}
				return _mmPreOrderHistory;
			}
		}

		/// <summary> Gets / sets related entity of type 'StudentSchoolTransferEntity' which has to be added to the internal collection of this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentSchoolTransferEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity> StudentSchoolTransfer
		{
			get
			{
				if(_studentSchoolTransfer==null)
				{
					// Created on first access. Entities added here are linked back to this parent
					// through "MmParent".
					_studentSchoolTransfer = new EllaLio.HelperClasses.EntityCollection<StudentSchoolTransferEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentSchoolTransferEntityFactory)));
					_studentSchoolTransfer.SetContainingEntityInfo(this, "MmParent");
				}
				return _studentSchoolTransfer;
			}
		}

		/// <summary> Gets the collection of 'StudentEntity' objects which are related to this entity via a relation of type 'm:n' (through StudentSchoolTransfer)</summary>
		/// <remarks>This property is read-only, you can't modify the contents of this collection.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentEntity> StudentCollectionViaStudentSchoolTransfer
		{
			get
			{
				if(_studentCollectionViaStudentSchoolTransfer==null)
				{
					// Created on first access and marked read-only at once. Only
					// SetRelatedEntityProperty lifts the flag temporarily.
					_studentCollectionViaStudentSchoolTransfer = new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentEntityFactory)));
					_studentCollectionViaStudentSchoolTransfer.IsReadOnly = true;
				}
				return _studentCollectionViaStudentSchoolTransfer;
			}
		}

		/// <summary> Gets the collection of 'StudentEntity' objects which are related to this entity via a relation of type 'm:n' (through MmParentStudent)</summary>
		/// <remarks>This property is read-only, you can't modify the contents of this collection.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(StudentEntity))]
		public virtual EllaLio.HelperClasses.EntityCollection<StudentEntity> StudentCollectionViaMmParentStudent
		{
			get
			{
				if(_studentCollectionViaMmParentStudent==null)
				{
					// Created on first access and marked read-only at once. Only
					// SetRelatedEntityProperty lifts the flag temporarily.
					_studentCollectionViaMmParentStudent = new EllaLio.HelperClasses.EntityCollection<StudentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EllaLio.FactoryClasses.StudentEntityFactory)));
					_studentCollectionViaMmParentStudent.IsReadOnly = true;
				}
				return _studentCollectionViaMmParentStudent;
			}
		}
		
		/// <summary>Gets the LLBL Gen Pro QuerySpec inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Returns false always.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the numeric value representing the LLBLGen Pro type of this instance. Used by for example the LLBL Gen Pro QuerySpec framework.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue {get { return (int)EllaLio.EntityType.MmParentEntity; } }
		#endregion




		
		/// <summary>
		/// These strings must match the case labels in SetRelatedEntityProperty and
		/// GetRelationsForField. Otherwise a lookup by member name falls to the default branch and
		/// does nothing.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name MmParentStudent</summary>
			public static readonly string MmParentStudent = "MmParentStudent";
			/// <summary>Member name MmPreOrderHistory</summary>
			public static readonly string MmPreOrderHistory = "MmPreOrderHistory";
			/// <summary>Member name StudentSchoolTransfer</summary>
			public static readonly string StudentSchoolTransfer = "StudentSchoolTransfer";
			/// <summary>Member name StudentCollectionViaStudentSchoolTransfer</summary>
			public static readonly string StudentCollectionViaStudentSchoolTransfer = "StudentCollectionViaStudentSchoolTransfer";
			/// <summary>Member name StudentCollectionViaMmParentStudent</summary>
			public static readonly string StudentCollectionViaMmParentStudent = "StudentCollectionViaMmParentStudent";
		}
	}
}
