using System;
using System.Xml.Serialization;


namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of the 'DocumentHistory' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class DocumentHistory : DocumentHistoryBase
	{
		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistory"/> class.
        /// </summary>
		public DocumentHistory() : base() {}
		#endregion Constructors
		
	}
}
