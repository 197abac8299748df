/*
 * Lets design-time serialization describe any value as a call to its runtime type's public
 * parameterless constructor; every other conversion goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Summary description for GenericTypeConverter.
	/// </summary>
	public class GenericTypeConverter : System.ComponentModel.TypeConverter
	{
		public GenericTypeConverter() : base()
		{
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
				return true;
			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object val, Type destinationType)
		{
			if (destinationType == typeof(System.ComponentModel.Design.Serialization.InstanceDescriptor))
			{
				Type l_type = val.GetType();
				ConstructorInfo ci = l_type.GetConstructor(Type.EmptyTypes);
				
				// With no arguments and isComplete set to false, the descriptor states that
				// calling the constructor alone does not reproduce the object's full state.
				return new System.ComponentModel.Design.Serialization.InstanceDescriptor(ci, null, false);
			}
			return base.ConvertTo(context, culture, val, destinationType);

		}
	}
}
