using System;
using System.Globalization;

namespace EvlaVio.Entities
{
	public static class EntityUtil
	{
		/// <summary>
		/// Converts a value to the given type, nullable types, enums and Guids included; null stays null.
		/// </summary>
		public static object ChangeType(object value, Type conversionType)
		{
			if (value == null || value is DBNull)
				return null;

			Type type = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
			if (type.IsInstanceOfType(value))
				return value;
			if (type == typeof(Guid))
				return new Guid(value.ToString());
			if (type.IsEnum)
				return value is string ? Enum.Parse(type, (string)value) : Enum.ToObject(type, value);
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
