using SD.LLBLGen.Pro.ORMSupportClasses;
using EllaLio.FactoryClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity PostransactionTypeEntity</summary>
	public class PostransactionTypeFields
	{
		/// <summary>Creates a new TransactionTypeField instance</summary>
		public static EntityField2 TransactionTypeId
		{
			// Each get builds a new field object through EntityFieldFactory, so two reads never
			// return the same instance and changes made to one, such as an alias or an expression,
			// do not carry over to the next read.
			get { return (EntityField2)EntityFieldFactory.Create(PostransactionTypeFieldIndex.TransactionTypeId); }
		}
		/// <summary>Creates a new TransactionTypeDescField instance</summary>
		public static EntityField2 TransactionTypeDesc
		{
			// The cast to EntityField2 holds only while the factory returns that type for this
			// index; any other type makes the getter throw InvalidCastException.
			get { return (EntityField2)EntityFieldFactory.Create(PostransactionTypeFieldIndex.TransactionTypeDesc); }
		}
		/// <summary>Creates a new TransactionTypeShortDescField instance</summary>
		public static EntityField2 TransactionTypeShortDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(PostransactionTypeFieldIndex.TransactionTypeShortDesc); }
		}
		/// <summary>Creates a new DluField instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(PostransactionTypeFieldIndex.Dlu); }
		}
		/// <summary>Creates a new UluField instance</summary>
		public static EntityField2 Ulu
		{
			get { return (EntityField2)EntityFieldFactory.Create(PostransactionTypeFieldIndex.Ulu); }
		}

	}
}
