/*
 * Adds a settable Path string, stored in a private field, to the document entity it inherits.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	[CLSCompliant(true)]
	[System.Serializable()]
	public class Document : DocumentBase
	{
		#region Constructors

		public Document() {}		
		
		#endregion 	

		#region Properties

		private string path;

		/// <summary>
		/// DataObjectField(true, true, false) presents Path to data-binding tools as a non-nullable
		/// identity primary key, but the setter itself accepts any value.
		/// </summary>
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		[DescriptionAttribute("")]
		[DataObjectField(true, true, false)]
		public virtual string Path
		{		get { return path; }
				set { path = value; }
		}
		
		#endregion	
	} // end class   
} // end namespace
