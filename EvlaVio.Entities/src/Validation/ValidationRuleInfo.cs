using System;

namespace EvlaVio.Entities.Validation
{
	/// <summary>
	/// This class holds the method handle (delegate) that is the ValidationRuleHander
	/// the object target that the handler is going to get invoked on, and the ValidationRuleArgs
	/// that gets passed into the handler.
	/// </summary>
	internal class ValidationRuleInfo
	{
		internal object target;
		internal ValidationRuleHandler handler;
		internal ValidationRuleArgs args;
		public ValidationRuleInfo(object target, ValidationRuleHandler handler, string propertyName)
			: this(target, handler, new ValidationRuleArgs(propertyName))
		{
		}
		internal string toStringValue = string.Empty;
		public ValidationRuleInfo(object target, ValidationRuleHandler handler, ValidationRuleArgs args)
		{
			this.target = target;
			this.handler = handler;
			this.args = args;
			// Built once here as "<handler method>!<args>"; it is also what RuleName returns. A
			// null handler throws.
			toStringValue = this.handler.Method.Name + "!" + this.args.ToString();
		}
		public override string ToString()
		{
			return toStringValue;
		}
		public string RuleName
		{
			get{ return this.toStringValue; }
		}
		public ValidationRuleArgs RuleArgs
		{
			get{ return this.args; }
		}
		/// <summary>
		/// Calls the ValidationRuleHandler and returns
		/// true if the BrokenRule was identified;
		/// otherwise, false.
		/// </summary>
		public Boolean Invoke()
		{
			// Returns the handler's result unchanged.
			return this.handler(this.target, this.args);
		}  
	}
}
