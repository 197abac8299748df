#region Using Directives

using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents the primary key for the Issue type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class IssueKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="IssueKey"/> class.
		/// </summary>
		public IssueKey() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IssueKey"/> class.
		/// </summary>
		public IssueKey(IssueBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				// Goes through the IssueId setter, which writes the same value back into the
				// entity.
				this.IssueId = entity.IssueId;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="IssueKey"/> class.
		/// </summary>
		public IssueKey(int _issueId)
		{
			this.IssueId = _issueId;
		}
		#endregion Constructors
		
		#region Properties
		
		#region Entity
		
		private IssueBase _entity;
		
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public IssueBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion Entity
		
		#region IssueId
		private int _issueId;
		
		public int IssueId
		{
			get { return _issueId; }
			set
			{ 
				if( Entity != null )
				{
					// Keeps the bound entity in step with the key, so changing the key changes the
					// entity's IssueId.
					Entity.IssueId = value;
				} 
				_issueId = value;
			}
		}

		#endregion IssueId
		#endregion Properties
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the current IssueId; a
				// null dictionary leaves the key unchanged.
				IssueId = values["IssueId"] != null ? (int) EntityUtil.ChangeType(values["IssueId"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IssueId", IssueId);
			return values;
		}

		public override string ToString()
		{
			// Ends with a newline so several keys can be concatenated one per line.
			return string.Format("IssueId: {0}{1}", this.IssueId, System.Environment.NewLine);
		}
	} // End IssueKey Class
} // End Namespace
