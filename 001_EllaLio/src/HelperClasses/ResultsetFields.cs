using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EllaLio.HelperClasses
{
	/// <summary>Custom ResultsetFields object, usable for typed lists, using the element fields</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		#region Class Constructor

		/// <summary>CTor</summary>
		/// <param name="amountFields">amount of fields to initialize space for</param>
		public ResultsetFields(int amountFields)
			: base(amountFields, EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
		}

		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context)
			: base(info.GetInt32("_amountFields"), EllaLio.HelperClasses.InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
			// The field count was already passed to the base constructor from "_amountFields". The
			// loop then fills the slots in their saved order.
			ArrayList fields = (ArrayList)info.GetValue("_fields", typeof(ArrayList));
			for(int i = 0; i < fields.Count; i++)
			{
				// Each stored element is cast to IEntityField2, so anything else in the saved list
				// throws on deserialization.
				this[i] = (IEntityField2)fields[i];
			}
		}

		/// <summary>
		/// Gets the object data.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// "_amountFields" and "_fields" must match the key names read by the deserialization
			// constructor.
			info.AddValue("_amountFields", this.Count);
			ArrayList fieldArray = new ArrayList(this.Count);
			for(int i = 0; i < this.Count; i++)
			{
				fieldArray.Add(this[i]);
			}
			info.AddValue("_fields", fieldArray, typeof(ArrayList));
		}
		#endregion
	}
}
