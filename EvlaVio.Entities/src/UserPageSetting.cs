#region using directives

using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using EvlaVio.Entities;
using System.Runtime.CompilerServices;

#endregion

namespace EvlaVio.Entities
{
	#region UserPageSetting

	///<summary>
	/// An object representation of the 'UserPageSetting' table. [No description found]<br/>
	///<br/>
	///</summary>
	[CLSCompliant(true)]
	[Serializable]	
	public class UserPageSetting : UserPageSettingBase
	{	
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="UserPageSetting"/> class.
		/// </summary>
		public UserPageSetting() : base()
		{
		}
		
		#endregion Constructors
	}
	#endregion
}
