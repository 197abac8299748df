using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace EvlaVio.Entities
{	
	///<summary>
	/// This class is the customized entity class which represents CalendarData type of data.
	///</summary>
	[Serializable]		
	[CLSCompliant(true)]
	public class CalendarData : CalendarDataBase
	{
		#region Base Constructors

		/// <summary>
		/// This type adds nothing of its own. All fields and behaviour live in CalendarDataBase,
		/// and the factory and copy methods create instances of this type.
		/// </summary>
		public CalendarData():base(){}
		#endregion Base Constructors
	}
}
