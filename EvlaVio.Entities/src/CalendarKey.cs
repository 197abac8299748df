using System;
using System.Collections;

namespace EvlaVio.Entities
{
	///<summary>
	/// Represents the key structure for a single record 
	///     in the 'Calendar' table. This class cannot be inherited.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class CalendarKey : EntityKeyBase
	{		
		#region Variable Declarations
		
		private CalendarBase _entity;		
		private System.Int32 _calendarId;		
		#endregion
		
		#region Constructors
		///<summary>
		/// Default Constructor.
		///</summary>
		public CalendarKey()
		{
		}

		///<summary>
		/// Cloning Constructor.
		///</summary>
		public CalendarKey(CalendarBase entity)
		{
			// Entity is attached first so the CalendarId assignment also writes back into the
			// entity.
			Entity = entity;
			// Set Properties
			if (entity != null)
			{
				CalendarId = entity.CalendarId;
			}
		}

		///<summary>
		/// Create a new key using pimary key fields.
		///</summary>
		public CalendarKey(System.Int32 _calendarId)
		{
			CalendarId = _calendarId;
		}
		#endregion
		
		#region Public Properties	
		/// <summary>
		/// Gets the Entity object that is associated with this EntityKey.
		/// </summary>
		public CalendarBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// CalendarId.
		/// </summary>
		public System.Int32 CalendarId
		{
			get { return _calendarId; }
			set
			{
				// Keeps the bound entity's CalendarId in step with the key.
				if (Entity != null)
				{
					Entity.CalendarId = value;
				}
				
				_calendarId = value;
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
				CalendarId = values["CalendarId"] != null ? (System.Int32) EntityUtil.ChangeType(values["CalendarId"], typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns a Key/Value Dictionary object
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();

			// The returned map is new on every call and holds only the key column.
			map.Add("CalendarId", CalendarId);
			return map;
		}
		
		public override string ToString()
		{
			return "CalendarId: " + CalendarId + Environment.NewLine;
		}
		#endregion
	}
}
