using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmQuestionAnswerUserEntity</summary>
	public class MmQuestionAnswerUserFields
	{
		/// <summary>Creates a new MmQuestionAnswerUserEntity.RecordId field instance</summary>
		public static EntityField2 RecordId
		{
			// This is the record identifier for the answer–user link. Each read creates a new
			// field.
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionAnswerUserFieldIndex.RecordId);}
		}

		/// <summary>Creates a new MmQuestionAnswerUserEntity.AnswerId field instance</summary>
		public static EntityField2 AnswerId
		{
			// AnswerId and UserId are separate indexes. A join or filter on either one uses a
			// fresh handle on every access.
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionAnswerUserFieldIndex.AnswerId);}
		}

		/// <summary>Creates a new MmQuestionAnswerUserEntity.UserId field instance</summary>
		public static EntityField2 UserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionAnswerUserFieldIndex.UserId);}
		}

		/// <summary>Creates a new MmQuestionAnswerUserEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			// This entity exposes only Dlu and has no Ulu getter, unlike most others in this
			// namespace.
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionAnswerUserFieldIndex.Dlu);}
		}
	}
}
