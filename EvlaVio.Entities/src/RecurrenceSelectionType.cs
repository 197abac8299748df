using System;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This type represents the corresponding 'actual business entity'
	/// for the underlying generated 'base entity' <see cref="RecurrenceSelectionTypeBase"/>.
	///<para>
	///The data from the RecurrenceSelectionType table on the SQL Server is loaded into an instance of this class.
	///Once loaded, the properties of the generated class allow for manipulation of this data.
	///</para>
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class RecurrenceSelectionType : RecurrenceSelectionTypeBase
	{
		#region Constructors
		
		/// <summary>
		/// All behaviour comes from RecurrenceSelectionTypeBase; this class holds project-specific
		/// additions to the generated base.
		/// </summary>
		public RecurrenceSelectionType() : base()
		{}

		#endregion Constructors
	}
} // end namespace
