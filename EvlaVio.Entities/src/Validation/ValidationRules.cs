/*
 * Binds rule handlers to one target object and, on each ValidateRules call, runs them in the order
 * they were added, recording every rule that returns false.
 */
using System;
using System.Collections.Generic;

namespace EvlaVio.Entities.Validation
{
	/// <summary>
	/// The rules of one entity, and the ones it broke when last validated.
	/// </summary>
	[Serializable]
	public class ValidationRules
	{
		private readonly object target;
		private readonly List<ValidationRuleInfo> rules = new List<ValidationRuleInfo>();
		private readonly BrokenRulesList brokenRules = new BrokenRulesList();

		public ValidationRules(object target)
		{
			this.target = target;
		}

		public void AddRule(ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			rules.Add(new ValidationRuleInfo(target, handler, args));
		}

		public void ValidateRules()
		{
			// Clearing first means the list shows only the latest run, and GetBrokenRules hands
			// out this same list, not a copy.
			brokenRules.Clear();
			foreach (ValidationRuleInfo rule in rules)
			{
				if (!rule.Invoke())
					brokenRules.AddBrokenRule(rule);
			}
		}

		public BrokenRulesList GetBrokenRules()
		{
			return brokenRules;
		}
	}
}
