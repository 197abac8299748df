using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Copies entities and turns them into XML and back; this XML is the plan file format.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>
		/// A deep copy of an entity and the entities it holds.
		/// </summary>
		public static T Clone<T>(T entity)
		{
			return (T)EntityBase.MakeCopyOf(entity, new Hashtable());
		}

		/// <summary>
		/// Serializes as the declared type T.
		/// </summary>
		public static string XmlSerialize<T>(T entity)
		{
			return Serialize(new XmlSerializer(typeof(T)), entity);
		}

		public static T XmlDeserialize<T>(string xml)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (StringReader reader = new StringReader(xml))
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Serializes as the entity's own (runtime) type.
		/// </summary>
		public static string SerializeXml<T>(T entity)
		{
			return Serialize(new XmlSerializer(entity.GetType()), entity);
		}

		public static string SerializeXml<T>(TList<T> entityCollection) where T : IEntity, new()
		{
			return Serialize(new XmlSerializer(typeof(TList<T>)), entityCollection);
		}

		private static string Serialize(XmlSerializer serializer, object value)
		{
			using (StringWriter writer = new StringWriter())
			{
				serializer.Serialize(writer, value);
				return writer.ToString();
			}
		}
	}
}
