// Stand-in for the LLBLGen Pro runtime (SD.LLBLGen.Pro.ORMSupportClasses), written for this program:
// the XML form of entities and entity collections that OBVIVAN exchanges with the ServiceCenter
// web service (EntityCollection<T>.WriteXml/ReadXml, EntityBase2.WriteXml/ReadXml).
//
// Format (this stand-in's own; no schema, element names are the program's names):
//   <EntityCollection Type="OrderEntity">          collection root (entity root: <OrderEntity>)
//     <OrderEntity>                                one element per entity, named after its class
//       <Fields>                                   every field that is not null, by field name;
//         <OrderId>12</OrderId>                    a null field is left out. Values: XmlConvert
//         <PlacedDt>2024-05-01T08:30:00</PlacedDt>  (invariant, DateTime round-trip), byte[] base64
//       </Fields>
//       <OrderDet>                                 a related member (GetRelatedData() name) that
//         <OrderDetEntity>...</OrderDetEntity>     holds data: a collection's entities or the single
//       </OrderDet>                                related entity. Each entity is written once, so the
//     </OrderEntity>                               back reference to a parent is not repeated.
//   </EntityCollection>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	internal static class EntityXml
	{
		private const string FieldsElementName = "Fields";

		private sealed class ReferenceComparer : IEqualityComparer<object>
		{
			public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
			public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
		}

		internal static string WriteCollection(IEnumerable<EntityBase2> entities, Type entityType)
		{
			var visited = new HashSet<object>(new ReferenceComparer());
			var root = new XElement("EntityCollection", new XAttribute("Type", entityType.Name));
			foreach(var entity in entities)
			{
				if(visited.Add(entity)) root.Add(ToElement(entity, visited));
			}
			return Save(root);
		}

		internal static string WriteEntity(EntityBase2 entity)
		{
			var visited = new HashSet<object>(new ReferenceComparer());
			visited.Add(entity);
			return Save(ToElement(entity, visited));
		}

		internal static void ReadCollection(string xml, Func<EntityBase2> create, Action<EntityBase2> add)
		{
			var root = Load(xml);
			if(root == null) return;
			foreach(var entityElement in root.Elements())
			{
				var entity = create();
				FromElement(entityElement, entity);
				add(entity);
			}
		}

		internal static void ReadEntity(EntityBase2 entity, string xml)
		{
			var root = Load(xml);
			if(root != null) FromElement(root, entity);
		}

		/// <summary>
		/// Writes only non-null field values and related data. The XML from LLBLGen Pro's WriteXml
		/// also carries each entity's state, such as whether it is new or dirty, so that state is
		/// not restored by ReadEntity or ReadCollection.
		/// </summary>
		private static XElement ToElement(EntityBase2 entity, HashSet<object> visited)
		{
			var element = new XElement(entity.GetType().Name);
			var fieldsElement = new XElement(FieldsElementName);
			if(entity.Fields != null)
			{
				foreach(var field in entity.Fields)
				{
					if(field == null || field.IsNull) continue;
					fieldsElement.Add(new XElement(field.Name, ToXmlValue(field.CurrentValue)));
				}
			}
			element.Add(fieldsElement);

			foreach(var related in entity.GetRelatedData())
			{
				XElement relatedElement = null;
				var collection = related.Value as IEntityCollection2;
				if(collection != null)
				{
					foreach(var child in collection.OfType<EntityBase2>())
					{
						if(!visited.Add(child)) continue;
						if(relatedElement == null) relatedElement = new XElement(related.Key);
						relatedElement.Add(ToElement(child, visited));
					}
				}
				else
				{
					var single = related.Value as EntityBase2;
					if(single != null && visited.Add(single))
					{
						relatedElement = new XElement(related.Key, ToElement(single, visited));
					}
				}
				if(relatedElement != null) element.Add(relatedElement);
			}
			return element;
		}

		private static void FromElement(XElement element, EntityBase2 entity)
		{
			var fieldsElement = element.Element(FieldsElementName);
			if(fieldsElement != null && entity.Fields != null)
			{
				foreach(var valueElement in fieldsElement.Elements())
				{
					var field = entity.Fields[valueElement.Name.LocalName] as EntityField2;
					if(field is null) continue;
					field.CurrentValue = FromXmlValue(valueElement.Value, field.DataType);
					field.IsChanged = false;
				}
			}

			bool wasDeserializing = entity.IsDeserializing;
			entity.IsDeserializing = true;
			try
			{
				foreach(var relatedElement in element.Elements())
				{
					string memberName = relatedElement.Name.LocalName;
					if(memberName == FieldsElementName) continue;
					var property = FindProperty(entity.GetType(), memberName);
					if(property == null) continue;
					Type relatedType = GetEntityType(property);
					if(relatedType == null) continue;
					foreach(var relatedEntityElement in relatedElement.Elements())
					{
						var related = (EntityBase2)Activator.CreateInstance(relatedType);
						FromElement(relatedEntityElement, related);
						entity.SetRelatedEntityProperty(memberName, related);
					}
				}
			}
			finally
			{
				entity.IsDeserializing = wasDeserializing;
			}
		}

		private static PropertyInfo FindProperty(Type type, string name)
		{
			for(var t = type; t != null; t = t.BaseType)
			{
				var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if(property != null) return property;
			}
			return null;
		}

		private static Type GetEntityType(PropertyInfo property)
		{
			var contained = property.GetCustomAttribute<TypeContainedAttribute>();
			if(contained != null) return contained.TypeContainedInCollection;
			if(typeof(EntityBase2).IsAssignableFrom(property.PropertyType)) return property.PropertyType;
			for(var t = property.PropertyType; t != null; t = t.BaseType)
			{
				if(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(EntityCollectionBase2<>))
				{
					var elementType = t.GetGenericArguments()[0];
					return elementType.IsAbstract ? null : elementType;
				}
			}
			return null;
		}

		private static string ToXmlValue(object value)
		{
			switch(value)
			{
				case string s: return s;
				case byte[] bytes: return Convert.ToBase64String(bytes);
				case bool b: return XmlConvert.ToString(b);
				case DateTime dt: return XmlConvert.ToString(dt, XmlDateTimeSerializationMode.RoundtripKind);
				case DateTimeOffset dto: return XmlConvert.ToString(dto);
				case TimeSpan ts: return XmlConvert.ToString(ts);
				case decimal m: return XmlConvert.ToString(m);
				case double d: return XmlConvert.ToString(d);
				case float f: return XmlConvert.ToString(f);
				case Guid g: return XmlConvert.ToString(g);
				case char c: return XmlConvert.ToString(c);
				default: return Convert.ToString(value, CultureInfo.InvariantCulture);
			}
		}

		private static object FromXmlValue(string text, Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			if(type == typeof(string)) return text;
			if(type == typeof(byte[])) return Convert.FromBase64String(text);
			if(type == typeof(bool)) return XmlConvert.ToBoolean(text);
			if(type == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
			if(type == typeof(DateTimeOffset)) return XmlConvert.ToDateTimeOffset(text);
			if(type == typeof(TimeSpan)) return XmlConvert.ToTimeSpan(text);
			if(type == typeof(decimal)) return XmlConvert.ToDecimal(text);
			if(type == typeof(double)) return XmlConvert.ToDouble(text);
			if(type == typeof(float)) return XmlConvert.ToSingle(text);
			if(type == typeof(Guid)) return XmlConvert.ToGuid(text);
			if(type == typeof(char)) return XmlConvert.ToChar(text);
			if(type.IsEnum) return Enum.Parse(type, text);
			return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}

		private static string Save(XElement root)
		{
			var settings = new XmlWriterSettings
			{
				OmitXmlDeclaration = true,
				CheckCharacters = false,
				NewLineHandling = NewLineHandling.Entitize,
			};
			using(var text = new StringWriter(CultureInfo.InvariantCulture))
			{
				using(var writer = XmlWriter.Create(text, settings))
				{
					root.WriteTo(writer);
				}
				return text.ToString();
			}
		}

		private static XElement Load(string xml)
		{
			if(string.IsNullOrWhiteSpace(xml)) return null;
			var settings = new XmlReaderSettings { CheckCharacters = false, DtdProcessing = DtdProcessing.Prohibit };
			using(var reader = XmlReader.Create(new StringReader(xml), settings))
			{
				return XDocument.Load(reader, LoadOptions.PreserveWhitespace).Root;
			}
		}
	}
}
