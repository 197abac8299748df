using System;
using System.Collections;
using System.Collections.Generic;
namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a type-safe subset of the <see cref="Risk"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class RiskKey : EntityKeyBase
	{
		#region Variables

		private RiskBase _entity;
		private Int32 _riskId;


		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RiskKey"/> class.
		/// </summary>
		public RiskKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RiskKey"/> class.
		/// </summary>
		/// <param name="entity">The entity where the key came from.</param>
		public RiskKey(RiskBase entity)
		{
			// Entity is assigned before RiskId, so the RiskId setter also writes the id back into
			// this entity, which is the same value it was just read from.
			this.Entity = entity;
			if (entity != null)
				RiskId = entity.RiskId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RiskKey"/> class.
		/// </summary>
		/// <param name="_riskId">The RiskId of this instance.</param>
		public RiskKey(Int32 _riskId)
		{
		    this.RiskId = _riskId;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The <see cref="Risk"/> object where the key came from.
		/// </summary>
		public RiskBase Entity
		{
			get {return this._entity;}
			set {this._entity = value;}
		}


		/// <summary>
		/// Gets or sets the RiskId of this instance.
		/// </summary>
		/// <value>The RiskId of this instance.</value>
		public Int32 RiskId
		{
			get
			{
				return this._riskId;
			}
			set
			{
				// Setting the key's id also sets the attached entity's id, keeping the two in
				// step. With no entity attached, only the key changes.
				if (Entity != null)
					Entity.RiskId = value;

				this._riskId = value;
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

				// A missing or null "RiskId" entry resets the id to 0. A null dictionary leaves
				// the key unchanged.
				RiskId = values["RiskId"] != null ? (Int32) EntityUtil.ChangeType(values["RiskId"], typeof(Int32)) : (int) 0;
			}
		}

		/// <summary>
		/// Converts the value of the SqlKeys to its equivalent <see cref="IDictionary"/> representation.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> representation of the value of this instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("RiskId", this.RiskId);
			return values;
		}

		/// <summary>
		/// Returns the textual representation of the SqlKeys.
		/// </summary>
		/// <returns>The textual representation of the SqlKeys.</returns>
		public override string ToString()
		{
			return
				String.Format("RiskId: {0}{1}",this.RiskId, System.Environment.NewLine);
		}
		#endregion
	}//End Class
}//End namespace
