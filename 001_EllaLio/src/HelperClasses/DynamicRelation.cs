///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated from the entity metadata in HelperClasses/FieldInfoProviderCore*.cs
// and the relations the other generated classes name.
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EllaLio.HelperClasses
{
	/// <summary>Implementation of a dynamic relation, a relation between two entities or derived tables which is not defined in the project.</summary>
	[Serializable]
	public partial class DynamicRelation : DynamicRelationBase
	{
		/// <summary>CTor which is used for a derived table as the single element of the FROM clause.</summary>
		/// <param name="leftOperand">The left operand.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand)
		{
			this.LeftOperand = leftOperand;
			this.JoinType = JoinHint.None;
		}

		/// <summary>CTor</summary>
		/// <param name="leftOperand">The left operand.</param>
		/// <param name="joinType">Type of the join. If None is specified, Inner is assumed.</param>
		/// <param name="rightOperand">The right operand.</param>
		/// <param name="onClause">The on clause for the join.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
		{
			this.LeftOperand = leftOperand;
			this.JoinType = joinType;
			this.RightOperand = rightOperand;
			this.OnClause = onClause;
		}

		/// <summary>CTor</summary>
		/// <param name="leftOperand">The left operand.</param>
		/// <param name="joinType">Type of the join. If None is specified, Inner is assumed.</param>
		/// <param name="rightOperand">The right operand which is an entity type.</param>
		/// <param name="aliasRightOperand">The alias of the right operand.</param>
		/// <param name="onClause">The on clause for the join.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, EllaLio.EntityType rightOperand, string aliasRightOperand, IPredicate onClause)
		{
			this.LeftOperand = leftOperand;
			this.JoinType = joinType;
			this.RightOperand = rightOperand.ToString();
			this.AliasRightOperand = aliasRightOperand;
			this.OnClause = onClause;
		}

		/// <summary>CTor</summary>
		/// <param name="leftOperand">The left operand which is an entity type.</param>
		/// <param name="joinType">Type of the join. If None is specified, Inner is assumed.</param>
		/// <param name="rightOperand">The right operand which is an entity type.</param>
		/// <param name="aliasLeftOperand">The alias of the left operand.</param>
		/// <param name="aliasRightOperand">The alias of the right operand.</param>
		/// <param name="onClause">The on clause for the join.</param>
		public DynamicRelation(EllaLio.EntityType leftOperand, JoinHint joinType, EllaLio.EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			this.LeftOperand = leftOperand.ToString();
			this.JoinType = joinType;
			this.RightOperand = rightOperand.ToString();
			this.AliasLeftOperand = aliasLeftOperand;
			this.AliasRightOperand = aliasRightOperand;
			this.OnClause = onClause;
		}
	}
}
