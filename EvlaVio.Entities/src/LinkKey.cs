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
	/// Represents the primary key for the Link type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LinkKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LinkKey"/> class.
		/// </summary>
		public LinkKey() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LinkKey"/> class.
		/// </summary>
		public LinkKey(LinkBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				// These assignments go through the setters, which write the same values back into
				// the entity; the entity's equality check stops that from looping.
				this.PredId = entity.PredId;
				this.SuccId = entity.SuccId;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="LinkKey"/> class.
		/// </summary>
		public LinkKey(int _predId, int _succId)
		{
			this.PredId = _predId;
			this.SuccId = _succId;
		}
		#endregion Constructors
		
		#region Properties
		
		#region Entity
		
		private LinkBase _entity;
		
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public LinkBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion Entity
		
		#region PredId
		private int _predId;
		
		public int PredId
		{
			get { return _predId; }
			set
			{ 
				if( Entity != null )
				{
					// Changing the key also changes the bound entity's PredId, which raises its
					// change events.
					Entity.PredId = value;
				} 
				_predId = value;
			}
		}

		#endregion PredId
		#region SuccId
		private int _succId;
		
		public int SuccId
		{
			get { return _succId; }
			set
			{ 
				if( Entity != null )
				{
					// Changing the key also changes the bound entity's SuccId.
					Entity.SuccId = value;
				} 
				_succId = value;
			}
		}

		#endregion SuccId
		#endregion Properties
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing entry loads as 0 rather than keeping the old value, and the loaded
				// value is written through to any bound entity.
				PredId = values["PredId"] != null ? (int) EntityUtil.ChangeType(values["PredId"], typeof(int)) : (int)0;
				SuccId = values["SuccId"] != null ? (int) EntityUtil.ChangeType(values["SuccId"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("PredId", PredId);
			values.Add("SuccId", SuccId);
			return values;
		}

		public override string ToString()
		{
			// For PredId 4 and SuccId 7 this gives "PredId: 4", then "SuccId: 7", each followed by
			// a newline.
			return string.Format("PredId: {0}{2}SuccId: {1}{2}", this.PredId, this.SuccId, System.Environment.NewLine);
		}
	} // End LinkKey Class
} // End Namespace
