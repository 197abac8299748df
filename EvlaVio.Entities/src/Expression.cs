namespace EvlaVio.Entities
{
	/// <summary>
	/// Holds an expression the user entered: a property name,
	/// an operator and a value, separated by spaces.
	/// </summary>
	public sealed class Expression
	{
		internal string property;
		internal string op;
		internal string uservalue;

		public Expression(){}
		public Expression(string PropValue, string Opr, string Usrvalue)
		{
			PropertyName	= PropValue;
			Operator 	= Opr;
			UserValue	= Usrvalue;
		}

		public Expression(string wholeExpression)
		{
			// Split replaces this array, so its size has no effect.
			string[] wholeExp = new string[2];
			// At most three parts, so the value part may itself hold spaces; fewer than three
			// words throws an index error below, and a null expression throws here.
			wholeExp = wholeExpression.Split(new char[] { ' ' }, 3);
			// The property name is not trimmed, unlike the operator and the value.
			PropertyName = wholeExp[0];
			Operator = wholeExp[1].Trim();
			UserValue = wholeExp[2].Trim();
		}

		///<summary>
		/// Gets/sets the property that will be used to get the qualifier.
		///</summary>
		public string PropertyName
		{
			get {return property;}
			set {property = value;}
		}

		///<summary>
		/// Gets/sets the operator to use with the qualifier.
		///</summary>
		public string Operator
		{
			get {return op;}
			set {op = value;}
		}

		///<summary>
		/// Gets/sets the value to use with the qualifier.
		///</summary>
		public string UserValue
		{
			get {return uservalue;}
			set {uservalue = value;}
		}
	}
}
