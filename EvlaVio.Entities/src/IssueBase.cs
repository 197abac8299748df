/*
 * Holds the editable column values of an issue and adds change tracking, edit transactions,
 * copying, equality and notification around them. Every property reads and writes the nested
 * IssueData held in entityData. A real change raises ColumnChanging, stores the value, moves the
 * state from Unchanged to Changed, raises ColumnChanged and PropertyChanged, and then tells the
 * owning TList<Issue> through EntityChangedEventHandler. The IEditableObject methods swap
 * entityData with a cloned backupData. AcceptChanges and CancelChanges write and read the
 * _originalData snapshot, which IsPropertyChanged and HasDataChanged compare against. Copy walks
 * the issue and its related objects with a shared dictionary so each object is copied once.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;
using VList = EvlaVio.Entities.Validation.ValidationRuleArgs;

namespace EvlaVio.Entities
{
	#region IssueBase Class

	/// <summary>
	/// The abstract base class for Issue objects.
	/// </summary>
	/// <remarks>The base class provides the basic, abstract functionality of the related type.
	/// It is the basis for the concrete Issue object which
	/// contains any additional implementation.</remarks>
	[Serializable()]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class IssueBase : EntityBase, IEntityId<IssueKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, ICloneable, IDisposable, ICloneableEx, IEntity, IIssue
	{
		#region Variable Declarations

		#region Private

		/// <summary>
		/// The current values.
		/// </summary>
		private IssueData entityData;

		/// <summary>
		/// Copy of the values that were initially loaded.
		/// </summary>
		private IssueData _originalData;
		
		/// <summary>
		/// Backup of the values while editing.
		/// </summary>
		private IssueData backupData;

		/// <summary>
		/// The key under which the entity is tracked.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The owning list, set through ParentCollection. It is told about committed changes, and
		/// CancelEdit removes a new row from it. Because the field is NonSerialized, serializing an
		/// issue does not include the list, and Dispose clears it.
		/// </summary>
		[NonSerialized]
		private TList<Issue> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. BeginEdit ignores nested calls while
		/// it is set, so the first backup is kept. It also stops EntityChangedEventHandler from
		/// notifying the parent list while an edit is open.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Keeps track of when a property has been modified.
		/// </summary>
		[NonSerialized] 
		private IssueEventHandler onColumnChanging;

		/// <summary>
		/// Keeps track of when a property has been modified.
		/// </summary>
		[NonSerialized] 
		private IssueEventHandler onColumnChanged;

		/// <summary>
		/// Keeps track of when the AddNew Method is called.
		/// </summary>
		[NonSerialized] 
		private IssueBase.CancelAddNewEventHandler onCancelAddNew;


		/// <summary>
		/// Keeps track of site.
		/// </summary>
		private ISite _site;

		/// <summary>
		/// Keeps track of disposed status.
		/// </summary>
		[NonSerialized]
		private EventHandler _disposed;

		/// <summary>
		/// Represents the primary or unique identifier for this EntityBase object
		/// </summary>
		private IssueKey _entityId;

		#endregion
	
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an entity with no initial values.
		/// </summary>
		public IssueBase()
		{
			// Every getter and setter reads entityData without a null check, so it must exist from
			// construction on. Its field initializers give the starting values, such as an empty
			// Title and a RaisedDate of DateTime.MinValue.
			this.entityData = new IssueData();
			// No edit is open yet; BeginEdit fills backupData when one starts.
			this.backupData = null;
		}
		
		/// <summary>
		/// Constructor to create an instance with the "minimum" values as required by the database.
		/// </summary>
		public IssueBase
			(
			int _projectId, 
			string _title, 
			string _description, 
			DateTime _raisedDate, 
			string _raisedBy, 
			int? _impact, 
			int? _priority, 
			DateTime? _dueDate, 
			int _status, 
			string _resolution, 
			bool? _isAlert, 
			int? _resourceId, 
			bool? _approved, 
			DateTime? _approvedDate, 
			DateTime? _closeDate, 
			DateTime? _createdDate, 
			DateTime? _lastModifiedDate 
			) : this()
		{
			// set properties
			ProjectId = _projectId;
			// Values go through the property setters rather than straight into entityData, so each
			// differing value raises the column events and runs the change-state logic. A value
			// equal to the IssueData default, such as a null Impact, is skipped by the setter's
			// equality check.
			Title = _title;
			Description = _description;
			RaisedDate = _raisedDate;
			RaisedBy = _raisedBy;
			Impact = _impact;
			Priority = _priority;
			DueDate = _dueDate;
			Status = _status;
			Resolution = _resolution;
			IsAlert = _isAlert;
			ResourceId = _resourceId;
			Approved = _approved;
			ApprovedDate = _approvedDate;
			CloseDate = _closeDate;
			CreatedDate = _createdDate;
			LastModifiedDate = _lastModifiedDate;
		}		
		
		#endregion
			
		#region Events

		/// <summary>
		/// Occurs before a column value is changed.
		/// </summary>
		public event IssueEventHandler ColumnChanging
		{
			// The handler is kept in a NonSerialized field with explicit add and remove, so
			// subscribers are not serialized with the entity. Delegate.Combine and Delegate.Remove
			// return a new delegate each time rather than changing the old one.
			add{ onColumnChanging = (IssueEventHandler)Delegate.Combine(onColumnChanging, value); }
			remove{ onColumnChanging = (IssueEventHandler)Delegate.Remove(onColumnChanging, value); }
		}

		/// <summary>
		/// Occurs after a column value has been changed.
		/// </summary>
		public event IssueEventHandler ColumnChanged
		{
			// Raised by OnColumnChanged after the new value is stored, so handlers receive the
			// column and its new value.
			add{ onColumnChanged = (IssueEventHandler)Delegate.Combine(onColumnChanged, value); }
			remove{ onColumnChanged = (IssueEventHandler)Delegate.Remove(onColumnChanged, value); }
		}

		#endregion
		
		#region Static CreateIssue Methods
		/// <summary>
		/// Create a new type specified by the type parameter
		/// </summary>
		public static Issue CreateIssue
			(
			int _projectId, 
			string _title, 
			string _description, 
			DateTime _raisedDate, 
			string _raisedBy, 
			int? _impact, 
			int? _priority, 
			DateTime? _dueDate, 
			int _status, 
			string _resolution, 
			bool? _isAlert, 
			int? _resourceId, 
			bool? _approved, 
			DateTime? _approvedDate, 
			DateTime? _closeDate, 
			DateTime? _createdDate, 
			DateTime? _lastModifiedDate 
			)
		{
			// Builds an Issue through its parameterless constructor and the property setters.
			// IssueId is not among the parameters and is not set here.
			Issue newIssue = new Issue();
			newIssue.ProjectId = _projectId;
			newIssue.Title = _title;
			newIssue.Description = _description;
			newIssue.RaisedDate = _raisedDate;
			newIssue.RaisedBy = _raisedBy;
			newIssue.Impact = _impact;
			newIssue.Priority = _priority;
			newIssue.DueDate = _dueDate;
			newIssue.Status = _status;
			newIssue.Resolution = _resolution;
			newIssue.IsAlert = _isAlert;
			newIssue.ResourceId = _resourceId;
			newIssue.Approved = _approved;
			newIssue.ApprovedDate = _approvedDate;
			newIssue.CloseDate = _closeDate;
			newIssue.CreatedDate = _createdDate;
			newIssue.LastModifiedDate = _lastModifiedDate;
			return newIssue;
		}
		#endregion
			
		#region Public Properties
			
		/// <summary>
		/// Key column: DataObjectField marks it as primary key and identity, and not nullable. The
		/// setter also writes the value into EntityId, which creates the IssueKey on first use, so
		/// the key object and the stored value stay in step.
		/// </summary>
		[ReadOnly(false)]
		[DataObjectField(true, true, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.Int32 IssueId
		{
			get
			{
				return entityData.IssueId;
			}
			set
			{
				// An unchanged value returns before any event or state change, so assigning the
				// same IssueId does not mark the entity Changed.
				if (entityData.IssueId == value)
					return;

				// ColumnChanging receives the current value that is about to be replaced.
				// OnColumnChanging may also stop entity tracking before the value moves.
				OnColumnChanging(IssueColumn.IssueId, entityData.IssueId);
				entityData.IssueId = value;
				EntityId.IssueId = value;
				// Only Unchanged moves to Changed; an entity that is Added or already Changed
				// keeps its state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged receives the new value, and OnColumnChanged then notifies the
				// parent list. PropertyChanged follows for data binding.
				OnColumnChanged(IssueColumn.IssueId, entityData.IssueId);
				OnPropertyChanged("IssueId");
			}
		}
 
		/// <summary>
		/// Follows the IssueId setter pattern without the key update: skip equal values, raise
		/// ColumnChanging with the old value, store, mark Unchanged as Changed, then raise
		/// ColumnChanged and PropertyChanged.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual System.Int32 ProjectId
		{
			get
			{
				return entityData.ProjectId;
			}
			set
			{
				if (entityData.ProjectId == value)
					return;

				OnColumnChanging(IssueColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
 
		/// <summary>
		/// DataObjectField declares it not nullable with length 255, and AddValidationRules checks
		/// the same null and 255-character limits. The == operator compares strings by value, so
		/// assigning an equal string does nothing.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual System.String Title
		{
			get
			{
				return entityData.Title;
			}
			set
			{
				if (entityData.Title == value)
					return;

				OnColumnChanging(IssueColumn.Title, entityData.Title);
				entityData.Title = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Title, entityData.Title);
				OnPropertyChanged("Title");
			}
		}
 
		/// <summary>
		/// Nullable, up to 1000 characters. XmlElement(IsNullable=true) makes XmlSerializer write a
		/// null as an element marked xsi:nil instead of leaving the element out.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		public virtual System.String Description
		{
			get
			{
				return entityData.Description;
			}
			set
			{
				if (entityData.Description == value)
					return;

				OnColumnChanging(IssueColumn.Description, entityData.Description);
				entityData.Description = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}
 
		/// <summary>
		/// A non-nullable DateTime. A fresh entity holds DateTime.MinValue until this is set. The
		/// == comparison checks ticks, so a difference of one tick counts as a change.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual System.DateTime RaisedDate
		{
			get
			{
				return entityData.RaisedDate;
			}
			set
			{
				if (entityData.RaisedDate == value)
					return;

				OnColumnChanging(IssueColumn.RaisedDate, entityData.RaisedDate);
				entityData.RaisedDate = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.RaisedDate, entityData.RaisedDate);
				OnPropertyChanged("RaisedDate");
			}
		}
 
		/// <summary>
		/// Required and up to 255 characters, matching the NotNull and StringMaxLength rules
		/// registered in AddValidationRules. It starts as an empty string rather than null.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual System.String RaisedBy
		{
			get
			{
				return entityData.RaisedBy;
			}
			set
			{
				if (entityData.RaisedBy == value)
					return;

				OnColumnChanging(IssueColumn.RaisedBy, entityData.RaisedBy);
				entityData.RaisedBy = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.RaisedBy, entityData.RaisedBy);
				OnPropertyChanged("RaisedBy");
			}
		}
 
		/// <summary>
		/// For int? values, == is true when both are null or both hold the same number. Setting
		/// null over null raises nothing, while going from null to 3, or from 3 to null, counts as
		/// a change.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("VL-Very Low, L-Low, M-Medium, H-High, VH-Very High 1-5")]
		public virtual System.Int32? Impact
		{
			get
			{
				return entityData.Impact;
			}
			set
			{
				if (entityData.Impact == value)
					return;

				OnColumnChanging(IssueColumn.Impact, entityData.Impact);
				entityData.Impact = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Impact, entityData.Impact);
				OnPropertyChanged("Impact");
			}
		}
 
		/// <summary>
		/// Uses the same nullable comparison as Impact. The setter accepts any int or null,
		/// whatever the Description attribute lists.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("VL-Very Low, L-Low, M-Medium, H-High, VH-Very High")]
		public virtual System.Int32? Priority
		{
			get
			{
				return entityData.Priority;
			}
			set
			{
				if (entityData.Priority == value)
					return;

				OnColumnChanging(IssueColumn.Priority, entityData.Priority);
				entityData.Priority = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Priority, entityData.Priority);
				OnPropertyChanged("Priority");
			}
		}
 
		/// <summary>
		/// Two nulls compare equal, and a null against a date counts as a change, so clearing a due
		/// date marks an Unchanged entity Changed.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.DateTime? DueDate
		{
			get
			{
				return entityData.DueDate;
			}
			set
			{
				if (entityData.DueDate == value)
					return;

				OnColumnChanging(IssueColumn.DueDate, entityData.DueDate);
				entityData.DueDate = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.DueDate, entityData.DueDate);
				OnPropertyChanged("DueDate");
			}
		}
 
		/// <summary>
		/// Stored as a plain int with no range check here; IssueData starts it at 0.
		/// </summary>
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("Open, Approved, In Progress, Closed, Cancelled")]
		public virtual System.Int32 Status
		{
			get
			{
				return entityData.Status;
			}
			set
			{
				if (entityData.Status == value)
					return;

				OnColumnChanging(IssueColumn.Status, entityData.Status);
				entityData.Status = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Status, entityData.Status);
				OnPropertyChanged("Status");
			}
		}
 
		/// <summary>
		/// Nullable text with no length rule registered. Null and an empty string are different
		/// values, so switching between them raises the change events.
		/// </summary>
		[Bindable(true)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.String Resolution
		{
			get
			{
				return entityData.Resolution;
			}
			set
			{
				if (entityData.Resolution == value)
					return;

				OnColumnChanging(IssueColumn.Resolution, entityData.Resolution);
				entityData.Resolution = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Resolution, entityData.Resolution);
				OnPropertyChanged("Resolution");
			}
		}
 
		/// <summary>
		/// A three-state flag: null, false and true are distinct, so going from null to false
		/// counts as a change.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Boolean? IsAlert
		{
			get
			{
				return entityData.IsAlert;
			}
			set
			{
				if (entityData.IsAlert == value)
					return;

				OnColumnChanging(IssueColumn.IsAlert, entityData.IsAlert);
				entityData.IsAlert = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.IsAlert, entityData.IsAlert);
				OnPropertyChanged("IsAlert");
			}
		}
 
		/// <summary>
		/// Holds only the number. This setter does not change the related object kept as
		/// ResourceIdSource.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Int32? ResourceId
		{
			get
			{
				return entityData.ResourceId;
			}
			set
			{
				if (entityData.ResourceId == value)
					return;

				OnColumnChanging(IssueColumn.ResourceId, entityData.ResourceId);
				entityData.ResourceId = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.ResourceId, entityData.ResourceId);
				OnPropertyChanged("ResourceId");
			}
		}
 
		/// <summary>
		/// Setting this flag leaves ApprovedDate alone, since that column has its own setter.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Boolean? Approved
		{
			get
			{
				return entityData.Approved;
			}
			set
			{
				if (entityData.Approved == value)
					return;

				OnColumnChanging(IssueColumn.Approved, entityData.Approved);
				entityData.Approved = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.Approved, entityData.Approved);
				OnPropertyChanged("Approved");
			}
		}
 
		/// <summary>
		/// Compared by exact value, so any change, even of one tick, raises the events and the
		/// state change.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.DateTime? ApprovedDate
		{
			get
			{
				return entityData.ApprovedDate;
			}
			set
			{
				if (entityData.ApprovedDate == value)
					return;

				OnColumnChanging(IssueColumn.ApprovedDate, entityData.ApprovedDate);
				entityData.ApprovedDate = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.ApprovedDate, entityData.ApprovedDate);
				OnPropertyChanged("ApprovedDate");
			}
		}
 
		/// <summary>
		/// The setter stores any date or null without looking at Status or other columns.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.DateTime? CloseDate
		{
			get
			{
				return entityData.CloseDate;
			}
			set
			{
				if (entityData.CloseDate == value)
					return;

				OnColumnChanging(IssueColumn.CloseDate, entityData.CloseDate);
				entityData.CloseDate = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.CloseDate, entityData.CloseDate);
				OnPropertyChanged("CloseDate");
			}
		}
 
		/// <summary>
		/// Like every setter, this moves an Unchanged entity to Changed, so filling CreatedDate on
		/// a loaded issue marks it Changed.
		/// </summary>
		[Bindable(true)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.DateTime? CreatedDate
		{
			get
			{
				return entityData.CreatedDate;
			}
			set
			{
				if (entityData.CreatedDate == value)
					return;

				OnColumnChanging(IssueColumn.CreatedDate, entityData.CreatedDate);
				entityData.CreatedDate = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}
 
		/// <summary>
		/// The last of the 18 columns. Nothing in these setters updates it when other columns
		/// change; it changes only when it is assigned itself.
		/// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.DateTime? LastModifiedDate
		{
			get
			{
				return entityData.LastModifiedDate;
			}
			set
			{
				if (entityData.LastModifiedDate == value)
					return;

				OnColumnChanging(IssueColumn.LastModifiedDate, entityData.LastModifiedDate);
				entityData.LastModifiedDate = value;			
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(IssueColumn.LastModifiedDate, entityData.LastModifiedDate);
				OnPropertyChanged("LastModifiedDate");
			}
		}
 
		#endregion

		#region Validation Methods
		/// <summary>
		/// Adds the validation rules for the properties.
		/// </summary>
		protected override void AddValidationRules()
		{	
			// Each rule pairs a property name with a spaced display form. Title and RaisedBy get
			// both a not-null rule and a 255-character limit matching their DataObjectField
			// lengths. Description gets only a 1000-character limit because it may be null.
			ValidationRules.AddRule(CommonRules.NotNull, new VList("Title", "Title"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title", "Title", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
			ValidationRules.AddRule(CommonRules.NotNull, new VList("RaisedBy", "Raised By"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RaisedBy", "Raised By", 255));
		}
		#endregion
		
		#region Column Name, ColumnNameSource, Length, and TableName
		/// <summary>
		/// Returns the tableName of the associated IEntity.
		/// </summary>	
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			// Returns the same constant whatever the instance holds.
			get {return "Issue";}
		}

		/// <summary>
		/// Accessor to retrieve table data.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new 18-element array is built on every read, so a caller that changes it does
				// not affect later reads. The order follows the property declarations, with the
				// key column IssueId at index 0.
				string[] columns = new string[18];
				columns[0] = "IssueId";
				columns[1] = "ProjectId";
				columns[2] = "Title";
				columns[3] = "Description";
				columns[4] = "RaisedDate";
				columns[5] = "RaisedBy";
				columns[6] = "Impact";
				columns[7] = "Priority";
				columns[8] = "DueDate";
				columns[9] = "Status";
				columns[10] = "Resolution";
				columns[11] = "IsAlert";
				columns[12] = "ResourceId";
				columns[13] = "Approved";
				columns[14] = "ApprovedDate";
				columns[15] = "CloseDate";
				columns[16] = "CreatedDate";
				columns[17] = "LastModifiedDate";
				return columns;
			}
		}
		#endregion
	
		#region Events
		/// <summary>
		/// Occurs when the AddNew command is called and before the new object instance is added to the end of the Binding List.
		/// </summary>
		public event IssueBase.CancelAddNewEventHandler CancelAddNew
		{ 
			add{ onCancelAddNew = (IssueBase.CancelAddNewEventHandler)Delegate.Combine(onCancelAddNew, value); } 
			remove{ onCancelAddNew = (IssueBase.CancelAddNewEventHandler)Delegate.Remove(onCancelAddNew, value); }
		}
		
		/// <summary>
		/// Call this method to raise the CancelEvent.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set. The handler is read into a
			// local first, so a remove between the null check and the call cannot leave a null
			// delegate to invoke.
			if (!SuppressEntityEvents)
			{	
				IssueBase.CancelAddNewEventHandler handler = onCancelAddNew;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members and backing methods.
		
		/// <summary>
		/// Binding code reaches this explicit member through the IEditableObject interface. Only
		/// the first BeginEdit of a transaction clones entityData into backupData, and repeated
		/// calls before EndEdit or CancelEdit keep that first backup. If the clone throws, inTxn
		/// stays false and no edit is left open without a backup.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// make sure we haven't already started an edit
			if (!inTxn)
			{
				// make backup of current values
				backupData = entityData.Clone() as IssueData;
				// THIS IS IMPT. Don't move before the previous statement
				inTxn = true;
			}
		}


		/// <summary>
		/// Throws away every change made since BeginEdit by putting the backup object back as
		/// entityData; a call without an open edit does nothing.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// make sure we are actually in an edit
			if (inTxn)
			{				
				// return object to last committed state
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row still flagged bindingIsNew that has a parent list is also taken out of
				// that list, so a cancelled new row disappears from it.
				if (bindingIsNew && parentCollection != null)
					parentCollection.Remove((Issue) this);
			}
		}


		/// <summary>
		/// Commits an open edit by dropping the backup. If IsDirty reports changes, a row flagged
		/// bindingIsNew becomes Added and any other Unchanged row becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			// make sure we are actually in an edit
			if (inTxn)
			{
				// accept current state
				backupData = null; 
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)					
							this.EntityState = EntityState.Changed;
					}
				}
				
				// bindingIsNew is cleared on every commit, dirty or not, so a later CancelEdit no
				// longer removes the row from its list.
				bindingIsNew = false;
				// With the edit closed, EntityChangedEventHandler passes later column changes to
				// the parent list again.
				inTxn = false;
			}
		}
		
		/// <summary>
		/// Returns the parent object.
		/// </summary>		
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{			
			get
			{
				return parentCollection;
			}
			set
			{	
				// Because it uses as, any object that is not a TList<Issue>, including null,
				// leaves the entity without a parent.
				parentCollection = value as TList<Issue>;
			}
		}

		/// <summary>
		/// Called at the end of OnColumnChanged. Notification is held back while events are
		/// suppressed, while an IEditableObject edit is open, or when no parent list is set, so
		/// intermediate values during a binding edit are not reported to the list.
		/// </summary>
		private void EntityChangedEventHandler(object sender, System.EventArgs e)
		{
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{				
				parentCollection.EntityChanged(this as Issue);				// inTxn is thrown in to prevent recursive updates
			}
		}
		#endregion
	
		#region ICloneable Members
		/// <summary>
		/// Returns a deep copy of this instance.
		/// </summary>
		protected virtual Issue Copy(IDictionary existingCopies)
		{
			// existingCopies maps each source object to its copy. A new table is made only for the
			// outermost call, and the same table is handed to every related object so shared
			// references are copied once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			Issue copy = new Issue();
			// The copy is registered before any related object is copied, so a related object that
			// leads back to this issue can find the existing copy instead of copying it again.
			// Hashtable.Add throws ArgumentException if this issue is already a key.
			existingCopies.Add(this, copy);		
			// Turns events off on the copy, so filling it raises no column events and sends no
			// parent notifications.
			copy.SuppressEntityEvents = true;
			copy.IssueId = IssueId;
			copy.ProjectId = ProjectId;
			copy.Title = Title;
			copy.Description = Description;
			copy.RaisedDate = RaisedDate;
			copy.RaisedBy = RaisedBy;
			copy.Impact = Impact;
			copy.Priority = Priority;
			copy.DueDate = DueDate;
			copy.Status = Status;
			copy.Resolution = Resolution;
			copy.IsAlert = IsAlert;
			copy.ResourceId = ResourceId;
			copy.Approved = Approved;
			copy.ApprovedDate = ApprovedDate;
			copy.CloseDate = CloseDate;
			copy.CreatedDate = CreatedDate;
			copy.LastModifiedDate = LastModifiedDate;
			// A related object already copied in this pass is reused from the table. Otherwise
			// MakeCopyOf copies it with the same table, and a null source gives a null copy.
			if (StatusSource != null && existingCopies.Contains(StatusSource))
				copy.StatusSource = existingCopies[StatusSource] as StatusType;
			else
				copy.StatusSource = MakeCopyOf(StatusSource, existingCopies) as StatusType;
			if (ResourceIdSource != null && existingCopies.Contains(ResourceIdSource))
				copy.ResourceIdSource = existingCopies[ResourceIdSource] as Resource;
			else
				copy.ResourceIdSource = MakeCopyOf(ResourceIdSource, existingCopies) as Resource;
			if (ProjectIdSource != null && existingCopies.Contains(ProjectIdSource))
				copy.ProjectIdSource = existingCopies[ProjectIdSource] as Project;
			else
				copy.ProjectIdSource = MakeCopyOf(ProjectIdSource, existingCopies) as Project;
			// The task list is always passed to MakeCopyOf, which returns null for null and
			// otherwise copies it with the shared table.
			copy.TaskCollection = (TList<Task>)MakeCopyOf(TaskCollection, existingCopies);
			// State is copied after all the setters have run, so it replaces whatever state those
			// setters produced on the copy.
			copy.EntityState = this.EntityState;
			// Events are turned back on so the returned copy raises them like any other issue.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a deep copy of this instance.
		/// </summary>
		public virtual Issue Copy()
		{
			// Starts a fresh copying pass with a new table.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of this instance.
		/// </summary>
		public object Clone()
		{
			// The ICloneable entry point; it returns the same deep copy as Copy(), typed as
			// object.
			return this.Copy(null);
		}
	
		/// <summary>
		/// Returns a deep copy of this instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// The ICloneableEx entry point. MakeCopyOf uses it when an issue is reached while
			// copying another object, so the caller's table is shared.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Utility method to return a deep copy of the passed object
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null. Any other object must be ICloneable and is copied through its own
			// Clone, whose depth depends on that type. Other objects throw NotSupportedException.
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Utility method to return a deep copy of the passed object
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is checked before ICloneable, so an object implementing both, as this
			// issue does, always receives the table and can reuse copies already made.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}


		/// <summary>
		/// Returns a deep copy of this instance without creating an duplicates.
		/// </summary>
		public virtual Issue DeepCopy()
		{
			return EntityHelper.Clone<Issue>(this as Issue);
		}
		#endregion

		#region IEntity Members
		/// <summary>
		/// Reverts the current values to the values that were initially loaded.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first, so an open binding edit is closed and its backup restored
			// before the snapshot is applied. With a snapshot from AcceptChanges, entityData
			// becomes a fresh clone of it, leaving the snapshot untouched for later cancels.
			// Without one, the current values are kept. EntityState is not changed here.
			IssueData currentData = entityData;
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as IssueData;
			}
			else
			{
				entityData = currentData;
			}
		}
		#endregion

		#region IsDirtyRegion

		/// <summary>
		/// Accepts the current values as the initially loaded values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first. The current values are then cloned into _originalData, so
			// later edits to entityData do not alter the snapshot that IsPropertyChanged,
			// HasDataChanged, CancelChanges and GetOriginalEntity read.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as IssueData;			
		}
			
		/// <summary>
		/// Compares the current values of the object to the initial values.  Returns true if the object is in a Dirty state (meaning data alterations were not yet saved).
		/// </summary>
		public bool IsPropertyChanged(IssueColumn column)
		{
			// Without a snapshot every column reports false, even on a new entity that holds
			// values. Example: after AcceptChanges with Title "A", setting Title to "B" gives true
			// for Title and false for Status. Setting it back to "A" gives false again, because
			// only values are compared.
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case IssueColumn.IssueId:
					return (entityData.IssueId != _originalData.IssueId);
				case IssueColumn.ProjectId:
					return (entityData.ProjectId != _originalData.ProjectId);
				case IssueColumn.Title:
					return (entityData.Title != _originalData.Title);
				case IssueColumn.Description:
					return (entityData.Description != _originalData.Description);
				case IssueColumn.RaisedDate:
					return (entityData.RaisedDate != _originalData.RaisedDate);
				case IssueColumn.RaisedBy:
					return (entityData.RaisedBy != _originalData.RaisedBy);
				case IssueColumn.Impact:
					return (entityData.Impact != _originalData.Impact);
				case IssueColumn.Priority:
					return (entityData.Priority != _originalData.Priority);
				case IssueColumn.DueDate:
					return (entityData.DueDate != _originalData.DueDate);
				case IssueColumn.Status:
					return (entityData.Status != _originalData.Status);
				case IssueColumn.Resolution:
					return (entityData.Resolution != _originalData.Resolution);
				case IssueColumn.IsAlert:
					return (entityData.IsAlert != _originalData.IsAlert);
				case IssueColumn.ResourceId:
					return (entityData.ResourceId != _originalData.ResourceId);
				case IssueColumn.Approved:
					return (entityData.Approved != _originalData.Approved);
				case IssueColumn.ApprovedDate:
					return (entityData.ApprovedDate != _originalData.ApprovedDate);
				case IssueColumn.CloseDate:
					return (entityData.CloseDate != _originalData.CloseDate);
				case IssueColumn.CreatedDate:
					return (entityData.CreatedDate != _originalData.CreatedDate);
				case IssueColumn.LastModifiedDate:
					return (entityData.LastModifiedDate != _originalData.LastModifiedDate);
				// Any column value outside the listed cases reports false.
				default:
					return false;
			}
		}		
		
		/// <summary>
		/// Compares the current values of the object to the initial values.  Returns true if the object is in a Dirty state (meaning data alterations were not yet saved).
		/// </summary>
		public bool HasDataChanged()
		{			
			// Also false without a snapshot. The || chain skips further comparisons after the
			// first difference, so the result is true if any of the 18 columns differs from the
			// snapshot. For nullable columns, null against a value counts as a difference.
			if (this._originalData == null)
				return false;
			bool hasDataChanged = false;

			hasDataChanged = hasDataChanged || (entityData.IssueId != _originalData.IssueId);
			
			hasDataChanged = hasDataChanged || (entityData.ProjectId != _originalData.ProjectId);
			
			hasDataChanged = hasDataChanged || (entityData.Title != _originalData.Title);
			
			hasDataChanged = hasDataChanged || (entityData.Description != _originalData.Description);
			
			hasDataChanged = hasDataChanged || (entityData.RaisedDate != _originalData.RaisedDate);
			
			hasDataChanged = hasDataChanged || (entityData.RaisedBy != _originalData.RaisedBy);
			
			hasDataChanged = hasDataChanged || (entityData.Impact != _originalData.Impact);
			
			hasDataChanged = hasDataChanged || (entityData.Priority != _originalData.Priority);
			
			hasDataChanged = hasDataChanged || (entityData.DueDate != _originalData.DueDate);
			
			hasDataChanged = hasDataChanged || (entityData.Status != _originalData.Status);
			
			hasDataChanged = hasDataChanged || (entityData.Resolution != _originalData.Resolution);
			
			hasDataChanged = hasDataChanged || (entityData.IsAlert != _originalData.IsAlert);
			
			hasDataChanged = hasDataChanged || (entityData.ResourceId != _originalData.ResourceId);
			
			hasDataChanged = hasDataChanged || (entityData.Approved != _originalData.Approved);
			
			hasDataChanged = hasDataChanged || (entityData.ApprovedDate != _originalData.ApprovedDate);
			
			hasDataChanged = hasDataChanged || (entityData.CloseDate != _originalData.CloseDate);
			
			hasDataChanged = hasDataChanged || (entityData.CreatedDate != _originalData.CreatedDate);
			
			hasDataChanged = hasDataChanged || (entityData.LastModifiedDate != _originalData.LastModifiedDate);
			
			return hasDataChanged;
		}
		#endregion
		
		#region IOriginalData<IssueData> Members
		/// <summary>
		/// Returns an entity built from the values that were initially loaded.
		/// </summary>
		public Issue GetOriginalEntity()
		{
			// With a snapshot, a new issue is built from its values through CreateIssue, which
			// takes no IssueId, so the result does not carry the snapshot's key. Without a
			// snapshot, a full copy of the current issue, key included, is returned.
			if (this._originalData != null)
				return CreateIssue(_originalData.ProjectId, _originalData.Title, _originalData.Description, _originalData.RaisedDate, _originalData.RaisedBy, _originalData.Impact, _originalData.Priority, _originalData.DueDate, _originalData.Status, _originalData.Resolution, _originalData.IsAlert, _originalData.ResourceId, _originalData.Approved, _originalData.ApprovedDate, _originalData.CloseDate, _originalData.CreatedDate, _originalData.LastModifiedDate);
			return (Issue)this.Clone();
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// Compares two objects for equality.
		/// </summary>
		public override bool Equals(object Object1)
		{		
			// Null, DBNull.Value and any object that is not an IssueBase compare unequal.
			// Otherwise ValueEquals compares all 18 column values, so two separate instances with
			// the same values are equal, whatever their related objects or state.
			return ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is IssueBase) && (ValueEquals(this, (IssueBase) Object1)));
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode() 
		{
			// XORs one hash per column, so instances that ValueEquals treats as equal hash alike.
			// Missing nullable values and null strings all hash as an empty string, and present
			// nullable values hash through their text; for example, Impact 3 hashes as "3".
			// Because it reads current values, the hash changes whenever a column changes.
			return this.IssueId.GetHashCode() ^ 
				this.ProjectId.GetHashCode() ^ 
				(this.Title == null ? string.Empty : this.Title).GetHashCode() ^ 
				(this.Description == null? string.Empty : this.Description.ToString()).GetHashCode() ^ 
				this.RaisedDate.GetHashCode() ^ 
				(this.RaisedBy == null ? string.Empty : this.RaisedBy).GetHashCode() ^ 
				(!this.Impact.HasValue? string.Empty : this.Impact.ToString()).GetHashCode() ^ 
				(!this.Priority.HasValue? string.Empty : this.Priority.ToString()).GetHashCode() ^ 
				(!this.DueDate.HasValue? string.Empty : this.DueDate.ToString()).GetHashCode() ^ 
				this.Status.GetHashCode() ^ 
				(this.Resolution == null? string.Empty : this.Resolution.ToString()).GetHashCode() ^ 
				(!this.IsAlert.HasValue? string.Empty : this.IsAlert.ToString()).GetHashCode() ^ 
				(!this.ResourceId.HasValue? string.Empty : this.ResourceId.ToString()).GetHashCode() ^ 
				(!this.Approved.HasValue? string.Empty : this.Approved.ToString()).GetHashCode() ^ 
				(!this.ApprovedDate.HasValue? string.Empty : this.ApprovedDate.ToString()).GetHashCode() ^ 
				(!this.CloseDate.HasValue? string.Empty : this.CloseDate.ToString()).GetHashCode() ^ 
				(!this.CreatedDate.HasValue? string.Empty : this.CreatedDate.ToString()).GetHashCode() ^ 
				(!this.LastModifiedDate.HasValue? string.Empty : this.LastModifiedDate.ToString()).GetHashCode();
        }
		
		/// <summary>
		/// Compares this instance for equality.
		/// </summary>
		public virtual bool Equals(IssueBase toObject)
		{
			// Null gives false; a non-null argument goes to ValueEquals.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Compares for reference AND value equality.
		/// </summary>
		public static bool ValueEquals(IssueBase Object1, IssueBase Object2)
		{
			// Two nulls are equal, and the XOR check returns false when exactly one argument is
			// null. After that every column is compared without stopping early, and the result is
			// false if any one differs.
			if (Object1 == null && Object2 == null)	return true;
			
			if (Object1 == null ^ Object2 == null)	return false;

			bool Equal = true;

			if (Object1.IssueId != Object2.IssueId)
				Equal = false;
			
			if (Object1.ProjectId != Object2.ProjectId)
				Equal = false;
			
			if (Object1.Title != Object2.Title)
				Equal = false;
			
			// For nullable columns, the first branch compares two present values and the XOR
			// branch catches null against a value; two nulls leave Equal unchanged. Example:
			// Impact null and null keeps equality, null and 2 breaks it, and 2 and 2 keeps it.
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description)
					Equal = false;
			}
			else if (Object1.Description == null ^ Object2.Description == null)
			{
				Equal = false;
			}
		
			if (Object1.RaisedDate != Object2.RaisedDate)
				Equal = false;
			
			if (Object1.RaisedBy != Object2.RaisedBy)
				Equal = false;
			
			if (Object1.Impact != null && Object2.Impact != null)
			{
				if (Object1.Impact != Object2.Impact)
					Equal = false;
			}
			else if (Object1.Impact == null ^ Object2.Impact == null)
			{
				Equal = false;
			}
		
			if (Object1.Priority != null && Object2.Priority != null)
			{
				if (Object1.Priority != Object2.Priority)
					Equal = false;
			}
			else if (Object1.Priority == null ^ Object2.Priority == null)
			{
				Equal = false;
			}
		
			if (Object1.DueDate != null && Object2.DueDate != null)
			{
				if (Object1.DueDate != Object2.DueDate)
					Equal = false;
			}
			else if (Object1.DueDate == null ^ Object2.DueDate == null)
			{
				Equal = false;
			}
		
			if (Object1.Status != Object2.Status)
				Equal = false;
			
			if (Object1.Resolution != null && Object2.Resolution != null)
			{
				if (Object1.Resolution != Object2.Resolution)
					Equal = false;
			}
			else if (Object1.Resolution == null ^ Object2.Resolution == null)
			{
				Equal = false;
			}
		
			if (Object1.IsAlert != null && Object2.IsAlert != null)
			{
				if (Object1.IsAlert != Object2.IsAlert)
					Equal = false;
			}
			else if (Object1.IsAlert == null ^ Object2.IsAlert == null)
			{
				Equal = false;
			}
		
			if (Object1.ResourceId != null && Object2.ResourceId != null)
			{
				if (Object1.ResourceId != Object2.ResourceId)
					Equal = false;
			}
			else if (Object1.ResourceId == null ^ Object2.ResourceId == null)
			{
				Equal = false;
			}
		
			if (Object1.Approved != null && Object2.Approved != null)
			{
				if (Object1.Approved != Object2.Approved)
					Equal = false;
			}
			else if (Object1.Approved == null ^ Object2.Approved == null)
			{
				Equal = false;
			}
		
			if (Object1.ApprovedDate != null && Object2.ApprovedDate != null)
			{
				if (Object1.ApprovedDate != Object2.ApprovedDate)
					Equal = false;
			}
			else if (Object1.ApprovedDate == null ^ Object2.ApprovedDate == null)
			{
				Equal = false;
			}
		
			if (Object1.CloseDate != null && Object2.CloseDate != null)
			{
				if (Object1.CloseDate != Object2.CloseDate)
					Equal = false;
			}
			else if (Object1.CloseDate == null ^ Object2.CloseDate == null)
			{
				Equal = false;
			}
		
			if (Object1.CreatedDate != null && Object2.CreatedDate != null)
			{
				if (Object1.CreatedDate != Object2.CreatedDate)
					Equal = false;
			}
			else if (Object1.CreatedDate == null ^ Object2.CreatedDate == null)
			{
				Equal = false;
			}
		
			if (Object1.LastModifiedDate != null && Object2.LastModifiedDate != null)
			{
				if (Object1.LastModifiedDate != Object2.LastModifiedDate)
					Equal = false;
			}
			else if (Object1.LastModifiedDate == null ^ Object2.LastModifiedDate == null)
			{
				Equal = false;
			}
		
			return Equal;
		}
		#endregion

		#region IComponent Members

		///<summary>
		/// Not Used.  Provided for ICompontent interface compliance.
		///</summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			// Only stores and returns the value; nothing else here reads it.
			get
			{
				return this._site;
			}
			set
			{
				_site = value; 
			}
		}
		
		#endregion
		
		#region IDisposable Members
	
		/// <summary>
		/// Hideable method, if necessary.
		/// </summary>
		public event System.EventHandler Disposed
		{
			// Kept in a NonSerialized field, so Disposed subscribers are not serialized with the
			// entity.
			add{ _disposed = (EventHandler)Delegate.Combine(_disposed, value); }
			remove{ _disposed = (EventHandler)Delegate.Remove(_disposed, value); }
		}
		
		/// <summary>
		/// Cleans up non-memory resources.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the parent list first, then raises Disposed through Dispose(true),
			// then tells the garbage collector not to run a finalizer. No disposed flag is kept,
			// so each call raises Disposed again.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
				
		/// <summary>
		/// Cleans up resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true; a call with false does nothing here.
			if(disposing)
			{
				EventHandler handler = _disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);				
			}
		}
		#endregion
		
		#region IIssue Members
		/// <summary>
		/// Represents the primary or unique identifier for this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual IssueKey EntityId
		{
			get
			{
				// Created from this entity on first read, so the IssueId setter, which writes
				// through EntityId, always has a key to update.
				if (_entityId == null)
				{
					_entityId = new IssueKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned from outside is pointed back at this entity. Assigning null
				// clears it, and the next read builds a new key.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
			
		#region IEntityBase Members

		/// <summary>
		/// Represents the Entity name and Primary Key where the entity is tracked.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once on first read from the type name, a bar and the key, then cached; for
				// example, IssueId 42 gives "Issue|42". Later IssueId changes leave the cached
				// text as it was.
				if (entityTrackingKey == null) 
				{
					entityTrackingKey = new StringBuilder("Issue")
					.Append("|").Append( IssueId.ToString()).ToString();
				}
				return entityTrackingKey;
			}	
			set
			{
				// Assigning null keeps the current key.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
	
		#region ToString()
		/// <summary>
		/// Returns the values of the current instance as a readable String.
		/// </summary>
		public override string ToString()
		{
			// Placeholders 0 to 17 are the columns in table order, 18 is a newline and 19 is the
			// runtime type. The output therefore starts with the type on its own line, followed by
			// one "- Name: value" line per column. Null strings and empty nullables print as
			// blank, and present nullable values are turned into text by their own ToString before
			// the invariant-culture format runs.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{19}{18}- IssueId: {0}{18}- ProjectId: {1}{18}- Title: {2}{18}- Description: {3}{18}- RaisedDate: {4}{18}- RaisedBy: {5}{18}- Impact: {6}{18}- Priority: {7}{18}- DueDate: {8}{18}- Status: {9}{18}- Resolution: {10}{18}- IsAlert: {11}{18}- ResourceId: {12}{18}- Approved: {13}{18}- ApprovedDate: {14}{18}- CloseDate: {15}{18}- CreatedDate: {16}{18}- LastModifiedDate: {17}{18}", IssueId, ProjectId, Title, (Description == null? string.Empty : Description.ToString()), RaisedDate, RaisedBy, (!Impact.HasValue? string.Empty : Impact.ToString()), (!Priority.HasValue? string.Empty : Priority.ToString()), (!DueDate.HasValue? string.Empty : DueDate.ToString()), Status, (Resolution == null? string.Empty : Resolution.ToString()), (!IsAlert.HasValue? string.Empty : IsAlert.ToString()), (!ResourceId.HasValue? string.Empty : ResourceId.ToString()), (!Approved.HasValue? string.Empty : Approved.ToString()), (!ApprovedDate.HasValue? string.Empty : ApprovedDate.ToString()), (!CloseDate.HasValue? string.Empty : CloseDate.ToString()), (!CreatedDate.HasValue? string.Empty : CreatedDate.ToString()), (!LastModifiedDate.HasValue? string.Empty : LastModifiedDate.ToString()), System.Environment.NewLine, GetType());
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Call this method to manually raise the ColumnChanging event
		/// </summary>
		/// <param name="column">the IssueColumn</param>
		public virtual void OnColumnChanging(IssueColumn column)
		{
			// Passes null as the value to the two-argument overload.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Call this method to manually raise the ColumnChanged event
		/// </summary>
		/// <param name="column">the IssueColumn</param>
		public virtual void OnColumnChanged(IssueColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Call this method to manually raise the ColumnChanging event with the specified column name and value.
		/// </summary>
		/// <param name="column">the IssueColumn</param>
		/// <param name="value">String</param>
		public virtual void OnColumnChanging(IssueColumn column, object value)
		{
			// if we are tracking this entity, and it is not new, then we should remove it from the store
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// Only an entity that is not Added leaves the entity manager here, and only when
				// the manager is not set to track changed entities. This runs even while
				// SuppressEntityEvents is on.
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{	
				// The property setters pass the value from before the change, so handlers see the
				// old value.
				IssueEventHandler handler = onColumnChanging;
				if(handler != null)
				{
					handler(this, new IssueEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Call this method to manually raise the ColumnChanged event with the specified column name and value.
		/// </summary>
		/// <param name="column">the IssueColumn</param>
		/// <param name="value">String</param>
		public virtual void OnColumnChanged(IssueColumn column, object value)
		{
			// While events are suppressed, neither the ColumnChanged handlers nor the parent list
			// hear of the change.
			if (!SuppressEntityEvents)
			{	
				IssueEventHandler handler = onColumnChanged;
				if(handler != null)
				{
					handler(this, new IssueEventArgs(column, value));
				}
				// The parent list is notified after the ColumnChanged subscribers, even when there
				// are none. EntityChangedEventHandler still holds the notification back during an
				// open edit or when there is no parent.
				EntityChangedEventHandler(this, EventArgs.Empty);
			}
		}
		#endregion
	
		#region Private IssueData Class
		/// <summary>
		/// Stores the values for the <see cref="Issue"/> class.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class IssueData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// Public fields whose initializers set the values a new issue starts with. backupData
			/// and _originalData are clones of this class, so a column added here also needs a
			/// matching property, comparison and copy in the outer class.
			/// </summary>
			public int IssueId = 0;
			
			public int ProjectId = 0;
			
			public string Title = string.Empty;
			
			/// <summary>
			/// Description and Resolution have no initializer, so they start as null, unlike Title
			/// and RaisedBy, which start empty.
			/// </summary>
			public string Description;
			
			public DateTime RaisedDate = DateTime.MinValue;
			
			public string RaisedBy = string.Empty;
			
			public int? Impact = null;
			
			public int? Priority = null;
			
			public DateTime? DueDate = null;
			
			public int Status = 0;
			
			public string Resolution;
			
			public bool? IsAlert = null;
			
			public int? ResourceId = null;
			
			public bool? Approved = null;
			
			public DateTime? ApprovedDate = null;
			
			public DateTime? CloseDate = null;
			
			public DateTime? CreatedDate = null;
			
			public DateTime? LastModifiedDate = null;
			/// <summary>
			/// Related objects live in IssueData beside the column values, so they belong to
			/// whichever IssueData instance entityData currently points to.
			/// </summary>
			private StatusType _statusSource;
			private Resource _resourceIdSource;
			private Project _projectIdSource;
			private TList<Task> _taskIssueId;
			/// <summary>
			/// A new IssueData starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
			
			#region Constructors
			
			public IssueData()
			{
			}
			
			#endregion
			
			#region Public Properties
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual StatusType StatusSource
			{
				get { return _statusSource; }
				set { _statusSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Resource ResourceIdSource
			{
				get { return _resourceIdSource; }
				set { _resourceIdSource = value; }
			}
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get { return _projectIdSource; }
				set { _projectIdSource = value; }
			}
						
			public TList<Task> TaskCollection
			{
				get
				{
					// Created empty on first read, so reading it never gives null. Assigning null
					// clears it, and the next read then makes a new empty list.
					if (_taskIssueId == null)
		            {
		                _taskIssueId = new TList<Task>();
					}
		            return _taskIssueId;
				}
				set { _taskIssueId = value; }
			}

			[Browsable(false)]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion
		
		#region Nested type: CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that handles the AddNewEvent of your Issue.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
	#endregion
}
