using System;
using System.Data.SqlClient; 
using System.Xml.Serialization;
using System.ComponentModel;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	#region DocumentHistory

	/// <summary>
	/// This class is the BusinessEntity object which derives from it's 
	/// base class where most of the functionality is defined.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DocumentHistory : DocumentHistoryBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DocumentHistory class.
		/// </summary>
		public DocumentHistory() : base(){}

		#endregion Constructors
#region Path
        /// <summary>
        /// Held outside the base data, so Path is not covered by the base class change tracking or
        /// cancel steps.
        /// </summary>
        string path;

        
        /// <summary>
        ///		<para>This property references the [path] column in the DocumentHistory table, of type System.String.</para>
        /// </summary>
		[Bindable(BindableSupport.Yes)]
		[DescriptionAttribute("")]				
		[ReadOnly(false)]
		
		[DataObjectField(true, true, false)]
		public virtual System.String Path
		{
			get
			{
				return this.path;}
			set
			{
				// Assignment raises no change events and does not alter the entity state.
				this.path = value;
			}
		}
		#endregion
	}//End Class

	#endregion DocumentHistory

} // end namespace
