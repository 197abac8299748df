/*
 * Holds the one-column primary key of a document link and keeps it in step with an attached
 * entity. The constructor copies the entity's id, the setter writes through to the entity, and
 * Load and ToDictionary move the id to and from a dictionary under "DocumentLinkId".
 */
using System;
using System.Collections;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The primary key of a DocumentLink. With an attached entity, setting DocumentLinkId on the key also sets it on the entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class DocumentLinkKey : EntityKeyBase
	{
		DocumentLinkBase _entity;
		int _documentLinkId;

		public DocumentLinkKey() {}

		public DocumentLinkKey(DocumentLinkBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.DocumentLinkId = entity.DocumentLinkId;
			}
		}

		public DocumentLinkBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public int DocumentLinkId
		{
			get { return this._documentLinkId; }
			set
			{
				// The entity is written before the key's own field, so both hold the same id. With
				// no entity attached, only the key changes.
				if (this.Entity != null)
				{
					this.Entity.DocumentLinkId = value;
				}
				this._documentLinkId = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null values leaves the key unchanged. A null entry gives 0, and the setter
				// also pushes that 0 to any attached entity.
				this.DocumentLinkId = values["DocumentLinkId"] != null ? (int) EntityUtil.ChangeType(values["DocumentLinkId"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("DocumentLinkId", this.DocumentLinkId);
			return values;
		}

		public override string ToString()
		{
			return String.Format("DocumentLinkId: {0}{1}", this.DocumentLinkId, System.Environment.NewLine);
		}
	}
}
