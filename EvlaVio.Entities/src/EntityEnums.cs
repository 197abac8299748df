using System;
using System.ComponentModel;

namespace EvlaVio.Entities
{
    #region UserPageSettingColumn
    
	/// <summary>
	/// Enumerate the UserPageSetting columns.
	/// </summary>
	[Serializable]
	public enum UserPageSettingColumn
	{
    	/// <summary>
    	///   Specifies that the <see cref="UserPageSetting.UserId"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("UserId")]
    	[ColumnEnum("UserId", typeof(System.Guid), System.Data.DbType.Guid, true, false, false)]
    	UserId = 1,

    	/// <summary>
    	///   Specifies that the <see cref="UserPageSetting.CurrentPageId"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("CurrentPageId")]
    	[ColumnEnum("CurrentPageId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	CurrentPageId,

    	/// <summary>
    	///   Specifies that the <see cref="UserPageSetting.ProjectItemDisplayMode"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("ProjectItemDisplayMode")]
    	[ColumnEnum("ProjectItemDisplayMode", typeof(System.Byte), System.Data.DbType.Byte, false, false, false)]
    	ProjectItemDisplayMode,

    	/// <summary>
    	///   Specifies that the <see cref="UserPageSetting.CurrentProjectItemId"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("CurrentProjectItemId")]
    	[ColumnEnum("CurrentProjectItemId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	CurrentProjectItemId,

	}//End of enum

    #endregion UserPageSettingColumn
    
    #region WidgetColumn
    
	/// <summary>
	/// Enumerate the Widget columns.
	/// </summary>
	[Serializable]
	public enum WidgetColumn
	{
    	/// <summary>
    	///   Specifies that the <see cref="Widget.Id"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("ID")]
    	[ColumnEnum("ID", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
    	Id = 1,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.Name"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Name")]
    	[ColumnEnum("Name", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
    	Name,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.Url"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Url")]
    	[ColumnEnum("Url", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
    	Url,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.Description"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Description")]
    	[ColumnEnum("Description", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
    	Description,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.CreatedDate"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("CreatedDate")]
    	[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    	CreatedDate,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.LastUpdate"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("LastUpdate")]
    	[ColumnEnum("LastUpdate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    	LastUpdate,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.VersionNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("VersionNo")]
    	[ColumnEnum("VersionNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	VersionNo,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.IsDefault"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("IsDefault")]
    	[ColumnEnum("IsDefault", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
    	IsDefault,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.DefaultState"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("DefaultState")]
    	[ColumnEnum("DefaultState", typeof(System.String), System.Data.DbType.String, false, false, true)]
    	DefaultState,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.Icon"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Icon")]
    	[ColumnEnum("Icon", typeof(System.String), System.Data.DbType.AnsiString, false, false, false, 255)]
    	Icon,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.OrderNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("OrderNo")]
    	[ColumnEnum("OrderNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	OrderNo,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.IsPortfolio"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("IsPortfolio")]
    	[ColumnEnum("IsPortfolio", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
    	IsPortfolio,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.IsProject"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("IsProject")]
    	[ColumnEnum("IsProject", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
    	IsProject,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.IsProjectGroup"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("IsProjectGroup")]
    	[ColumnEnum("IsProjectGroup", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
    	IsProjectGroup,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.HelpUrl"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("HelpURL")]
    	[ColumnEnum("HelpURL", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
    	HelpUrl,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.NoDataUrl"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("NoDataURL")]
    	[ColumnEnum("NoDataURL", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
    	NoDataUrl,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.DefaultColumnNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("DefaultColumnNo")]
    	[ColumnEnum("DefaultColumnNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
    	DefaultColumnNo,

    	/// <summary>
    	///   Specifies that the <see cref="Widget.DefaultRowNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("DefaultRowNo")]
    	[ColumnEnum("DefaultRowNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
    	DefaultRowNo,

	}//End of enum

    #endregion WidgetColumn
    
    #region WidgetInstanceColumn
    
	/// <summary>
	/// Enumerate the WidgetInstance columns.
	/// </summary>
	[Serializable]
	public enum WidgetInstanceColumn
	{
    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.Id"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Id")]
    	[ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
    	Id = 1,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.PageId"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("PageId")]
    	[ColumnEnum("PageId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	PageId,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.WidgetId"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("WidgetId")]
    	[ColumnEnum("WidgetId", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	WidgetId,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.ColumnNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("ColumnNo")]
    	[ColumnEnum("ColumnNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	ColumnNo,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.OrderNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("OrderNo")]
    	[ColumnEnum("OrderNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	OrderNo,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.Expanded"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Expanded")]
    	[ColumnEnum("Expanded", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
    	Expanded,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.Title"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("Title")]
    	[ColumnEnum("Title", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
    	Title,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.State"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("State")]
    	[ColumnEnum("State", typeof(System.String), System.Data.DbType.String, false, false, false)]
    	State,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.CreatedDate"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("CreatedDate")]
    	[ColumnEnum("CreatedDate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    	CreatedDate,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.LastUpdate"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("LastUpdate")]
    	[ColumnEnum("LastUpdate", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
    	LastUpdate,

    	/// <summary>
    	///   Specifies that the <see cref="WidgetInstance.VersionNo"/> property should be used 
    	///   when sorting or searching.
    	/// </summary>
    	[EnumTextValue("VersionNo")]
    	[ColumnEnum("VersionNo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
    	VersionNo,

	}//End of enum

    #endregion WidgetInstanceColumn
}
