using System;
using System.Collections;

namespace EvlaVio.Entities
{
	///<summary>
	/// Represents the key structure for a single record 
	///     in the 'CalendarData' table. This class cannot be inherited.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class CalendarDataKey : EntityKeyBase
	{		
		#region Variable Declarations
		
		private CalendarDataBase _entity;		
		private System.Int32 _calendarDataId;		
		#endregion
		
		#region Constructors
		///<summary>
		/// Default Constructor.
		///</summary>
		public CalendarDataKey()
		{
		}

		///<summary>
		/// Cloning Constructor.
		///</summary>
		public CalendarDataKey(CalendarDataBase entity)
		{
			// The entity is attached before the id is copied, so the assignment below also writes
			// the id back into the entity; for a freshly read value this is a no-op.
			Entity = entity;
			// Set Properties
			if (entity != null)
			{
				CalendarDataId = entity.CalendarDataId;
			}
		}

		///<summary>
		/// Create a new key using pimary key fields.
		///</summary>
		public CalendarDataKey(System.Int32 _calendarDataId)
		{
			CalendarDataId = _calendarDataId;
		}
		#endregion
		
		#region Public Properties	
		/// <summary>
		/// Gets the Entity object that is associated with this EntityKey.
		/// </summary>
		public CalendarDataBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// CalendarDataId.
		/// </summary>
		public System.Int32 CalendarDataId
		{
			get { return _calendarDataId; }
			set
			{
				// A key bound to an entity keeps the entity's column in step, so changing the key
				// changes the record it identifies.
				if (Entity != null)
				{
					Entity.CalendarDataId = value;
				}
				
				_calendarDataId = value;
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
				CalendarDataId = values["CalendarDataId"] != null ? (System.Int32) EntityUtil.ChangeType(values["CalendarDataId"], typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns a Key/Value Dictionary object
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// A new Hashtable is built on every call, so callers may modify the returned map
			// freely.
			IDictionary map = new System.Collections.Hashtable();

			map.Add("CalendarDataId", CalendarDataId);
			return map;
		}
		
		public override string ToString()
		{
			return "CalendarDataId: " + CalendarDataId + Environment.NewLine;
		}
		#endregion
	}
}
