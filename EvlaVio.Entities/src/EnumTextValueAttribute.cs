using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The text that stands for an enum member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumTextValueAttribute : Attribute
	{
		public EnumTextValueAttribute(string text)
		{
			Text = text;
		}

		public string Text { get; private set; }
	}
}
