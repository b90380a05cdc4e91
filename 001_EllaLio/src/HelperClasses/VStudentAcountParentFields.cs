namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VStudentAcountParentEntity</summary>
	public class VStudentAcountParentFields
	{
		/// <summary>Creates a new AccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
		{
			// The class and index names keep the spelling "Acount" as it stands. Any code
			// referring to them has to use that same spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.AccountId);}
		}

		/// <summary>Creates a new StudentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.StudentId);}
		}

		/// <summary>Creates a new SchoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SchoolId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.SchoolId);}
		}

		/// <summary>Creates a new StudentAccountIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StudentAccountIsDeleted
		{
			// StudentAccountIsDeleted and AccountIsDeleted are separate fields. A query that
			// excludes deleted rows needs a predicate on each flag it cares about.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.StudentAccountIsDeleted);}
		}

		/// <summary>Creates a new ParentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.ParentId);}
		}

		/// <summary>Creates a new AccountIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountIsDeleted
		{
			// This flag is independent of StudentAccountIsDeleted, so filtering on only one of
			// them may still return rows where the other is set.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.AccountIsDeleted);}
		}

		/// <summary>Creates a new Dlu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Dlu
		{
			// Dlu and Ulu are used under these names as they stand in
			// VStudentAcountParentFieldIndex.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.Dlu);}
		}

		/// <summary>Creates a new Ulu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ulu
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.Ulu);}
		}

		/// <summary>Creates a new AccountBalance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountBalance
		{
			// Each property read builds a separate field through the factory. Any change made to
			// one returned field stays on that object alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EllaLio.FactoryClasses.EntityFieldFactory.Create(VStudentAcountParentFieldIndex.AccountBalance);}
		}
	}
}
