/*
 * Holds the primary key of a Change and keeps it in step with an attached entity, so any id set on
 * the key is also written to that entity; Load reads the id from a dictionary and ToDictionary
 * writes it back under the same "ChangeId" name.
 */
using System;
using System.Collections;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The primary key of a Change. With an attached entity, setting ChangeId on the key also sets it on the entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ChangeKey : EntityKeyBase
	{
		ChangeBase _entity;
		int _changeId;

		public ChangeKey() {}

		public ChangeKey(ChangeBase entity)
		{
			// Entity is assigned first, so the ChangeId assignment below also goes through the
			// entity's setter.
			this.Entity = entity;
			if (entity != null)
			{
				this.ChangeId = entity.ChangeId;
			}
		}

		public ChangeBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public int ChangeId
		{
			get { return this._changeId; }
			set
			{
				if (this.Entity != null)
				{
					this.Entity.ChangeId = value;
				}
				this._changeId = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "ChangeId" entry sets the id to 0 instead of throwing.
				this.ChangeId = values["ChangeId"] != null ? (int) EntityUtil.ChangeType(values["ChangeId"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("ChangeId", this.ChangeId);
			return values;
		}

		public override string ToString()
		{
			return String.Format("ChangeId: {0}{1}", this.ChangeId, System.Environment.NewLine);
		}
	}
}
