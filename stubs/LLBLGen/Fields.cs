// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// field metadata (FieldInfo), field values (EntityField2/EntityFields2) and the base of the generated
// FieldInfoProviderCore, which registers every entity's fields through AddElementFieldInfo.
using System;
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	[Serializable]
	internal sealed class FieldInfo : IFieldInfo
	{
		public FieldInfo(string containingObjectName, string name, Type dataType, bool isPrimaryKey, bool isForeignKey,
			bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
		{
			ContainingObjectName = containingObjectName;
			Name = name;
			DataType = dataType;
			IsPrimaryKey = isPrimaryKey;
			IsForeignKey = isForeignKey;
			IsReadOnly = isReadOnly;
			IsNullable = isNullable;
			FieldIndex = fieldIndex;
			MaxLength = maxLength;
			Scale = scale;
			Precision = precision;
		}

		public string Name { get; }
		public string ContainingObjectName { get; }
		public Type DataType { get; }
		public bool IsPrimaryKey { get; }
		public bool IsForeignKey { get; }
		public bool IsReadOnly { get; }
		public bool IsNullable { get; }
		public int FieldIndex { get; }
		public int MaxLength { get; }
		public int Scale { get; }
		public int Precision { get; }
	}

	[Serializable]
	public class EntityField2 : IEntityField2
	{
		private object _currentValue;

		public EntityField2(IFieldInfo fieldInfo)
		{
			FieldInfo = fieldInfo ?? throw new ArgumentNullException(nameof(fieldInfo));
		}

		public IFieldInfo FieldInfo { get; }
		public string Name => FieldInfo.Name;
		public string ContainingObjectName => FieldInfo.ContainingObjectName;
		public Type DataType => FieldInfo.DataType;
		public int FieldIndex => FieldInfo.FieldIndex;
		public bool IsPrimaryKey => FieldInfo.IsPrimaryKey;
		public bool IsNullable => FieldInfo.IsNullable;
		public bool IsChanged { get; set; }
		/// <summary>
		/// True whenever the current value is null. In LLBLGen Pro, IsNull tells whether the value
		/// read from the database was NULL, so the two can differ after CurrentValue is set.
		/// </summary>
		public bool IsNull => _currentValue == null;

		public object CurrentValue
		{
			get { return _currentValue; }
			set { _currentValue = value; IsChanged = true; }
		}

		/// <summary>
		/// The copy has the same field info but no value, and IsChanged is false. LLBLGen Pro's
		/// Clone also copies the field's values.
		/// </summary>
		public EntityField2 Clone()
		{
			return new EntityField2(FieldInfo);
		}

		public static FieldCompareValuePredicate operator ==(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value);
		}

		public static FieldCompareValuePredicate operator !=(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.NotEqual, value);
		}

		public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return ContainingObjectName + "." + Name; }
	}

	[Serializable]
	public class EntityFields2 : IEntityFields2
	{
		private readonly IEntityField2[] _fields;
		private Dictionary<string, int> _fieldNameLookup;

		public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldNameLookup)
		{
			_fields = new IEntityField2[amountFields];
			_fieldNameLookup = fieldNameLookup;
		}

		public IEntityField2 this[int index]
		{
			get { return _fields[index]; }
			set { _fields[index] = value; _fieldNameLookup = null; }
		}

		public IEntityField2 this[string name]
		{
			get
			{
				if(_fieldNameLookup == null)
				{
					var lookup = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
					for(int i = 0; i < _fields.Length; i++)
					{
						if(_fields[i] != null && !lookup.ContainsKey(_fields[i].Name)) lookup.Add(_fields[i].Name, i);
					}
					_fieldNameLookup = lookup;
				}
				int index;
				return _fieldNameLookup.TryGetValue(name, out index) ? _fields[index] : null;
			}
		}

		public int Count => _fields.Length;

		public IEnumerator<IEntityField2> GetEnumerator() { return ((IEnumerable<IEntityField2>)_fields).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>Holds the field metadata of every entity, filled by the generated FieldInfoProviderCore.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private Dictionary<string, List<IFieldInfo>> _infos = new Dictionary<string, List<IFieldInfo>>();
		private Dictionary<string, IFieldInfo[]> _perElement = new Dictionary<string, IFieldInfo[]>();

		protected void InitClass(int amountOfElements)
		{
			_infos = new Dictionary<string, List<IFieldInfo>>(amountOfElements);
			_perElement = new Dictionary<string, IFieldInfo[]>(amountOfElements);
		}

		protected void AddElementFieldInfo(string elementName, string fieldName, Type dataType, bool isPrimaryKey, bool isForeignKey,
			bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
		{
			List<IFieldInfo> list;
			if(!_infos.TryGetValue(elementName, out list))
			{
				list = new List<IFieldInfo>();
				_infos.Add(elementName, list);
			}
			list.Add(new FieldInfo(elementName, fieldName, dataType, isPrimaryKey, isForeignKey, isReadOnly, isNullable, fieldIndex, maxLength, scale, precision));
		}

		/// <summary>
		/// The inheritanceInfoProvider argument is ignored, so each entity gets only the fields
		/// registered under its own name. LLBLGen Pro also adds the fields of an entity's
		/// supertypes from the hierarchy info.
		/// </summary>
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
		{
			foreach(var pair in _infos)
			{
				var array = new IFieldInfo[pair.Value.Count];
				foreach(var info in pair.Value)
				{
					array[info.FieldIndex] = info;
				}
				_perElement[pair.Key] = array;
			}
		}

		private IFieldInfo[] GetInfos(string entityName)
		{
			IFieldInfo[] infos;
			if(!_perElement.TryGetValue(entityName, out infos))
			{
				throw new ArgumentException("No field information known for element '" + entityName + "'.", nameof(entityName));
			}
			return infos;
		}

		public IEntityFields2 GetEntityFields(IInheritanceInfoProvider infoProvider, string entityName)
		{
			var infos = GetInfos(entityName);
			var fields = new EntityFields2(infos.Length, infoProvider, null);
			for(int i = 0; i < infos.Length; i++)
			{
				fields[i] = new EntityField2(infos[i]);
			}
			return fields;
		}

		public IEntityFieldCore[] GetEntityFieldsArray(string entityName)
		{
			var infos = GetInfos(entityName);
			var toReturn = new IEntityFieldCore[infos.Length];
			for(int i = 0; i < infos.Length; i++)
			{
				toReturn[i] = new EntityField2(infos[i]);
			}
			return toReturn;
		}

		public IFieldInfo GetFieldInfo(string entityName, int fieldIndex)
		{
			return GetInfos(entityName)[fieldIndex];
		}

		public IFieldInfo GetFieldInfo(string entityName, string fieldName)
		{
			foreach(var info in GetInfos(entityName))
			{
				if(info.Name == fieldName) return info;
			}
			return null;
		}
	}
}
