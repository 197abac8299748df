#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// FixedCostKey
	///</summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class FixedCostKey : EntityKeyBase
	{
		#region Variable Declarations
		FixedCostBase _entity;
		int _fixedCostId;
		#endregion
		#region Constructors
		public FixedCostKey()
		{
		}
		
		/// <summary>
		/// A null entity is kept and leaves FixedCostId at zero.
		/// </summary>
		public FixedCostKey(FixedCostBase entity)
		{
			this.Entity = entity;
			if ( entity != null )
			{
				this.FixedCostId = entity.FixedCostId;
			}
		}

		public FixedCostKey(int _fixedCostId)
		{
			this.FixedCostId = _fixedCostId;
		}
		#endregion
		#region Public Properties

		
		public FixedCostBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
			
		public int FixedCostId
		{
			get { return _fixedCostId; }
			// Writes through to the attached entity first, so the key and entity ids stay in step.
			set
			{
				if ( this.Entity != null )
				{
					this.Entity.FixedCostId = value;
				}
				_fixedCostId = value;
			}
		}
	
		#endregion
		
		#region Methods
		/// <summary>
		/// Loads values from an IDictionary object into the 
		/// properties of this instance
		/// </summary>
		/// <param name="values">IDictionary object values</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry resets the id to zero rather than keeping the previous
				// value.
				this.FixedCostId = (values["FixedCostId"]!=null) ? (int) EntityUtil.ChangeType(values["FixedCostId"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Creates an IDictionary object from the properties of 
		/// this instance
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The dictionary key must match the one read in Load so the two round-trip.
			IDictionary map = new System.Collections.Hashtable();
			map.Add("FixedCostId", this.FixedCostId);
			return map;
		}
		#endregion
		#region Public Overrides

		/// <summary>
		/// Returns the key value of this instance as text
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			// Ends with a newline, so joined key strings print one per line.
			return string.Format("FixedCostId: {0}{1}", this.FixedCostId, Environment.NewLine);
		}
		#endregion
		
	} // end class
} // end namespace
