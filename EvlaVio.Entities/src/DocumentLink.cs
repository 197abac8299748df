using System;
using System.Xml.Serialization;


namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of a document link.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DocumentLink : DocumentLinkBase
	{
		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="DocumentLink"/> class.
        /// </summary>
		public DocumentLink() : base() {}
		#endregion Constructors
		
	}
}
