using System;
using System.Reflection;

namespace EvlaVio.Entities.Validation
{
	/// <summary>
	/// Rule handlers shared by the entities. Each reads the named property of its target and
	/// returns false, with a description, when the value breaks the rule.
	/// </summary>
	public static class CommonRules
	{
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			if (GetValue(target, e) != null)
				return true;
			e.Description = e.FriendlyName + " cannot be null.";
			return false;
		}

		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			int maxLength = ((MaxLengthRuleArgs)e).MaxLength;
			string value = GetValue(target, e) as string;
			if (value == null || value.Length <= maxLength)
				return true;
			e.Description = e.FriendlyName + " can not exceed " + maxLength + " characters.";
			return false;
		}

		private static object GetValue(object target, ValidationRuleArgs e)
		{
			PropertyInfo property = target.GetType().GetProperty(e.PropertyName);
			return property.GetValue(target, null);
		}

		[Serializable]
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			public MaxLengthRuleArgs(string propertyName, string friendlyName, int maxLength)
				: base(propertyName, friendlyName)
			{
				MaxLength = maxLength;
			}

			public int MaxLength { get; private set; }

			public override string ToString()
			{
				return base.ToString() + "!" + MaxLength;
			}
		}
	}
}
