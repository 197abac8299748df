using System;
using System.Collections;

namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskKey.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class TaskKey : EntityKeyBase
	{
		#region Private members
		
		/// <summary>
		/// With an attached entity, setting TaskId on the key also updates the entity's TaskId.
		/// </summary>
		TaskBase _entity;
		int _taskId;
		
		#endregion

		#region Contstuctors

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskKey"/> class.
		/// </summary>
		public TaskKey() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TaskKey"/> class.
		/// </summary>
		/// <param name="entity">The entity to get the Key from.</param>
        public TaskKey(TaskBase entity) 
		{
			// Set before TaskId so the TaskId setter pushes the id into this entity.
			this.Entity = entity;
			
			if (entity != null)
			{
				// Copying the entity's own id back into it leaves the entity unchanged.
				this.TaskId = entity.TaskId;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskKey"/> class.
		/// </summary>
        public TaskKey(int _taskId)
		{
			this.TaskId = _taskId;
		}
		#endregion 
		
		/// <summary>
		/// The Task
		/// </summary>
		public TaskBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		#region Public Properties

		/// <remarks>This is a Primary Key.</remarks> 
		public int TaskId
		{
			get 
			{
				return this._taskId;
			}
			set 
			{ 
				// With no entity attached, only the key's own id changes.
				if (this.Entity != null)
				{
					this.Entity.TaskId = value;
				}
				
				this._taskId = value;
			}
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Load the key from a dictionary
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null "TaskId" entry sets the id to 0; a null dictionary leaves it as it was.
				this.TaskId =  values["TaskId"] != null ? (int) EntityUtil.ChangeType(values["TaskId"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Converts the TaskKey to a IDictionary object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// "TaskId" must match the name Load reads.
			values.Add("TaskId", this.TaskId);
			return values;
		}
		
		/// <summary>
		/// Returns the values of the Key in a string.
		/// </summary>
		public override string ToString() 
		{
			// Trailing newline lets several keys be listed one per line.
			return String.Format("TaskId: {0}{1}", this.TaskId, System.Environment.NewLine);
		}
		
		#endregion
	}
}
