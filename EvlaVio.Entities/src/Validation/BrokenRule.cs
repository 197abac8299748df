using System;

namespace EvlaVio.Entities.Validation
{
	public partial class BrokenRule
	{
		internal BrokenRule(ValidationRuleInfo rule)
		{
			_ruleName = rule.RuleName;
			_description = rule.RuleArgs.Description;
			_property = rule.RuleArgs.PropertyName;
		}
	}

	public partial class BrokenRulesList
	{
		/// <summary>
		/// A rule is listed once: an earlier entry of the same rule is taken out.
		/// </summary>
		internal void CheckRuleName(ValidationRuleInfo rule)
		{
			for (int i = Count - 1; i >= 0; i--)
			{
				if (this[i].RuleName == rule.RuleName)
					RemoveAt(i);
			}
		}
	}
}
