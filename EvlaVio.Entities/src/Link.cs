#region Using Directives
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
#endregion

namespace EvlaVio.Entities
{	
	/// <summary>
	/// Represents a single row of data in the <c>Link</c> table.
	/// This type extends the <see cref="EvlaVio.Entities.LinkBase" /> instance.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Link : EvlaVio.Entities.LinkBase
	{	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Link"/> class.
		/// </summary>
		public Link() : base() { }
		
		#endregion Constructors
		
		#region Fields			
		/// <summary>
		/// Flex property for <c>FlexIsNew</c> field of type <c>bool</c>
		/// </summary>
		/// <value>This type is bool.</value>
		public bool FlexIsNew;
		
		/// <summary>
		/// Flex property for <c>FlexIsDirty</c> field of type <c>bool</c>
		/// </summary>
		/// <value>This type is bool.</value>
		public bool FlexIsDirty;
		
		/// <summary>
		/// Flex property for <c>FlexIsDeleted</c> field of type <c>bool</c>
		/// </summary>
		/// <value>This type is bool.</value>
		public bool FlexIsDeleted;
		
		/// <summary>
		/// Flex property for  <c>TempPredId</c> field of type <c>string</c>
		/// </summary>
		/// <value>This type is string.</value>
		public string FlexTempPredId;
		
		/// <summary>
		/// Flex property for  <c>FlexStartDate</c> field of type <c>string</c>
		/// </summary>
		/// <value>This type is string.</value>
		public string FlexStartDate;
		
		/// <summary>
		///  Flex property for <c>FlexEndDate</c> field of type <c>string</c>
		/// </summary>
		/// <value>This type is string.</value>
		public string FlexEndDate;
		
		/// <summary>
		///  Flex property for <c>TaskInPage</c> field of type <c>bool</c>
		/// </summary>
		/// <value>This type is bool.</value>
		public bool FlexTaskInPage;
		
		/// <summary>
		///  Flex property for <c>LinkTask to get summary of LinkTask</c> field of type <c>EvlaVio.Entities.TaskSummary</c>
		/// </summary>
		/// <value>This type is EvlaVio.Entities.TaskSummary.</value>
		public TaskSummary FlexLinkTaskSummary;
		#endregion Fields		
	}
}
