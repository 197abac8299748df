using System;
using System.Collections;

namespace EvlaVio.Entities
{
	//<summary>
	/// Summary description for TaskBaselineKey.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class TaskBaselineKey : EntityKeyBase
	{
		#region Private members
		
		/// <summary>
		/// When an entity is attached, the key and the entity share one id: setting BaselineId on
		/// the key also writes it into the entity.
		/// </summary>
		TaskBaselineBase _entity;
		int _baselineId;
		
		#endregion

		#region Contstuctors

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineKey"/> class.
		/// </summary>
		public TaskBaselineKey() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineKey"/> class.
		/// </summary>
		/// <param name="entity">The entity to get the Key from.</param>
        public TaskBaselineKey(TaskBaselineBase entity) 
		{
			// Entity is assigned before BaselineId so that the BaselineId setter writes the id
			// back to this same entity.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.BaselineId = entity.BaselineId;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBaselineKey"/> class.
		/// </summary>
        public TaskBaselineKey(int _baselineId)
		{
			// With only an id there is no entity, so this key does not touch any baseline object.
			this.BaselineId = _baselineId;
		}
		#endregion 
		
		/// <summary>
		/// The TaskBaseline
		/// </summary>
		public TaskBaselineBase Entity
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
		public int BaselineId
		{
			get 
			{
				return this._baselineId;
			}
			set 
			{ 
				// Keeps the attached entity's id in step with the key; with no entity only the key
				// changes.
				if (this.Entity != null)
				{
					this.Entity.BaselineId = value;
				}
				
				this._baselineId = value;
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
				// A missing or null "BaselineId" entry becomes 0 rather than leaving the old id,
				// and a null dictionary leaves the key unchanged.
				this.BaselineId =  values["BaselineId"] != null ? (int) EntityUtil.ChangeType(values["BaselineId"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Converts the TaskBaselineKey to a IDictionary object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key "BaselineId" must match the name Load reads back.
			values.Add("BaselineId", this.BaselineId);
			return values;
		}
		
		/// <summary>
		/// Returns the values of the Key in a string.
		/// </summary>
		public override string ToString() 
		{
			// Ends with a newline so several keys can be joined line by line, e.g. "BaselineId: 5"
			// followed by a line break.
			return String.Format("BaselineId: {0}{1}", this.BaselineId, System.Environment.NewLine);
		}
		
		#endregion
	}
}
