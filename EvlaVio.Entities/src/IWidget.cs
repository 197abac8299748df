using System;

namespace EvlaVio.Entities
{
	///<summary>
	/// This class is an interface for Widget.
	///</summary>
	public interface IWidget
	{
		#region Interface Properties 

		
		
		/// <summary>
		/// Id
		/// </summary>		
		int Id
		{
			// Id is the widget definition; WidgetInstance.WidgetId refers to it.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Name
		/// </summary>		
		string Name
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Url
		/// </summary>		
		string Url
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// Description
		/// </summary>		
		string Description
		{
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
			// VersionNo sits alongside LastUpdate.
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsDefault
		/// </summary>		
		bool IsDefault
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// DefaultState
		/// </summary>		
		string DefaultState
		{
			// DefaultState is a string copied as the starting state of new instances.
			get;
			set;
		} 
		
		
		/// <summary>
		/// Icon
		/// </summary>		
		string Icon
		{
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
		/// IsPortfolio
		/// </summary>		
		bool IsPortfolio
		{
			// IsPortfolio, IsProject and IsProjectGroup are independent flags, so one widget may
			// apply to several scopes.
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsProject
		/// </summary>		
		bool IsProject
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// IsProjectGroup
		/// </summary>		
		bool IsProjectGroup
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// HelpUrl
		/// </summary>		
		string HelpUrl
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// NoDataUrl
		/// </summary>		
		string NoDataUrl
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// DefaultColumnNo
		/// </summary>		
		int? DefaultColumnNo
		{
			// The default column and row are nullable; when unset, placement is left to the
			// caller.
			get;
			set;
		} 
		
		
		/// <summary>
		/// DefaultRowNo
		/// </summary>		
		int? DefaultRowNo
		{
			get;
			set;
		} 
		
		
		/// <summary>
		/// WidgetInstance collection with members of type <c>WidgetInstance</c>.
		/// </summary>
		/// <value>The collection of <c>WidgetInstance</c> objects.</value>
		TList<WidgetInstance> WidgetInstanceCollection
		{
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
