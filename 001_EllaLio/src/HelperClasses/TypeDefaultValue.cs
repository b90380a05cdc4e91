using System;

namespace EllaLio.HelperClasses
{
	/// <summary>Implementation of the ITypeDefaultValue interface, which supplies default values for .NET types.</summary>
	[Serializable]
	public class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
		/// <summary>CTor</summary>
		public TypeDefaultValue()
		{
		}

		/// <summary>Returns the default value for the type specified</summary>
		/// <param name="defaultValueType">The type which default value should be returned.</param>
		/// <returns>The default value for the type specified.</returns>
		public object DefaultValue(System.Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}

		/// <summary>Returns the default value for the type specified</summary>
		/// <param name="defaultValueType">The type which default value should be returned.</param>
		/// <returns>The default value for the type specified, or null if no default is known.</returns>
		public static object GetDefaultValue(System.Type defaultValueType)
		{
			// Null is what gets returned for any type code not listed below, such as Char, SByte,
			// UInt types, or DBNull.
			object valueToReturn = null;
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					valueToReturn = string.Empty;
					break;
				case TypeCode.Boolean:
					valueToReturn = false;
					break;
				case TypeCode.Byte:
					valueToReturn = (byte)0;
					break;
				case TypeCode.DateTime:
					// DateTime.MinValue, not null, is the default, so callers must treat MinValue
					// as "not set".
					valueToReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					valueToReturn = 0.0M;
					break;
				case TypeCode.Double:
					valueToReturn = 0.0;
					break;
				case TypeCode.Int16:
					valueToReturn = (short)0;
					break;
				case TypeCode.Int32:
					valueToReturn = 0;
					break;
				case TypeCode.Int64:
					valueToReturn = 0L;
					break;
				// Nullable wrappers and other structs report TypeCode.Object and so fall through
				// to the name check. Only Guid and byte[] get a non-null default there.
				case TypeCode.Object:
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							valueToReturn = Guid.Empty;
							break;
						case "System.Byte[]":
							// A fresh empty array is created on every call, so callers never share
							// one instance.
							valueToReturn = new byte[0];
							break;
					}
					break;
				case TypeCode.Single:
					valueToReturn = 0.0f;
					break;
			}
			return valueToReturn;
		}
	}
}
