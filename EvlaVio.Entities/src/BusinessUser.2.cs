#region Using Directives
using System;

using System.Xml.Serialization;

using EvlaVio.Entities;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// Represents a BusinessUser object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class BusinessUser : BusinessUserBase
	{
		#region Constructors

		///<summary>
		/// Creates a new <see cref="BusinessUser"/> instance.
		///</summary>
		public BusinessUser()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUser"/> class.
		/// </summary>
		/// <param name="_userId"></param>
		/// <param name="_businessId"></param>
		/// <param name="_isEnabled"></param>
		public BusinessUser(System.Guid _userId, System.Nullable<System.Guid> _businessId, System.Boolean _isEnabled) : base(_userId, _businessId, _isEnabled)
		{
		}
		#endregion 
	}
}
