using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{		
	/// <summary>
	/// This class represent the base entity for <c>Widget</c> entity.
	/// <remarks>
	/// All customizations in business logic should be done in the <c><see cref="Widget"/></c> class.
	/// </remarks>
	/// </summary>
	[Serializable()]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class WidgetBase : EntityBase, IComponent, IEditableObject, INotifyPropertyChanged, IEntityId<WidgetKey>, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IWidget
	{
		/// <summary>
		/// The current data of the entity.
		/// </summary>
		private WidgetBaseData entityData;
		
		/// <summary>
		/// The data of the entity as it was when changes were last accepted.
		/// </summary>
		private WidgetBaseData _originalData;
		
		/// <summary>
		/// The data of the entity saved when an edit begins.
		/// </summary>
		private WidgetBaseData backupData;
		
		/// <summary>
		/// The key used by the entity tracking list.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent collection of this instance.
		/// </summary>
		[NonSerialized]
		private TList<Widget> parentCollection;
		
		/// <summary>
		/// Whether an edit is in progress.
		/// </summary>
		private bool inTxn;
		
		/// <summary>
		/// The site of the component.
		/// </summary>
		private ISite _site;

		///<summary>
		/// Represents the method that will handle the <see cref="EvlaVio.Entities.Widget.ColumnChanging"/> event of the <see cref="EvlaVio.Entities.Widget"/> class.
		///</summary>
		[field: NonSerialized]
		public event WidgetEventHandler ColumnChanging;
		
		///<summary>
		/// Represents the method that will handle the <see cref="EvlaVio.Entities.Widget.ColumnChanged"/> event of the <see cref="EvlaVio.Entities.Widget"/> class.
		///</summary>
		[field: NonSerialized]
		public event WidgetEventHandler ColumnChanged;

		#region Constructors

		/// <summary>
		///	Initializes a new instance of the WidgetBase class.
		/// </summary>
		public WidgetBase()
		{
			// Fresh data starts every field at its default, and there is no backup until a binding
			// edit begins.
			entityData = new WidgetBaseData();
			backupData = null;
		}
		
		/// <summary>
		///	Initializes a new instance of the WidgetBase class.
		///	Initializes with initial data.
		/// </summary>
		public WidgetBase(string _name, string _url, string _description, DateTime _createdDate, DateTime _lastUpdate, int _versionNo, bool _isDefault, string _defaultState, string _icon, int _orderNo, bool _isPortfolio, bool _isProject, bool _isProjectGroup, string _helpUrl, string _noDataUrl, Nullable<int> _defaultColumnNo, Nullable<int> _defaultRowNo)
		{
			entityData = new WidgetBaseData();
			backupData = null;
			
			// Values go through the setters, so change events fire during construction when
			// handlers are attached. Id is not among the parameters and stays at 0.
			this.Name = _name;
			this.Url = _url;
			this.Description = _description;
			this.CreatedDate = _createdDate;
			this.LastUpdate = _lastUpdate;
			this.VersionNo = _versionNo;
			this.IsDefault = _isDefault;
			this.DefaultState = _defaultState;
			this.Icon = _icon;
			this.OrderNo = _orderNo;
			this.IsPortfolio = _isPortfolio;
			this.IsProject = _isProject;
			this.IsProjectGroup = _isProjectGroup;
			this.HelpUrl = _helpUrl;
			this.NoDataUrl = _noDataUrl;
			this.DefaultColumnNo = _defaultColumnNo;
			this.DefaultRowNo = _defaultRowNo;
		}

		/// <summary>
		///		Initializes a new instance of the WidgetBase class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Widget CreateWidget(string _name, string _url, string _description, DateTime _createdDate, DateTime _lastUpdate, int _versionNo, bool _isDefault, string _defaultState, string _icon, int _orderNo, bool _isPortfolio, bool _isProject, bool _isProjectGroup, string _helpUrl, string _noDataUrl, Nullable<int> _defaultColumnNo, Nullable<int> _defaultRowNo)
		{
			// Each value is assigned through the public setters of a new Widget, as in the
			// constructor. Id is left at 0.
			Widget newWidget = new Widget();
			
			newWidget.Name = _name;
			newWidget.Url = _url;
			newWidget.Description = _description;
			newWidget.CreatedDate = _createdDate;
			newWidget.LastUpdate = _lastUpdate;
			newWidget.VersionNo = _versionNo;
			newWidget.IsDefault = _isDefault;
			newWidget.DefaultState = _defaultState;
			newWidget.Icon = _icon;
			newWidget.OrderNo = _orderNo;
			newWidget.IsPortfolio = _isPortfolio;
			newWidget.IsProject = _isProject;
			newWidget.IsProjectGroup = _isProjectGroup;
			newWidget.HelpUrl = _helpUrl;
			newWidget.NoDataUrl = _noDataUrl;
			newWidget.DefaultColumnNo = _defaultColumnNo;
			newWidget.DefaultRowNo = _defaultRowNo;
			return newWidget;
		}
		
		#endregion Constructors

		#region Properties
		#region Id
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>int</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c>ID</c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		[Description(@"")]
		public virtual int Id
		{
			get { return entityData.Id; }
			set
			{
				// Assigning an equal value returns at once. No events are raised, and the state is
				// not moved to Changed.
				if (entityData.Id == value) return;
				
				// The value handed to ColumnChanging and ColumnChanged is the one read from
				// entityData at that point. Before the assignment this is the old value, and after
				// it this is the new one.
				OnColumnChanging(WidgetColumn.Id, entityData.Id);
				entityData.Id = value;
				// Shared Primary Key
				EntityId.Id = value;
				// Only Unchanged moves to Changed. Added and Deleted states stay as they are, so a
				// new entity is still inserted rather than updated.
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}

		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		[Description(@"")]
		public virtual string Name
		{
			get { return entityData.Name; }
			set
			{
				if (entityData.Name == value) return;
				
				OnColumnChanging(WidgetColumn.Name, entityData.Name);
				entityData.Name = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}

		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		[Description(@"")]
		public virtual string Url
		{
			get { return entityData.Url; }
			set
			{
				if (entityData.Url == value) return;
				
				OnColumnChanging(WidgetColumn.Url, entityData.Url);
				entityData.Url = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.Url, entityData.Url);
				OnPropertyChanged("Url");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		[Description(@"")]
		public virtual string Description
		{
			get { return entityData.Description; }
			set
			{
				if (entityData.Description == value) return;
				
				OnColumnChanging(WidgetColumn.Description, entityData.Description);
				entityData.Description = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>DateTime</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual DateTime CreatedDate
		{
			get { return entityData.CreatedDate; }
			set
			{
				if (entityData.CreatedDate == value) return;
				
				OnColumnChanging(WidgetColumn.CreatedDate, entityData.CreatedDate);
				entityData.CreatedDate = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>DateTime</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual DateTime LastUpdate
		{
			get { return entityData.LastUpdate; }
			set
			{
				if (entityData.LastUpdate == value) return;
				
				OnColumnChanging(WidgetColumn.LastUpdate, entityData.LastUpdate);
				entityData.LastUpdate = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.LastUpdate, entityData.LastUpdate);
				OnPropertyChanged("LastUpdate");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>int</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual int VersionNo
		{
			get { return entityData.VersionNo; }
			set
			{
				if (entityData.VersionNo == value) return;
				
				OnColumnChanging(WidgetColumn.VersionNo, entityData.VersionNo);
				entityData.VersionNo = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.VersionNo, entityData.VersionNo);
				OnPropertyChanged("VersionNo");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>bool</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual bool IsDefault
		{
			get { return entityData.IsDefault; }
			set
			{
				if (entityData.IsDefault == value) return;
				
				OnColumnChanging(WidgetColumn.IsDefault, entityData.IsDefault);
				entityData.IsDefault = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.IsDefault, entityData.IsDefault);
				OnPropertyChanged("IsDefault");
			}
		}

		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : true.
		/// Default Value  : <c></c>.
		///</summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual string DefaultState
		{
			get
			{
				return entityData.DefaultState;
			}
			set
			{
				if (entityData.DefaultState == value) return;
				
				OnColumnChanging(WidgetColumn.DefaultState, entityData.DefaultState);
				entityData.DefaultState = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.DefaultState, entityData.DefaultState);
				OnPropertyChanged("DefaultState");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		[Description(@"")]
		public virtual string Icon
		{
			get { return entityData.Icon; }
			set
			{
				if (entityData.Icon == value) return;
				
				OnColumnChanging(WidgetColumn.Icon, entityData.Icon);
				entityData.Icon = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.Icon, entityData.Icon);
				OnPropertyChanged("Icon");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>int</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual int OrderNo
		{
			get { return entityData.OrderNo; }
			set
			{
				if (entityData.OrderNo == value) return;
				
				OnColumnChanging(WidgetColumn.OrderNo, entityData.OrderNo);
				entityData.OrderNo = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.OrderNo, entityData.OrderNo);
				OnPropertyChanged("OrderNo");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>bool</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual bool IsPortfolio
		{
			get { return entityData.IsPortfolio; }
			set
			{
				if (entityData.IsPortfolio == value) return;
				
				OnColumnChanging(WidgetColumn.IsPortfolio, entityData.IsPortfolio);
				entityData.IsPortfolio = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.IsPortfolio, entityData.IsPortfolio);
				OnPropertyChanged("IsPortfolio");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>bool</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual bool IsProject
		{
			get { return entityData.IsProject; }
			set
			{
				if (entityData.IsProject == value) return;
				
				OnColumnChanging(WidgetColumn.IsProject, entityData.IsProject);
				entityData.IsProject = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.IsProject, entityData.IsProject);
				OnPropertyChanged("IsProject");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>bool</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : false.
		/// Default Value  : <c></c>.
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description(@"")]
		public virtual bool IsProjectGroup
		{
			get { return entityData.IsProjectGroup; }
			set
			{
				if (entityData.IsProjectGroup == value) return;
				
				OnColumnChanging(WidgetColumn.IsProjectGroup, entityData.IsProjectGroup);
				entityData.IsProjectGroup = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.IsProjectGroup, entityData.IsProjectGroup);
				OnPropertyChanged("IsProjectGroup");
			}
		}

		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : true.
		/// Default Value  : <c></c>.
		///</summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[Description(@"")]
		public virtual string HelpUrl
		{
			get
			{
				return entityData.HelpUrl;
			}
			set
			{
				if (entityData.HelpUrl == value) return;
				
				OnColumnChanging(WidgetColumn.HelpUrl, entityData.HelpUrl);
				entityData.HelpUrl = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.HelpUrl, entityData.HelpUrl);
				OnPropertyChanged("HelpUrl");
			}
		}

		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>string</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : true.
		/// Default Value  : <c></c>.
		///</summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 255)]
		[Description(@"")]
		public virtual string NoDataUrl
		{
			get
			{
				return entityData.NoDataUrl;
			}
			set
			{
				if (entityData.NoDataUrl == value) return;
				
				OnColumnChanging(WidgetColumn.NoDataUrl, entityData.NoDataUrl);
				entityData.NoDataUrl = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.NoDataUrl, entityData.NoDataUrl);
				OnPropertyChanged("NoDataUrl");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>Nullable&lt;int&gt;</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : true.
		/// Default Value  : <c></c>.
		///</summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual Nullable<int> DefaultColumnNo
		{
			//Value can be null
			get
			{
				return entityData.DefaultColumnNo;
			}
			set
			{
				if (entityData.DefaultColumnNo == value) return;
				
				OnColumnChanging(WidgetColumn.DefaultColumnNo, entityData.DefaultColumnNo);
				entityData.DefaultColumnNo = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.DefaultColumnNo, entityData.DefaultColumnNo);
				OnPropertyChanged("DefaultColumnNo");
			}
		}
				
		///<summary>
		/// If you change any value in this property you must increment
		/// VersionNo property value by 1 so your changes can be saved.
		/// Also when deriving classes in Business Layer that extend this
		/// property you should consider this.
		///
		/// Simple Type    : <c>Nullable&lt;int&gt;</c>.
		/// Table          : <c>Widget</c>.
		/// Primary Key    : <c></c>.
		/// Access         : Read / Write.
		/// Null Allowed   : true.
		/// Default Value  : <c></c>.
		///</summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description(@"")]
		public virtual Nullable<int> DefaultRowNo
		{
			//Value can be null
			get
			{
				return entityData.DefaultRowNo;
			}
			set
			{
				if (entityData.DefaultRowNo == value) return;
				
				OnColumnChanging(WidgetColumn.DefaultRowNo, entityData.DefaultRowNo);
				entityData.DefaultRowNo = value;
				if (EntityState == EntityState.Unchanged)
				{										
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(WidgetColumn.DefaultRowNo, entityData.DefaultRowNo);
				OnPropertyChanged("DefaultRowNo");
			}
		}
		#endregion
		#region ValidationRules

		/// <summary>
		/// Adds validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Name, Url, Description and Icon must be non-null and hold at most 255 characters.
			// HelpUrl and NoDataUrl may be null but are still limited to 255.
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Url", "Url"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Url", "Url", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Description", "Description"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Description", "Description", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Icon", "Icon"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Icon", "Icon", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("HelpUrl", "Help Url", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("NoDataUrl", "No Data Url", 255));
		}
		
		#endregion ValidationRules
		
		/// <summary>
		///	Provides access to the name of the underlying database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Widget"; }
		}
		
		///<summary>
		/// Provides access to the schema for this entity.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// These are database column names and differ in case from some property names:
				// "HelpURL" and "NoDataURL" versus HelpUrl and NoDataUrl. They are listed in the
				// same order as WidgetColumn in IsPropertyChanged.
				return new string[]
				{
					"ID", 
					"Name", 
					"Url", 
					"Description", 
					"CreatedDate", 
					"LastUpdate", 
					"VersionNo", 
					"IsDefault", 
					"DefaultState", 
					"Icon", 
					"OrderNo", 
					"IsPortfolio", 
					"IsProject", 
					"IsProjectGroup", 
					"HelpURL", 
					"NoDataURL", 
					"DefaultColumnNo", 
					"DefaultRowNo"
				};
			}
		}
		#endregion Properties
		#region Methods

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event raised when the <c>Widget</c> is canceled from being added to the <see cref="TList&lt;Widget>"/>.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs when the entity is being canceled from being added to the <see cref="EvlaVio.Entities.TList&lt;EvlaVio.Entities.Widget&gt;"/>.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{			
			// With events suppressed, no CancelAddNew handler runs. The handler is copied to a
			// local first, so removing a subscriber concurrently cannot null it between the check
			// and the call.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}	
		}

		/// <summary>
		///	Commences the edit on item
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit. Nested BeginEdit calls keep
				// the earlier backup, so one CancelEdit rolls back to the state before the
				// outermost edit.
				backupData = entityData.Clone() as WidgetBaseData;
				inTxn = true;
			}
		}
		
		/// <summary>
		///	Cancels the current edit on item
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup replaces the live data object itself rather than being copied into
				// it. Anything still holding the old data object no longer sees the entity's
				// values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// An item that was added through binding and then cancelled is removed from its
				// list. Items that already existed stay in the list with their restored data.
				if (bindingIsNew && parentCollection != null)
				{
					// The addnew is being canceled, so remove the item from the parent now
					parentCollection.Remove((Widget)this);
				}
			}
		}
		
		/// <summary>
		///	Ends the current edit on item
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					// A dirty item that came from binding's add-new becomes Added rather than
					// Changed, so it is saved as an insert.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (EntityState == EntityState.Unchanged)
						{
							EntityState = EntityState.Changed;
						}
					}
				}
				// The new-item flag is cleared even when nothing changed. A later CancelEdit will
				// then no longer remove the item from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>
		///	This property provides access to the parent collection that contains this <see cref="EvlaVio.Entities.Widget" /> instance.
		/// Internal use only.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<Widget> is stored as null, which detaches the entity
			// from any parent list.
			set { parentCollection = value as TList<Widget>; }
		}
		
		private void ResetParentCollection()
		{
			// Each early return leaves the parent list unnotified: events suppressed, an edit
			// open, or no parent.
			if (SuppressEntityEvents)
				return;
				
			// During a binding edit, the notice to the parent list is held back. EndEdit does not
			// send it afterwards, so edits made inside BeginEdit/EndEdit reach the list only
			// through later changes.
			if (inTxn)
				return;

			if (parentCollection == null)
				return;
				
			parentCollection.EntityChanged(this as Widget);
		}
		
		/// <summary>
		///	Creates a copy of this entity using the existing references.
		/// Warning: You don't want to use this method directly.
		/// </summary>
		/// <param name="existingCopies">Current copy list. New copies will be added to this list.</param>
		/// <returns>A new <see cref="Widget"/> that is a copy of the current instance.</returns>
		protected virtual Widget Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// A null dictionary starts a fresh copy graph. Passing the same entity twice in
				// one dictionary makes Hashtable.Add throw on the duplicate key.
				existingCopies = new Hashtable();
			}
			
			Widget newCopy = new Widget();
			// The copy is registered before any child is copied. A child that refers back to this
			// entity then finds the copy in the dictionary instead of recursing.
			existingCopies.Add(this, newCopy);
			// Events are suppressed so that filling the copy raises no column events and notifies
			// no parent list. The state is set explicitly afterwards.
			newCopy.SuppressEntityEvents = true;
					
			newCopy.Id = Id;
			newCopy.Name = Name;
			newCopy.Url = Url;
			newCopy.Description = Description;
			newCopy.CreatedDate = CreatedDate;
			newCopy.LastUpdate = LastUpdate;
			newCopy.VersionNo = VersionNo;
			newCopy.IsDefault = IsDefault;
			newCopy.DefaultState = DefaultState;
			newCopy.Icon = Icon;
			newCopy.OrderNo = OrderNo;
			newCopy.IsPortfolio = IsPortfolio;
			newCopy.IsProject = IsProject;
			newCopy.IsProjectGroup = IsProjectGroup;
			newCopy.HelpUrl = HelpUrl;
			newCopy.NoDataUrl = NoDataUrl;
			newCopy.DefaultColumnNo = DefaultColumnNo;
			newCopy.DefaultRowNo = DefaultRowNo;
			// Passing the same dictionary lets shared children be copied once and keeps the graph
			// shape. An instance that appears twice maps to one copy.
			newCopy.WidgetInstanceCollection = (TList<WidgetInstance>) MakeCopyOf(WidgetInstanceCollection, existingCopies);
			// The state is copied last. The setters above would otherwise leave the state to
			// whatever their Unchanged-to-Changed rule produced.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;	
		}
		
		/// <summary>
		///	Creates a copy of this entity.
		/// </summary>
		/// <returns>A new <see cref="Widget"/> that is a copy of the current instance.</returns>
		public virtual Widget Copy()
		{						
			// Starts a fresh copy dictionary. Use Clone(IDictionary) to share one across a larger
			// graph.
			return Copy(null);
		}
		
		/// <summary>
		///	Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="Widget"/> instance copy of the current instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		///	Creates a new <see cref="Widget"/> instance copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The current dictionary of copies that have already been made, to prevent infinite recursion.</param>
		/// <returns>A new <see cref="Widget"/> instance copy of the current <see cref="Widget"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		///	A static version of the MakeCopyOf method which handles nulls
		///
		///	Creates a new <see cref="Widget"/> instance copy of the current instance.
		/// </summary>
		/// <param name="x">An instance to make a copy of. May be null.</param>
		/// <returns>A new <see cref="Widget"/> instance copy of the current <see cref="Widget"/> instance or null if x is null.</returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null instead of throwing. A missing child collection stays
			// missing in the copy.
			if (x == null)
			{
				return null;
			}
			if (x is System.ICloneable)
			{
				return ((System.ICloneable) (x)).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		///	A static version of the MakeCopyOf method which handles nulls
		///	Takes an existing dictionary of made copies to prevent infinate recursion
		///
		///	Creates a new <see cref="Widget"/> instance copy of the current instance.
		/// </summary>
		/// <param name="x">An instance to make a copy of. May be null.</param>
		/// <param name="existingCopies">List of current copies, this will be added to or read from.</param>
		/// <returns>A new <see cref="Widget"/> instance copy of the current <see cref="Widget"/> instance or null if x is null.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			
			// The dictionary-aware clone is preferred so that copies already made are reused. A
			// plain ICloneable is the fallback, and anything else throws NotSupportedException.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
	
		/// <summary>
		///	Creates a non shallow cloned entity. All properties need to be cloned by hand or using reflection
		///</summary>
		/// <returns>A new <see cref="Widget"/> type cloned from this <see cref="Widget"/> instance.</returns>
		public virtual Widget DeepCopy()
		{
			// This goes through EntityHelper rather than Copy, so the child-collection handling
			// here does not apply.
			return EntityHelper.Clone<Widget>(this as Widget);	
		}

		/// <summary>
		///	Cancels any changes made to the current instance.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If AcceptChanges was never called, there is no original data and entityData keeps
			// its current values.
			
			if (_originalData != null)
			{
				// A clone is used so that further edits do not change the accepted snapshot. The
				// snapshot stays reusable for a second CancelChanges.
				entityData = _originalData.Clone() as WidgetBaseData;
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Additionally ClearChildrenChangeTracking is called to clear any entities references.&lt;br/&gt;
		/// Warning! After the AcceptChanges has been called you will not be able to delete any tracked entities.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is a clone, so later setter calls change only entityData.
			// IsPropertyChanged and HasDataChanged compare against this copy.
			_originalData = entityData.Clone() as WidgetBaseData;
		}
	
		/// <summary>
		/// Determines whether a specific property has changed.
		/// </summary>
		/// <param name="column">The <see cref="WidgetColumn"/> to check.</param>
		/// <returns><c>true</c> if property has changed, otherwise <c>false</c>.</returns>
		public bool IsPropertyChanged(WidgetColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				// This comparison reads _originalData, which is set only by AcceptChanges. Before
				// the first AcceptChanges, the comparison has no snapshot to read.
				case WidgetColumn.Id:
					return entityData.Id != _originalData.Id;
				case WidgetColumn.Name:
					return entityData.Name != _originalData.Name;
				case WidgetColumn.Url:
					return entityData.Url != _originalData.Url;
				case WidgetColumn.Description:
					return entityData.Description != _originalData.Description;
				case WidgetColumn.CreatedDate:
					return entityData.CreatedDate != _originalData.CreatedDate;
				case WidgetColumn.LastUpdate:
					return entityData.LastUpdate != _originalData.LastUpdate;
				case WidgetColumn.VersionNo:
					return entityData.VersionNo != _originalData.VersionNo;
				case WidgetColumn.IsDefault:
					return entityData.IsDefault != _originalData.IsDefault;
				case WidgetColumn.DefaultState:
					return entityData.DefaultState != _originalData.DefaultState;
				case WidgetColumn.Icon:
					return entityData.Icon != _originalData.Icon;
				case WidgetColumn.OrderNo:
					return entityData.OrderNo != _originalData.OrderNo;
				case WidgetColumn.IsPortfolio:
					return entityData.IsPortfolio != _originalData.IsPortfolio;
				case WidgetColumn.IsProject:
					return entityData.IsProject != _originalData.IsProject;
				case WidgetColumn.IsProjectGroup:
					return entityData.IsProjectGroup != _originalData.IsProjectGroup;
				case WidgetColumn.HelpUrl:
					return entityData.HelpUrl != _originalData.HelpUrl;
				case WidgetColumn.NoDataUrl:
					return entityData.NoDataUrl != _originalData.NoDataUrl;
				case WidgetColumn.DefaultColumnNo:
					return entityData.DefaultColumnNo != _originalData.DefaultColumnNo;
				case WidgetColumn.DefaultRowNo:
					return entityData.DefaultRowNo != _originalData.DefaultRowNo;
				default:
					return false;
			}
		}
		
		/// <summary>
		///	Determines whether the data in the current instance has changed.
		/// </summary>
		/// <returns><c>true</c> if changed, otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Every column is compared against the snapshot taken at the last AcceptChanges.
			// Strings compare by value with ==, and nullable ints count null against a number as a
			// difference.
			bool result = false;
			result = result || entityData.Id != _originalData.Id;
			result = result || entityData.Name != _originalData.Name;
			result = result || entityData.Url != _originalData.Url;
			result = result || entityData.Description != _originalData.Description;
			result = result || entityData.CreatedDate != _originalData.CreatedDate;
			result = result || entityData.LastUpdate != _originalData.LastUpdate;
			result = result || entityData.VersionNo != _originalData.VersionNo;
			result = result || entityData.IsDefault != _originalData.IsDefault;
			result = result || entityData.DefaultState != _originalData.DefaultState;
			result = result || entityData.Icon != _originalData.Icon;
			result = result || entityData.OrderNo != _originalData.OrderNo;
			result = result || entityData.IsPortfolio != _originalData.IsPortfolio;
			result = result || entityData.IsProject != _originalData.IsProject;
			result = result || entityData.IsProjectGroup != _originalData.IsProjectGroup;
			result = result || entityData.HelpUrl != _originalData.HelpUrl;
			result = result || entityData.NoDataUrl != _originalData.NoDataUrl;
			result = result || entityData.DefaultColumnNo != _originalData.DefaultColumnNo;
			result = result || entityData.DefaultRowNo != _originalData.DefaultRowNo;
			return result;
		}
		
		///<summary>
		/// Gets the original entity instance with data prior to any changes.
		///</summary>
		/// <returns>A <c>Widget</c> instance with the original data.</returns>
		public Widget GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// The rebuilt entity goes through the normal setters, and its Id is not passed.
				// Its Id therefore stays at 0, and its state is whatever the setters leave.
				return WidgetBase.CreateWidget(_originalData.Name, _originalData.Url, _originalData.Description, _originalData.CreatedDate, _originalData.LastUpdate, _originalData.VersionNo, _originalData.IsDefault, _originalData.DefaultState, _originalData.Icon, _originalData.OrderNo, _originalData.IsPortfolio, _originalData.IsProject, _originalData.IsProjectGroup, _originalData.HelpUrl, _originalData.NoDataUrl, _originalData.DefaultColumnNo, _originalData.DefaultRowNo);
			}
			else
			{
				// With no accepted snapshot, the current values are returned as the original.
				return (Widget)this.Clone();
			}
		}
		
		///<summary>
		/// Static method to compare two <see cref="Widget"/> instances.
		/// Note. This method can not be used to compare Entity specific properties like
		/// EntityState, EntityKey, IsDirty etc.
		/// Only the actual entity properties (table columns) gets compared.
		/// </summary>
		/// <param name="Object1">First instance to compare.</param>
		/// <param name="Object2"> Second instance to compare.</param>
		/// <returns>True if equal.</returns>
		public static bool ValueEquals(WidgetBase Object1, WidgetBase Object2)
		{		
			// Two nulls are equal, and exactly one null is unequal. After that, every column is
			// compared.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if ((Object1 == null) ^ (Object2 == null))
			{
				return false;
			}
			
			// Despite its name, this flag is true when the two instances match. Any differing
			// column sets it to false, and it is returned as the equality result.
			bool hasDifferences = true;
			if (Object1.Id != Object2.Id)
			{
				hasDifferences = false;
			}
			if (Object1.Name != Object2.Name)
			{
				hasDifferences = false;
			}
			if (Object1.Url != Object2.Url)
			{
				hasDifferences = false;
			}
			if (Object1.Description != Object2.Description)
			{
				hasDifferences = false;
			}
			if (Object1.CreatedDate != Object2.CreatedDate)
			{
				hasDifferences = false;
			}
			if (Object1.LastUpdate != Object2.LastUpdate)
			{
				hasDifferences = false;
			}
			if (Object1.VersionNo != Object2.VersionNo)
			{
				hasDifferences = false;
			}
			if (Object1.IsDefault != Object2.IsDefault)
			{
				hasDifferences = false;
			}
			// Both values non-null are compared by value, and exactly one null counts as a
			// difference. Both null count as equal.
			if (Object1.DefaultState != null && Object2.DefaultState != null)
			{
				if (Object1.DefaultState != Object2.DefaultState)
				{
					hasDifferences = false;
				}
			}
			else if((Object1.DefaultState == null) ^ (Object2.DefaultState == null))
			{
				hasDifferences = false;
			}
			if (Object1.Icon != Object2.Icon)
			{
				hasDifferences = false;
			}
			if (Object1.OrderNo != Object2.OrderNo)
			{
				hasDifferences = false;
			}
			if (Object1.IsPortfolio != Object2.IsPortfolio)
			{
				hasDifferences = false;
			}
			if (Object1.IsProject != Object2.IsProject)
			{
				hasDifferences = false;
			}
			if (Object1.IsProjectGroup != Object2.IsProjectGroup)
			{
				hasDifferences = false;
			}
			if (Object1.HelpUrl != null && Object2.HelpUrl != null)
			{
				if (Object1.HelpUrl != Object2.HelpUrl)
				{
					hasDifferences = false;
				}
			}
			else if((Object1.HelpUrl == null) ^ (Object2.HelpUrl == null))
			{
				hasDifferences = false;
			}
			if (Object1.NoDataUrl != null && Object2.NoDataUrl != null)
			{
				if (Object1.NoDataUrl != Object2.NoDataUrl)
				{
					hasDifferences = false;
				}
			}
			else if((Object1.NoDataUrl == null) ^ (Object2.NoDataUrl == null))
			{
				hasDifferences = false;
			}
			if (Object1.DefaultColumnNo != null && Object2.DefaultColumnNo != null)
			{
				if (Object1.DefaultColumnNo != Object2.DefaultColumnNo)
				{
					hasDifferences = false;
				}
			}
			else if((Object1.DefaultColumnNo == null) ^ (Object2.DefaultColumnNo == null))
			{
				hasDifferences = false;
			}
			if (Object1.DefaultRowNo != null && Object2.DefaultRowNo != null)
			{
				if (Object1.DefaultRowNo != Object2.DefaultRowNo)
				{
					hasDifferences = false;
				}
			}
			else if((Object1.DefaultRowNo == null) ^ (Object2.DefaultRowNo == null))
			{
				hasDifferences = false;
			}

			return hasDifferences;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{		
			// DBNull and types other than WidgetBase are never equal. Entity state, key and
			// tracking fields are not compared, only column values.
			return Object1 != null 
				&& Object1 != DBNull.Value 
				&& Object1 is WidgetBase
				&& ValueEquals(this, (WidgetBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// This hashes the same columns that ValueEquals compares. Nullable columns hash an
			// empty string when null, so null and an empty DefaultState hash alike.
			return	Id.GetHashCode() ^
			(Name == null ? string.Empty : Name).GetHashCode() ^
			(Url == null ? string.Empty : Url).GetHashCode() ^
			(Description == null ? string.Empty : Description).GetHashCode() ^
			CreatedDate.GetHashCode() ^
			LastUpdate.GetHashCode() ^
			VersionNo.GetHashCode() ^
			IsDefault.GetHashCode() ^
			(DefaultState == null ? string.Empty : DefaultState.ToString()).GetHashCode() ^
			(Icon == null ? string.Empty : Icon).GetHashCode() ^
			OrderNo.GetHashCode() ^
			IsPortfolio.GetHashCode() ^
			IsProject.GetHashCode() ^
			IsProjectGroup.GetHashCode() ^
			(HelpUrl == null ? string.Empty : HelpUrl.ToString()).GetHashCode() ^
			(NoDataUrl == null ? string.Empty : NoDataUrl.ToString()).GetHashCode() ^
			(DefaultColumnNo==null ? string.Empty : DefaultColumnNo.ToString()).GetHashCode() ^
			(DefaultRowNo==null ? string.Empty : DefaultRowNo.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// 	Determines whether the specified <see cref="EvlaVio.Entities.Widget"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="toObject">The <see cref="EvlaVio.Entities.Widget"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns><c>true</c> if the specified <see cref="EvlaVio.Entities.Widget"/> is equal to the current <see cref="System.Object"/>; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(WidgetBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}			
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Gets/Sets the site of the component.
		/// </summary>
		/// <value>The site to associate with the component.</value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		///<summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose()"/> method.
		///</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		
		/// <summary>
		/// Disposes this instance of the <see cref="Widget" /> entity.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			// The parent link is cleared first, so Disposed handlers already see the entity
			// detached from its list.
			Dispose(true);
			// The finalizer is suppressed because disposal work here happens only on the explicit
			// path.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Invokes the Disposed event.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit dispose path, never from finalization.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}	
		}
		
		#region EntityId
		
		WidgetKey _entityId;
		
		/// <summary>
		///	Gets or sets a strong typed key for the <see cref="Widget"/> instance.
		///	<remarks>
		///	This <see cref="Widget.EntityId"/> is used for 
		///	for entity tracking in all <see cref="EntityManager"/> collections and
		///	as well used by the Data Repository, e.g. <see cref="WidgetProviderBase"/>.
		///	</remarks>
		/// </summary>
		[XmlIgnore]
		public virtual WidgetKey EntityId
		{
			get 
			{ 
				// The key is created lazily and bound to this entity. Setting the Id before the
				// first read still reaches it, because the setter reads EntityId.
				if (_entityId == null)
				{
					_entityId = new WidgetKey(this); 
				}
				return _entityId;
			}
			set
			{
				// An assigned key is bound back to this entity. A null clears the key, and the
				// next read creates a fresh one.
				if (value != null)
					value.Entity = this;
					
				_entityId = value; 
			}
		}
		
		#endregion EntityId
		
		/// <summary>
		///	Gets or sets the key that uniquely identifies the entity in the entity tracking list.
		///	<remarks>
		///	The default key used by the tracking list is
		///	The name of the table + "|" + the string representation of the PK.
		///	</remarks>
		///	<example>Account|12588</example>
		///	<para>This example returs a unique id for the <c>Account</c> entity with PK <c>12588</c>.</para>
		///	<code>
		///	// This is how the default key is composed for the EntityTrackingKey:
		///	string key = "Account" + "|" + (12588).ToString();
		///  
		///	// Example of how to user-impl. the EntityTrackingKey property
		///	public override string EntityTrackingKey
		///	{
		///		get 
		///		{ 
		///			if (entityTrackingKey == null)
		///			{
		///				// Always prefix the key with the name of the type.
		///				entityTrackingKey = "Account" + "|";
		///  
		///				// OR by some unique value that have meaning in your domain, like a unique name.
		///				// Format is your choice but should preferably be as short as possible.
		///				entityTrackingKey += this.Name + "|";
		///  
		///				// It's up to you if you want to incl. the internal pk
		///				// in the key composition. 
		///  
		///				// OR create a unique id using the inner pk representation
		///				// This is how the base methods compose the default key.
		///				entityTrackingKey = "Account" + "|" + this.Id.ToString();
		///			}
		///			return entityTrackingKey;
		///		}
		///	}
		///	</code> 
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the Id at first read and then cached. For example, Id
				// 42 gives "Widget|42", and changing the Id later does not change the key.
				if (entityTrackingKey == null)
				{				
					entityTrackingKey = new StringBuilder("Widget")
						.Append("|").Append( Id.ToString() ).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared through this setter.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		
		#endregion Methods
		#region Misc

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			// Placeholder 18 is the line break and 19 is the runtime type name, which heads the
			// text. InvariantCulture keeps the dates and numbers independent of the user's locale.
			return string.Format(CultureInfo.InvariantCulture, @"{19}{18}- Id: {0}{18}- Name: {1}{18}- Url: {2}{18}- Description: {3}{18}- CreatedDate: {4}{18}- LastUpdate: {5}{18}- VersionNo: {6}{18}- IsDefault: {7}{18}- DefaultState: {8}{18}- Icon: {9}{18}- OrderNo: {10}{18}- IsPortfolio: {11}{18}- IsProject: {12}{18}- IsProjectGroup: {13}{18}- HelpUrl: {14}{18}- NoDataUrl: {15}{18}- DefaultColumnNo: {16}{18}- DefaultRowNo: {17}{18}", 
			Id, 
			Name, 
			Url, 
			Description, 
			CreatedDate, 
			LastUpdate, 
			VersionNo, 
			IsDefault, 
			DefaultState == null ? string.Empty : DefaultState.ToString(), 
			Icon, 
			OrderNo, 
			IsPortfolio, 
			IsProject, 
			IsProjectGroup, 
			HelpUrl == null ? string.Empty : HelpUrl.ToString(), 
			NoDataUrl == null ? string.Empty : NoDataUrl.ToString(), 
			DefaultColumnNo==null ? string.Empty : DefaultColumnNo.ToString(), 
			DefaultRowNo==null ? string.Empty : DefaultRowNo.ToString(), 
			System.Environment.NewLine, 
			this.GetType());
		}

		#endregion Misc		
		#region IWidget Members
		
		/// <summary>
		///	Occurs when the <see cref="Widget" /> is about to change a property value.
		/// <remarks>The ColumnChanging event should be called from user-defined column
		///	properties if you want to raise that event.</remarks>
		///</summary>
		public virtual void OnColumnChanging(WidgetColumn column)
		{
			// The one-argument overloads pass null as the value, so handlers cannot tell this
			// apart from a column that was set to null.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///	Occurs when any one of the values property changed.
		/// <remarks>The ColumnChanged event should be called from user-defined column
		///	properties if you want to raise that event.</remarks>
		///</summary>
		public virtual void OnColumnChanged(WidgetColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		///	Occurs when the <see cref="Widget" /> is about to change a property value.
		/// <remarks>The ColumnChanging event should be called from user-defined column
		///	properties if you want to raise that event.</remarks>
		///</summary>
		public virtual void OnColumnChanging(WidgetColumn column, object value)
		{
			// This tracking check runs even when SuppressEntityEvents is set. Suppression silences
			// only the handlers below, not the removal from the tracking list.
			if (IsEntityTracked 
				&& this.EntityState != EvlaVio.Entities.EntityState.Added 			
				&& !EntityManager.TrackChangedEntities)
			{
				// When the entity is tracked, is not newly added, and the manager is set not to
				// track changed entities, the entity leaves the tracking list before its first
				// change goes out. The key passed is the cached field, so it is whatever
				// EntityTrackingKey last built or was given.
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{
				WidgetEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new WidgetEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///	Occurs when any one of the values property changed.
		/// <remarks>The ColumnChanged event should be called from user-defined column
		///	properties if you want to raise that event.</remarks>
		///</summary>
		public virtual void OnColumnChanged(WidgetColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				WidgetEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new WidgetEventArgs(column, value));
				}
				// The parent list is told of the change only after the ColumnChanged handlers have
				// run. ResetParentCollection then skips the notice while an edit is open or events
				// are suppressed.
				ResetParentCollection();
			}
		}
		
		#endregion IWidget Members
		/// <summary>
		/// Serialized version of the entity data. 
		/// This class can be xml serialized/deserialized.
		/// Used with backup, deep copy and clones methods.
		/// For internal use only.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class WidgetBaseData : ICloneable, ICloneableEx
		{
			#region "Private Members"

			public int Id;
			/// <summary>
			/// Required strings start as empty rather than null, so a new entity passes the NotNull
			/// rules until a caller sets null. Dates start at DateTime.MinValue.
			/// </summary>
			public string Name = string.Empty;
			public string Url = string.Empty;
			public string Description = string.Empty;
			public DateTime CreatedDate = DateTime.MinValue;
			public DateTime LastUpdate = DateTime.MinValue;
			public int VersionNo;
			public bool IsDefault;
			public string DefaultState;
			public string Icon = string.Empty;
			public int OrderNo;
			public bool IsPortfolio;
			public bool IsProject;
			public bool IsProjectGroup;
			public string HelpUrl;
			public string NoDataUrl;
			public Nullable<int> DefaultColumnNo = null;
			public Nullable<int> DefaultRowNo = null;

			/// <summary> 
			///		Holds current state of the entity.
			/// </summary>
			EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;
			
			#endregion			

			/// <summary>
			///	Method returning a copy of this object.
			/// </summary>
			/// <returns>A copy of this object.</returns>
			public object Clone()
			{				
				WidgetBaseData target = new WidgetBaseData();
				target.Id = Id;
				target.Name = Name;
				target.Url = Url;
				target.Description = Description;
				target.CreatedDate = CreatedDate;
				target.LastUpdate = LastUpdate;
				target.VersionNo = VersionNo;
				target.IsDefault = IsDefault;
				target.DefaultState = DefaultState;
				target.Icon = Icon;
				target.OrderNo = OrderNo;
				target.IsPortfolio = IsPortfolio;
				target.IsProject = IsProject;
				target.IsProjectGroup = IsProjectGroup;
				target.HelpUrl = HelpUrl;
				target.NoDataUrl = NoDataUrl;
				target.DefaultColumnNo = DefaultColumnNo;
				target.DefaultRowNo = DefaultRowNo;
				// This overload copies the children without a shared dictionary. A cycle among
				// them is not detected here.
				target.WidgetInstancesWidgetId = (TList<WidgetInstance>) WidgetBase.MakeCopyOf(WidgetInstancesWidgetId);
				return target;
			}
			
			object ICloneableEx.Clone(IDictionary existingCopies)
			{
				if 	(existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				
				WidgetBaseData target = new WidgetBaseData();
			
				// The data object is registered before its children are copied, for the same
				// reason as in Copy: back references resolve to this target.
				existingCopies.Add( this, target);
				
			    target.Id = Id;
				target.Name = Name;
				target.Url = Url;
				target.Description = Description;
				target.CreatedDate = CreatedDate;
				target.LastUpdate = LastUpdate;
				target.VersionNo = VersionNo;
				target.IsDefault = IsDefault;
				target.DefaultState = DefaultState;
				target.Icon = Icon;
				target.OrderNo = OrderNo;
				target.IsPortfolio = IsPortfolio;
				target.IsProject = IsProject;
				target.IsProjectGroup = IsProjectGroup;
				target.HelpUrl = HelpUrl;
				target.NoDataUrl = NoDataUrl;
				target.DefaultColumnNo = DefaultColumnNo;
				target.DefaultRowNo = DefaultRowNo;
				target.WidgetInstancesWidgetId = (TList<WidgetInstance>) WidgetBase.MakeCopyOf(WidgetInstancesWidgetId, existingCopies);				
				return target;
			}

			#region "Children Collections"
			
			/// <summary>
			/// Collection of  <c>WidgetInstance</c>.
			/// </summary>
			private TList<WidgetInstance> _widgetInstanceWidgetId;
			
			/// <summary>
			/// Gets or sets the WidgetInstancesWidgetId collection.
			/// </summary>
			public TList<WidgetInstance> WidgetInstancesWidgetId
			{
				get { return _widgetInstanceWidgetId; }
				set { _widgetInstanceWidgetId = value; }
			}
			
			#endregion
			
			#region EntityState Property 
		
			/// <summary>
			///		Tracks current entity state.
			///		For internal use only.
			///	</summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		
			#endregion
		}
	} // End of class
	
	#region WidgetEventArgs
		
	/// <summary>
	///		Provides data for the column changing and changed events.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class WidgetEventArgs : System.EventArgs
	{
		///<summary>
		/// Initializes a new instance of the <see cref="WidgetEventArgs"/> class.
		///</summary>
		///<param name="column">The column affected by the operation.</param>
		public WidgetEventArgs( WidgetColumn column )
		{
			// Value stays null when only the column is given.
			myColumn = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="WidgetEventArgs"/> class.
		///</summary>
		///<param name="column">The column affected by the operation.</param>
		///<param name="value">The new value.</param>
		public WidgetEventArgs( WidgetColumn column, object value )
		{
			myColumn = column;
			newValue = value;
		}
		
		///<summary>
		/// The name of the column being changed.
		///</summary>
		WidgetColumn myColumn;

		///<summary>
		/// The new value being set.
		///</summary>
		object newValue;

		///<summary>
		/// The name of the column being changed.
		///</summary>
		public WidgetColumn Column
		{
			get { return myColumn; }
		}
		
		///<summary>
		/// The new value being set.
		///</summary>
		public object Value
		{
			get { return newValue; }
		}		
	}
	#endregion WidgetEventArgs
	#region WidgetEventHandler

	///<summary>
	/// Represents the method that will handle the <see cref="Widget.ColumnChanging"/> and <see cref="Widget.ColumnChanged"/> events.
	///</summary>
	public delegate void WidgetEventHandler(object sender, WidgetEventArgs e);
	#endregion WidgetEventHandler
} // End of namespace
