using System;
using System.Collections;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The primary key of a Widget. With an attached entity, setting Id on the key also sets it on the entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class WidgetKey : EntityKeyBase
	{
		WidgetBase _entity;
		int _id;

		public WidgetKey() {}

		public WidgetKey(WidgetBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.Id = entity.Id;
			}
		}

		public WidgetBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public int Id
		{
			get { return this._id; }
			set
			{
				if (this.Entity != null)
				{
					this.Entity.Id = value;
				}
				this._id = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				this.Id = values["Id"] != null ? (int) EntityUtil.ChangeType(values["Id"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("Id", this.Id);
			return values;
		}

		public override string ToString()
		{
			return String.Format("Id: {0}{1}", this.Id, System.Environment.NewLine);
		}
	}
}
