using System;
using System.Collections;
using System.Reflection;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Orders entities by the value of one of their properties, named as in the column enums;
	/// null entities and null values come first.
	/// </summary>
	public class EntityPropertyComparer : IComparer
	{
		private readonly string propertyName;

		public EntityPropertyComparer(string propertyName)
		{
			this.propertyName = propertyName;
		}

		public int Compare(object a, object b)
		{
			return Comparer.Default.Compare(GetValue(a), GetValue(b));
		}

		private object GetValue(object entity)
		{
			if (entity == null)
				return null;
			PropertyInfo property = entity.GetType().GetProperty(propertyName);
			if (property == null)
				throw new ArgumentException("No property " + propertyName + " on " + entity.GetType().Name);
			return property.GetValue(entity, null);
		}
	}
}
