using System;
using System.Collections;
using System.Collections.Generic;
namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a type-safe subset of the <see cref="StatusType"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class StatusTypeKey : EntityKeyBase
	{
		#region Variables

		private StatusTypeBase _entity;
		private Int32 _statusTypeId;


		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusTypeKey"/> class.
		/// </summary>
		public StatusTypeKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusTypeKey"/> class.
		/// </summary>
		/// <param name="entity">The entity where the key came from.</param>
		public StatusTypeKey(StatusTypeBase entity)
		{
			// Entity is assigned first, so the StatusTypeId setter writes back to it.
			// StatusTypeBase's setter returns early because the value is the one just read.
			this.Entity = entity;
			if (entity != null)
				StatusTypeId = entity.StatusTypeId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusTypeKey"/> class.
		/// </summary>
		/// <param name="_statusTypeId">The StatusTypeId of this instance.</param>
		public StatusTypeKey(Int32 _statusTypeId)
		{
		    this.StatusTypeId = _statusTypeId;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The <see cref="StatusType"/> object where the key came from.
		/// </summary>
		public StatusTypeBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}


		/// <summary>
		/// Gets or sets the StatusTypeId of this instance.
		/// </summary>
		/// <value>The StatusTypeId of this instance.</value>
		public Int32 StatusTypeId
		{
			get
			{
				return this._statusTypeId;
			}
			set
			{
				// This updates the attached entity. Its setter calls back into its own key only
				// when the value differs, and it has stored the new id by then, so the round trip
				// ends.
				if (Entity != null)
					Entity.StatusTypeId = value;

				this._statusTypeId = value;
			}

		}

		#endregion

		#region Methods



		/// <summary>
		/// Loads the Key with values from an <see cref="IDictionary"/> object.
		/// </summary>
		/// <param name="values">The <see cref="IDictionary"/> object used to load the key.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{

				// A missing or null "StatusTypeId" entry resets the id to 0. A null dictionary
				// leaves the key unchanged.
				StatusTypeId = values["StatusTypeId"] != null ? (Int32) EntityUtil.ChangeType(values["StatusTypeId"], typeof(Int32)) : (int) 0;
			}
		}

		/// <summary>
		/// Converts the value of the SqlKeys to its equivalent <see cref="IDictionary"/> representation.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> representation of the value of this instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("StatusTypeId", this.StatusTypeId);
			return values;
		}

		/// <summary>
		/// Returns the textual representation of the SqlKeys.
		/// </summary>
		/// <returns>The textual representation of the SqlKeys.</returns>
		public override string ToString()
		{
			return
				String.Format("StatusTypeId: {0}{1}",this.StatusTypeId, System.Environment.NewLine);
		}
		#endregion
	}//End Class
}//End namespace
