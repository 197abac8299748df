using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace EvlaVio.Entities
{
	///<summary>
	/// Wraps the unique identifier values for the <see cref="TaskAlertUser"/> object.
	///</summary>
	[Serializable()]
    [System.CLSCompliant( true )]
    public class TaskAlertUserKey : EntityKeyBase
    {		
		#region Variable Declarations
		private TaskAlertUserBase _entity;
		
		private int _taskId;
		private Guid _userId;
		#endregion
        
		#region Constructors
        ///<summary>
        /// Creates a new <see cref="TaskAlertUserKey"/> instance.
        ///</summary>
        public TaskAlertUserKey()
        {	
        }

        ///<summary>
        /// Creates a new <see cref="TaskAlertUserKey"/> instance.
        ///</summary>
        public TaskAlertUserKey(TaskAlertUserBase entity)
        {
			// Entity is set first, so the key setters below also write back into the entity. The
			// entity setters return early because the values are equal.
			Entity = entity;
			if (entity != null)
			{
				// setup PK values
				TaskId = entity.TaskId;
				UserId = entity.UserId;
			}
        }
    
		///<summary>
		/// Creates a new <see cref="TaskAlertUserKey"/> instance.
		///</summary>
        public TaskAlertUserKey(int _taskId, Guid _userId)
        {
			TaskId = _taskId;
			UserId = _userId;
		}

		#endregion Constructors
        
		#region Properties

		/// <summary>
		/// 
		/// </summary>
		public TaskAlertUserBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public int TaskId
		{
			get { return _taskId; }
			set 
			{ 
				if (Entity != null)
				{
					// Setting a key on a bound key also changes the entity, which fires the
					// entity's change events and state update.
					Entity.TaskId = value;
				}
				_taskId = value; 
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public Guid UserId
		{
			get { return _userId; }
			set 
			{ 
				if (Entity != null)
				{
					Entity.UserId = value;
				}
				_userId = value; 
			}
		}
		
		#endregion Properties
		
		#region Methods
        
		/// <summary>
		/// Reads values from the supplied <see cref="IDictionary"/> object into
		/// properties of the current object.
		/// </summary> 
		public override void Load(IDictionary values)
		{
					if (values != null)
			{
				// A missing entry falls back to 0 and Guid.Empty rather than throwing.
				TaskId = (values["TaskId"] != null) ? (System.Int32) EntityUtil.ChangeType(values["TaskId"], typeof(System.Int32)) : 0;
				UserId = (values["UserId"] != null) ? (System.Guid) EntityUtil.ChangeType(values["UserId"], typeof(System.Guid)) : Guid.Empty;
			}

		}

		/// <summary>
		/// Returns the current object in the form of a <see cref="IDictionary"/> object.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary returnDictionary = new System.Collections.Hashtable();
			returnDictionary.Add("TaskId", TaskId);
			returnDictionary.Add("UserId", UserId);
			return returnDictionary;
		}

		/// <summary>
		/// Displays current values in this instance.
		/// </summary>
		public override string ToString()
		{
			// Unlike the entity's ToString, this uses the current culture for formatting.
			return string.Format("TaskId: {0}{2}UserId: {1}{2}", TaskId, UserId, Environment.NewLine);
		}
#endregion
    } // End Class
} // End Namespace
