using System;

namespace EvlaVio.Entities.Validation
{
	/// <summary>
	/// Names the property a rule checks; the rule sets Description when the property breaks it.
	/// </summary>
	[Serializable]
	public class ValidationRuleArgs
	{
		public ValidationRuleArgs(string propertyName)
			: this(propertyName, propertyName)
		{
		}

		public ValidationRuleArgs(string propertyName, string friendlyName)
		{
			PropertyName = propertyName;
			FriendlyName = friendlyName;
		}

		public string PropertyName { get; private set; }

		public string FriendlyName { get; private set; }

		public string Description { get; set; }

		public override string ToString()
		{
			return PropertyName;
		}
	}
}
