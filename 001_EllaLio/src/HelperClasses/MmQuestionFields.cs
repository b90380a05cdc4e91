using EllaLio;

using EllaLio.FactoryClasses;
using EllaLio.RelationClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity MmQuestionEntity</summary>
	public class MmQuestionFields
	{
		/// <summary>Creates a new MmQuestionEntity.QuestionId field instance</summary>
		public static EntityField2 QuestionId
		{
			// This is the identifier handle for questions. It is rebuilt on each access, so
			// aliasing it in one query leaves other uses untouched.
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionFieldIndex.QuestionId);}
		}

		/// <summary>Creates a new MmQuestionEntity.QuestionContent field instance</summary>
		public static EntityField2 QuestionContent
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionFieldIndex.QuestionContent);}
		}

		/// <summary>Creates a new MmQuestionEntity.QuestionDesc field instance</summary>
		public static EntityField2 QuestionDesc
		{
			// QuestionDesc is its own column, separate from QuestionContent. Mixing up the two
			// indexes would not raise an error.
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionFieldIndex.QuestionDesc);}
		}

		/// <summary>Creates a new MmQuestionEntity.QuestionType field instance</summary>
		public static EntityField2 QuestionType
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionFieldIndex.QuestionType);}
		}

		/// <summary>Creates a new MmQuestionEntity.Dlu field instance</summary>
		public static EntityField2 Dlu
		{
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionFieldIndex.Dlu);}
		}

		/// <summary>Creates a new MmQuestionEntity.Ulu field instance</summary>
		public static EntityField2 Ulu
		{
			// This follows the same factory pattern as the other Ulu getters, with this entity's
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(MmQuestionFieldIndex.Ulu);}
		}
	}
}
