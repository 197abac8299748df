/*
 * Keeps the single integer column that identifies a Timesheet, optionally tied to an entity, and
 * turns it to and from a dictionary under the name "TimesheetId".
 */
using System;
using System.Collections;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The primary key of a Timesheet. With an attached entity, setting TimesheetId on the key also sets it on the entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TimesheetKey : EntityKeyBase
	{
		TimesheetBase _entity;
		int _timesheetId;

		public TimesheetKey() {}

		public TimesheetKey(TimesheetBase entity)
		{
			// The entity is attached before TimesheetId is set, so the setter writes the entity's
			// own id back onto it.
			this.Entity = entity;
			if (entity != null)
			{
				this.TimesheetId = entity.TimesheetId;
			}
		}

		public TimesheetBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public int TimesheetId
		{
			get { return this._timesheetId; }
			set
			{
				if (this.Entity != null)
				{
					this.Entity.TimesheetId = value;
				}
				this._timesheetId = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0. Any other value is converted to int by
				// EntityUtil.ChangeType and goes through the setter, so an attached entity gets it
				// too.
				this.TimesheetId = values["TimesheetId"] != null ? (int) EntityUtil.ChangeType(values["TimesheetId"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("TimesheetId", this.TimesheetId);
			return values;
		}

		public override string ToString()
		{
			return String.Format("TimesheetId: {0}{1}", this.TimesheetId, System.Environment.NewLine);
		}
	}
}
