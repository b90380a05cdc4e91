using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
    ///<summary>
    /// Factory class for entity- and queryable field objects of the MmAnswer Entity.
    ///</summary>
    public class MmAnswerFields
    {
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAnswerFieldIndex.AnswerId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AnswerId { get { return (EntityField2)EntityFieldFactory.Create(MmAnswerFieldIndex.AnswerId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAnswerFieldIndex.QuestionId.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 QuestionId { get { return (EntityField2)EntityFieldFactory.Create(MmAnswerFieldIndex.QuestionId);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAnswerFieldIndex.AnswerContent.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AnswerContent { get { return (EntityField2)EntityFieldFactory.Create(MmAnswerFieldIndex.AnswerContent);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAnswerFieldIndex.AnswerDesc.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 AnswerDesc { get { return (EntityField2)EntityFieldFactory.Create(MmAnswerFieldIndex.AnswerDesc);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAnswerFieldIndex.Dlu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Dlu { get { return (EntityField2)EntityFieldFactory.Create(MmAnswerFieldIndex.Dlu);}}
        /// <summary>Factory method to create IEntityField2 instances for the entity field corresponding to field MmAnswerFieldIndex.Ulu.</summary>
        /// <returns>A new IEntityField2 instance.</returns>
        public static EntityField2 Ulu { get { return (EntityField2)EntityFieldFactory.Create(MmAnswerFieldIndex.Ulu);}}
    }
}
