using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EllaLio;
using EllaLio.FactoryClasses;
using EllaLio.HelperClasses;
using EllaLio.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace EllaLio.EntityClasses
{
	/// <summary>Base class for all entity classes</summary>
	[Serializable]
	public abstract class CommonEntityBase : EntityBase2
	{
		#region Class Constructors
		
		/// <summary>CTor</summary>
		public CommonEntityBase():
				base()
		{
		}

		/// <summary>CTor</summary>
		/// <param name="name">Name to set for the entity class</param>
		public CommonEntityBase(string name)
				: base(name)
		{
		}

		/// <summary>CTor</summary>
		protected CommonEntityBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		#endregion
		
	}
}
