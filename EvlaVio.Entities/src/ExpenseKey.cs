using System;
using System.Collections;
using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a primary key from the Expense table in the EvlaVio database.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class ExpenseKey : EntityKeyBase
	{
		
		#region Singular Constructors
		
		#region Default Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseKey"/> class.
		/// </summary>
		public ExpenseKey()
		{
		}
		#endregion Default Constructor
		
	    #region Constructor based on Expense
	    /// <summary>
	    /// Initializes a new instance of the <see cref="ExpenseKey"/>
	    /// class using a <see cref="Expense"/> instance.
	    /// </summary>
	    /// <param name="entity">An instance of <see cref="Expense"/> used
		/// to construct this Key.</param>
	    public ExpenseKey(ExpenseBase entity)
	    {
	        // The entity is attached before ExpenseId is set, so the setter below writes the same
	        // id back to it; a null entity leaves ExpenseId at 0.
	        this.Entity = entity;
	        // if the entity is valid, then pull the key information
	        if (entity != null)
	        {
	            this.ExpenseId = entity.ExpenseId;
	        }
	    }
	    #endregion Constructor based on Expense
	    
	    #region Constructor based on ExpenseId
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseKey"/> class.
        /// </summary>
		/// <param name="_expenseId">Id of expense.</param>
		public ExpenseKey(int _expenseId) 
		{
			this.ExpenseId = _expenseId;
			
		}
		#endregion Constructor based on ExpenseId
		#endregion Singular Constructors

		#region Public Properties
		    	
		private ExpenseBase _entity;
		/// <summary>
		/// Gets or sets the <see cref="Expense"/> associated with this Key.
		/// </summary>
		/// <value>The Entity.</value>
		public ExpenseBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}
		    
	            
		#region ExpenseId
		
		private int _expenseId;
		
		/// <summary>
		/// Gets or sets the ExpenseId.
		/// </summary>
		/// <value>The ExpenseId.</value>
		public int ExpenseId
		{
			get{ return _expenseId; }
			set
			{
			    // Keeps the attached entity's ExpenseId in step with the key, so changing the key
			    // renumbers that entity too.
			    if (Entity != null)
			    {
		       	    Entity.ExpenseId = value;
				}
			
				_expenseId = value;
			}
		}
		#endregion ExpenseId
		
		#endregion Public Properties

		#region Public Methods 
		
		/// <summary>
		/// Loads the specified <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
            if (values != null)
            {
            													        // A missing or null entry loads as 0 rather than
            													        // throwing; any other value is converted to int, and
            													        // setting ExpenseId also writes it through to an
            													        // attached entity.
            													        ExpenseId = (values["ExpenseId"] != null) ? (int) EntityUtil.ChangeType(values["ExpenseId"], typeof(int)) : 0;
                   											}		
		}
		/// <summary>
		/// Creates a new <see cref="IDictionary"/> object
		/// with this object as its initial data. 
		/// </summary>
		/// <returns>An instance of <see cref="IDictionary"/>.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			            // The "ExpenseId" dictionary key must match the one Load reads so that the
			            // two round-trip.
			            values.Add("ExpenseId", ExpenseId);
            		return values;
		}
		
		/// <summary>
		/// Returns a string that represents the key.
		/// </summary>
		/// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			// build the Id string
			return String.Format("ExpenseId: {0}{1}", 
									ExpenseId, Environment.NewLine);
		}
		
		#endregion Public Methods
	}
}
