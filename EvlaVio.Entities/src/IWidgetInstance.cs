using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for WidgetInstance.
	///</summary>
	public interface IWidgetInstance
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// Id
		/// </summary>		
		int Id
		{
			// One placement of a Widget on a Page, linked by PageId and WidgetId.
			get;
			set;
		} 
		
		
		/// <summary>
		/// PageId
		/// </summary>		
		int PageId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// WidgetId
		/// </summary>		
		int WidgetId
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// ColumnNo
		/// </summary>		
		int ColumnNo
		{
			// ColumnNo and OrderNo place the instance on the page; they are required, unlike the
			// widget defaults.
			get;
			set;
		} 
		
		
		/// <summary>
		/// OrderNo
		/// </summary>		
		int OrderNo
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Expanded
		/// </summary>		
		bool Expanded
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Title
		/// </summary>		
		string Title
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// State
		/// </summary>		
		string State
		{
			// State is the per-instance string, separate from Widget.DefaultState.
			get;
			set;
		} 
		
		
		/// <summary>
		/// CreatedDate
		/// </summary>		
		DateTime CreatedDate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// LastUpdate
		/// </summary>		
		DateTime LastUpdate
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// VersionNo
		/// </summary>		
		int VersionNo
		{
			// VersionNo sits alongside LastUpdate on each instance.
			get;
			set;
		} 
		
		#endregion
		
		#region Interface Methods
		
		///<summary>
		/// Method for cloning the object
		///</summary>
		Object Clone();
		
		#endregion
	}
}
