using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EllaLio.RelationClasses;
namespace EllaLio.HelperClasses
{
	/// <summary>Field Creation Class for entity VLatestVoteEntity</summary>
	public class VLatestVoteFields
	{
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 QuestionId { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.QuestionId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 QuestionContent { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.QuestionContent);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 QuestionDesc { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.QuestionDesc);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 QuestionType { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.QuestionType);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AnswerId { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.AnswerId);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AnswerContent { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.AnswerContent);}}
		/// <summary>Creates a new EntityField2 object which ... 
		public static EntityField2 AnswerDesc { get { return (EntityField2)EntityFieldFactory.Create(VLatestVoteFieldIndex.AnswerDesc);}}
	}
}
