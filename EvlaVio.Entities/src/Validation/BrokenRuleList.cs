using System;
using System.Text;

namespace EvlaVio.Entities.Validation
{
	/// <summary>
	/// Represents a specific broken rule
	/// </summary>
	[Serializable]
	public partial class BrokenRule
	{
		private string _ruleName;
		private string _description;
		private string _property;
		
		private BrokenRule() {}
		
		/// <summary>
		/// This is the RuleName that the ValidationRuleHandler 
		/// was added to the ValidationRules with.
		/// </summary>
		public string RuleName { get { return _ruleName; } }
		
		/// <summary>
		/// Property description of this broken rule.
		/// </summary>
		public string Description { get { return _description; } }
		
		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <value>The property.</value>
		public string Property { get { return _property; } }
		
	}
	
	/// <summary>
	/// This is a readonly list of all the BrokenRuleObjects that
	/// are currently broken by this business object.
	/// </summary>
	[Serializable]
	public partial class BrokenRulesList : System.ComponentModel.BindingList<BrokenRule>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="BrokenRulesList"/> class.
		/// </summary>
		internal BrokenRulesList(){}
		
		/// <summary>
		/// Gets the first broken rule.
		/// </summary>
		/// <param name="property">The property.</param>
		public BrokenRule GetFirstBrokenRule(string property)
		{
			foreach (BrokenRule broken in this)
			{
				// Ordinal string match; returns the first rule in list order, or null when none
				// match.
				if (broken.Property == property)
					return broken;
			}
			return null;
		}
		
		internal void AddBrokenRule(ValidationRuleInfo validationRuleInfo)
		{
			CheckRuleName(validationRuleInfo);
			// CheckRuleName runs first, so its checks apply before the rule is added.
			this.Add(new BrokenRule(validationRuleInfo));
		}
		
		/// <summary>
		/// Gets the property error descriptions.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		public string GetPropertyErrorDescriptions(string propertyName)
		{
			StringBuilder sb = new StringBuilder();
			bool Prepend = true;
			foreach (BrokenRule current in this)
			{
				// A null or empty name matches every rule. A rule with a null Property throws here
				// when a name is given.
				if (string.IsNullOrEmpty(propertyName) || current.Property.Equals(propertyName))
				{
					if (Prepend == true)
						Prepend = false;
					else
						sb.Append(System.Environment.NewLine);
					sb.Append(current.Description);
				}
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// Converts to string.
		/// </summary>
		public override string ToString()
		{
			return GetPropertyErrorDescriptions(null);
		}
	}
}
