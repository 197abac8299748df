using System;
using System.Collections;

namespace EvlaVio.Entities
{
	///<summary>
	/// Represents the key structure for a single record 
	///     in the 'CalendarDate' table. This class cannot be inherited.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class CalendarDateKey : EntityKeyBase
	{		
		#region Variable Declarations
		
		/// <summary>
		/// Back-reference used by the Date setter to push key changes into the owning entity.
		/// </summary>
		private CalendarDateBase _entity;		
		private System.DateTime _date;		
		#endregion
		
		#region Constructors
		///<summary>
		/// Default Constructor.
		///</summary>
		public CalendarDateKey()
		{
		}

		///<summary>
		/// Cloning Constructor.
		///</summary>
		public CalendarDateKey(CalendarDateBase entity)
		{
			// Entity is set before Date, so the Date assignment also writes through to the entity;
			// it is the same value, so the entity's equality check returns early.
			Entity = entity;
			// Set Properties
			if (entity != null)
			{
				Date = entity.Date;
			}
		}

		///<summary>
		/// Create a new key using pimary key fields.
		///</summary>
		public CalendarDateKey(System.DateTime _date)
		{
			Date = _date;
		}
		#endregion
		
		#region Public Properties	
		/// <summary>
		/// Gets the Entity object that is associated with this EntityKey.
		/// </summary>
		public CalendarDateBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Date.
		/// </summary>
		public System.DateTime Date
		{
			get { return _date; }
			set
			{
				// Writes through to the entity first; the entity setter in turn sets its own
				// EntityId.Date, which is this key when the entity created it.
				if (Entity != null)
				{
					Entity.Date = value;
				}
				
				_date = value;
			}
		}		
		#endregion		
		
		#region Public Overrides Methods

		///<summary>
		/// Loads the data from the specified dictionary object into the key structure.
		///</summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// load field values from the array only if we find the available key/value pair			
				Date = values["Date"] != null ? (System.DateTime) EntityUtil.ChangeType(values["Date"], typeof(System.DateTime)) : System.DateTime.MinValue;
			}
		}
		
		/// <summary>
		/// Returns a Key/Value Dictionary object
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();

			// The map holds a single entry because Date is the only key column.
			map.Add("Date", Date);
			return map;
		}
		
		public override string ToString()
		{
			return "Date: " + Date + Environment.NewLine;
		}
		#endregion
	}
}
