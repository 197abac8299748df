#region Using Directives


using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using EvlaVio.Entities;

#endregion

namespace EvlaVio.Entities
{
	#region ProjectAccess (base) class
	/// <summary>
	/// Encapsulates the 'ProjectAccess' table
	/// </summary>
	[Serializable()]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class ProjectAccessBase : EntityBase, IEntityId<ProjectAccessKey>, IComponent, IEditableObject, ICloneable, IDisposable, ICloneableEx, IEntity, IProjectAccess
	{
		#region Declarations

		///<summary>
		/// Type holding all data for this business object
		///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		protected internal partial class
		 ProjectAccessStruct : System.ICloneable, ICloneableEx
		{
			public System.Guid UserId;
			public System.Guid OriginalUserId;
			public int Projectid;
			public int OriginalProjectid;
			public bool Admin;
			public bool CanRead;
			public bool CanEdit;
			public bool CanLevel;
			public bool CanAssign;
			public bool CanApproveTimeSheet;
			public bool TimeSheetAlert;
			public bool CanApproveExpense;
			public bool ExpenseAlert;
			public bool CanApproveChange;
			public bool ChangeAlert;
			public bool CanApproveRisk;
			public bool RiskAlert;
			public bool CanApproveIssue;
			public bool IssueAlert;
			public bool TaskEmailAlert;

			#region Extended Properties

			private BusinessUser _userIdSource;
			private Project _projectidSource;

			[XmlIgnore]
			[Browsable(false)]
			public virtual BusinessUser UserIdSource
			{
				get { return _userIdSource; }
				set { _userIdSource = value; }
			}
			[Browsable(false)]
			[XmlIgnore]
			public virtual Project ProjectidSource
			{
				get { return _projectidSource; }
				set { _projectidSource = value; }
			}
			#endregion Extended Properties

			#region EntityState

			/// <summary>
			/// A new data struct starts as Added, so a freshly constructed entity is inserted when
			/// it is saved.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion EntityState

		} // End Class
		
		private string entityTrackingKey;
		[NonSerialized()]
		private TList<ProjectAccess> parentCollection;
		///<summary>
		/// Storage of business object data.
		///</summary>
		private ProjectAccessStruct entityData;
		///<summary>
		/// Storage of original business object data (as loaded/saved).
		///</summary>
		private ProjectAccessStruct _originalData;
		///<summary>
		/// Storage of working data for an in-process edit where this is a child of a parent collection.
		///</summary>
		private ProjectAccessStruct backupData;
		///<summary>
		/// A transaction is active
		///</summary>
		private bool inTxn;
		/// <summary>
		/// Handlers of the ColumnChanging event.
		/// </summary>
		[NonSerialized()]
		private ProjectAccessEventHandler onColumnChangingEvent;
		/// <summary>
		/// Handlers of the ColumnChanged event.
		/// </summary>
		[NonSerialized()]
		private ProjectAccessEventHandler onColumnChangedEvent;
		/// <summary>
		/// Handlers of the CancelAddNew event.
		/// </summary>
		[NonSerialized()]
		private CancelAddNewEventHandler onCancelAddNewEvent;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAccessBase"/> class.
		/// </summary>
		public ProjectAccessBase()
		{
			entityData = new ProjectAccessStruct();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAccessBase"/> class.
		/// </summary>
		public ProjectAccessBase(System.Guid _userId, int _projectid, bool _admin, bool _canRead, bool _canEdit, bool _canLevel, bool _canAssign, bool _canApproveTimeSheet, bool _timeSheetAlert, bool _canApproveExpense, bool _expenseAlert, bool _canApproveChange, bool _changeAlert, bool _canApproveRisk, bool _riskAlert, bool _canApproveIssue, bool _issueAlert, bool _taskEmailAlert)
		{
			entityData = new ProjectAccessStruct();
			backupData = null;

			// The public setters are used here, so a constructor with arguments raises
			// ColumnChanging and ColumnChanged for every value that differs from its default; at
			// this point no handlers can be attached yet.
			this.UserId = _userId;
			this.Projectid = _projectid;
			this.Admin = _admin;
			this.CanRead = _canRead;
			this.CanEdit = _canEdit;
			this.CanLevel = _canLevel;
			this.CanAssign = _canAssign;
			this.CanApproveTimeSheet = _canApproveTimeSheet;
			this.TimeSheetAlert = _timeSheetAlert;
			this.CanApproveExpense = _canApproveExpense;
			this.ExpenseAlert = _expenseAlert;
			this.CanApproveChange = _canApproveChange;
			this.ChangeAlert = _changeAlert;
			this.CanApproveRisk = _canApproveRisk;
			this.RiskAlert = _riskAlert;
			this.CanApproveIssue = _canApproveIssue;
			this.IssueAlert = _issueAlert;
			this.TaskEmailAlert = _taskEmailAlert;
		}
		#endregion Constructors
		
		#region Events and Delegates
		///<summary>
		/// This event fires when <see cref="ProjectAccess"/> is changing.
		/// </summary>
		/// <remarks>
		/// Use this event to perform Custom Validation.
		/// You can throw a <see cref="System.ArgumentException"/> to indicate Validation failed for a specific request. 
		/// </remarks>		
		public event ProjectAccessEventHandler ColumnChanging
		{
			add {onColumnChangingEvent = (ProjectAccessEventHandler)System.Delegate.Combine(this.onColumnChangingEvent, value);}
			remove {onColumnChangingEvent = (ProjectAccessEventHandler)System.Delegate.Remove(this.onColumnChangingEvent, value);}
		}

		///<summary>
		///This event fires after <see cref="ProjectAccess"/> property is changed.
		///</summary>
		///<remarks>
		/// Use this event to perform additional tasks like invoking Alert Messages etc. after the object is changed. This event uses 
		/// <see cref="ProjectAccessEventArgs"/> so that you can check old and new value for the column that changed.
		///</remarks>		
		public event ProjectAccessEventHandler ColumnChanged
		{
			add {onColumnChangedEvent = (ProjectAccessEventHandler)System.Delegate.Combine(this.onColumnChangedEvent, value);}
			remove {onColumnChangedEvent = (ProjectAccessEventHandler)System.Delegate.Remove(this.onColumnChangedEvent, value);}
		}

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		#region Static Create Methods
		
		/// <summary>
		/// Creates a new <see cref="ProjectAccess"/> object.
		/// </summary>
		public static ProjectAccess CreateProjectAccess(System.Guid _userId, int _projectid, bool _admin, bool _canRead, bool _canEdit, bool _canLevel, bool _canAssign, bool _canApproveTimeSheet, bool _timeSheetAlert, bool _canApproveExpense, bool _expenseAlert, bool _canApproveChange, bool _changeAlert, bool _canApproveRisk, bool _riskAlert, bool _canApproveIssue, bool _issueAlert, bool _taskEmailAlert)
		{
			ProjectAccess newProjectAccess = new ProjectAccess();
			newProjectAccess.UserId = _userId;
			newProjectAccess.Projectid = _projectid;
			newProjectAccess.Admin = _admin;
			newProjectAccess.CanRead = _canRead;
			newProjectAccess.CanEdit = _canEdit;
			newProjectAccess.CanLevel = _canLevel;
			newProjectAccess.CanAssign = _canAssign;
			newProjectAccess.CanApproveTimeSheet = _canApproveTimeSheet;
			newProjectAccess.TimeSheetAlert = _timeSheetAlert;
			newProjectAccess.CanApproveExpense = _canApproveExpense;
			newProjectAccess.ExpenseAlert = _expenseAlert;
			newProjectAccess.CanApproveChange = _canApproveChange;
			newProjectAccess.ChangeAlert = _changeAlert;
			newProjectAccess.CanApproveRisk = _canApproveRisk;
			newProjectAccess.RiskAlert = _riskAlert;
			newProjectAccess.CanApproveIssue = _canApproveIssue;
			newProjectAccess.IssueAlert = _issueAlert;
			newProjectAccess.TaskEmailAlert = _taskEmailAlert;
			return newProjectAccess;
		}
		
		#endregion Static Create Methods

		#region Properties	
			
		///<summary>
		/// Gets or sets the UserId property.
		/// 
		/// </summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Guid UserId 
		{
			get
			{
				return entityData.UserId;
			}
			set
			{
				// A setter that writes the same value returns early, raises no events and does not
				// mark the entity Changed.
				if (entityData.UserId == value)
					return; // no change
								
				// The old value is passed to ColumnChanging before the field is written, so a
				// handler that throws stops the change and leaves the entity unchanged.
				OnColumnChanging(ProjectAccessColumn.UserId, entityData.UserId);
				
				entityData.UserId = value;
				
				// Update EntityId Property
				this.EntityId.UserId = value;
								
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// a new row that is edited is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				// ColumnChanged receives the new value, which is the reverse of ColumnChanging; a
				// handler that needs both values must record the old one during ColumnChanging.
				OnColumnChanged(ProjectAccessColumn.UserId, entityData.UserId);
				OnPropertyChanged("UserId");
			} 
		} 




        /// <summary>
        /// Gets or sets OriginalUserId property. This is the orginal value of UserId 
        /// </summary>
        [Browsable(false)]
        public virtual System.Guid OriginalUserId
        {
          get
          {
             return entityData.OriginalUserId;
          }
          set
          {
             entityData.OriginalUserId = value;
          }
        }

		///<summary>
		/// Gets or sets the Projectid property.
		/// 
		/// </summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Projectid 
		{
			get
			{
				return entityData.Projectid;
			}
			set
			{
				if (entityData.Projectid == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.Projectid, entityData.Projectid);
				
				entityData.Projectid = value;
				
				// Update EntityId Property
				this.EntityId.Projectid = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.Projectid, entityData.Projectid);
				OnPropertyChanged("Projectid");
			} 
		} 




        /// <summary>
        /// Gets or sets OriginalProjectid property. This is the orginal value of Projectid 
        /// </summary>
        [Browsable(false)]
        public virtual int OriginalProjectid
        {
          get
          {
             return entityData.OriginalProjectid;
          }
          set
          {
             entityData.OriginalProjectid = value;
          }
        }

		///<summary>
		/// Gets or sets the Admin property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Admin 
		{
			get
			{
				return entityData.Admin;
			}
			set
			{
				if (entityData.Admin == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.Admin, entityData.Admin);
				
				entityData.Admin = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.Admin, entityData.Admin);
				OnPropertyChanged("Admin");
			} 
		} 




		///<summary>
		/// Gets or sets the CanRead property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanRead 
		{
			get
			{
				return entityData.CanRead;
			}
			set
			{
				if (entityData.CanRead == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanRead, entityData.CanRead);
				
				entityData.CanRead = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanRead, entityData.CanRead);
				OnPropertyChanged("CanRead");
			} 
		} 




		///<summary>
		/// Gets or sets the CanEdit property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanEdit 
		{
			get
			{
				return entityData.CanEdit;
			}
			set
			{
				if (entityData.CanEdit == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanEdit, entityData.CanEdit);
				
				entityData.CanEdit = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanEdit, entityData.CanEdit);
				OnPropertyChanged("CanEdit");
			} 
		} 




		///<summary>
		/// Gets or sets the CanLevel property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanLevel 
		{
			get
			{
				return entityData.CanLevel;
			}
			set
			{
				if (entityData.CanLevel == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanLevel, entityData.CanLevel);
				
				entityData.CanLevel = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanLevel, entityData.CanLevel);
				OnPropertyChanged("CanLevel");
			} 
		} 




		///<summary>
		/// Gets or sets the CanAssign property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanAssign 
		{
			get
			{
				return entityData.CanAssign;
			}
			set
			{
				if (entityData.CanAssign == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanAssign, entityData.CanAssign);
				
				entityData.CanAssign = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanAssign, entityData.CanAssign);
				OnPropertyChanged("CanAssign");
			} 
		} 




		///<summary>
		/// Gets or sets the CanApproveTimeSheet property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanApproveTimeSheet 
		{
			get
			{
				return entityData.CanApproveTimeSheet;
			}
			set
			{
				if (entityData.CanApproveTimeSheet == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanApproveTimeSheet, entityData.CanApproveTimeSheet);
				
				entityData.CanApproveTimeSheet = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanApproveTimeSheet, entityData.CanApproveTimeSheet);
				OnPropertyChanged("CanApproveTimeSheet");
			} 
		} 




		///<summary>
		/// Gets or sets the TimeSheetAlert property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool TimeSheetAlert 
		{
			get
			{
				return entityData.TimeSheetAlert;
			}
			set
			{
				if (entityData.TimeSheetAlert == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.TimeSheetAlert, entityData.TimeSheetAlert);
				
				entityData.TimeSheetAlert = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.TimeSheetAlert, entityData.TimeSheetAlert);
				OnPropertyChanged("TimeSheetAlert");
			} 
		} 




		///<summary>
		/// Gets or sets the CanApproveExpense property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanApproveExpense 
		{
			get
			{
				return entityData.CanApproveExpense;
			}
			set
			{
				if (entityData.CanApproveExpense == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanApproveExpense, entityData.CanApproveExpense);
				
				entityData.CanApproveExpense = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanApproveExpense, entityData.CanApproveExpense);
				OnPropertyChanged("CanApproveExpense");
			} 
		} 




		///<summary>
		/// Gets or sets the ExpenseAlert property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ExpenseAlert 
		{
			get
			{
				return entityData.ExpenseAlert;
			}
			set
			{
				if (entityData.ExpenseAlert == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.ExpenseAlert, entityData.ExpenseAlert);
				
				entityData.ExpenseAlert = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.ExpenseAlert, entityData.ExpenseAlert);
				OnPropertyChanged("ExpenseAlert");
			} 
		} 




		///<summary>
		/// Gets or sets the CanApproveChange property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanApproveChange 
		{
			get
			{
				return entityData.CanApproveChange;
			}
			set
			{
				if (entityData.CanApproveChange == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanApproveChange, entityData.CanApproveChange);
				
				entityData.CanApproveChange = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanApproveChange, entityData.CanApproveChange);
				OnPropertyChanged("CanApproveChange");
			} 
		} 




		///<summary>
		/// Gets or sets the ChangeAlert property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ChangeAlert 
		{
			get
			{
				return entityData.ChangeAlert;
			}
			set
			{
				if (entityData.ChangeAlert == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.ChangeAlert, entityData.ChangeAlert);
				
				entityData.ChangeAlert = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.ChangeAlert, entityData.ChangeAlert);
				OnPropertyChanged("ChangeAlert");
			} 
		} 




		///<summary>
		/// Gets or sets the CanApproveRisk property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanApproveRisk 
		{
			get
			{
				return entityData.CanApproveRisk;
			}
			set
			{
				if (entityData.CanApproveRisk == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanApproveRisk, entityData.CanApproveRisk);
				
				entityData.CanApproveRisk = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanApproveRisk, entityData.CanApproveRisk);
				OnPropertyChanged("CanApproveRisk");
			} 
		} 




		///<summary>
		/// Gets or sets the RiskAlert property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool RiskAlert 
		{
			get
			{
				return entityData.RiskAlert;
			}
			set
			{
				if (entityData.RiskAlert == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.RiskAlert, entityData.RiskAlert);
				
				entityData.RiskAlert = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.RiskAlert, entityData.RiskAlert);
				OnPropertyChanged("RiskAlert");
			} 
		} 




		///<summary>
		/// Gets or sets the CanApproveIssue property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CanApproveIssue 
		{
			get
			{
				return entityData.CanApproveIssue;
			}
			set
			{
				if (entityData.CanApproveIssue == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.CanApproveIssue, entityData.CanApproveIssue);
				
				entityData.CanApproveIssue = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.CanApproveIssue, entityData.CanApproveIssue);
				OnPropertyChanged("CanApproveIssue");
			} 
		} 




		///<summary>
		/// Gets or sets the IssueAlert property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IssueAlert 
		{
			get
			{
				return entityData.IssueAlert;
			}
			set
			{
				if (entityData.IssueAlert == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.IssueAlert, entityData.IssueAlert);
				
				entityData.IssueAlert = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.IssueAlert, entityData.IssueAlert);
				OnPropertyChanged("IssueAlert");
			} 
		} 




		///<summary>
		/// Gets or sets the TaskEmailAlert property.
		/// 
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool TaskEmailAlert 
		{
			get
			{
				return entityData.TaskEmailAlert;
			}
			set
			{
				if (entityData.TaskEmailAlert == value)
					return; // no change
								
				OnColumnChanging(ProjectAccessColumn.TaskEmailAlert, entityData.TaskEmailAlert);
				
				entityData.TaskEmailAlert = value;
								
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(ProjectAccessColumn.TaskEmailAlert, entityData.TaskEmailAlert);
				OnPropertyChanged("TaskEmailAlert");
			} 
		} 

		#endregion Properties
		
		#region Validation
		/// <summary>
		/// Add validation rules to the Validation Rules collection of the <seealso cref="EntityBase"/> object.		
		/// </summary>
		protected override void AddValidationRules()
		{
		}
				
		#endregion Validation
		
		#region TableName Property
		///<summary>
		/// 
		/// </summary>
		/// <value>This is the table name</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ProjectAccess"; }
		}
		#endregion

		#region Table Columns
		/// <summary>
		/// Gets a String Array containing the Column Names in this object
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The order of the names follows the field order of the struct and of ToString; a
				// new column has to be added in each of these places.
				string[] columns = new string[18];
				
				columns[0] = "UserId";
				columns[1] = "Projectid";
				columns[2] = "Admin";
				columns[3] = "CanRead";
				columns[4] = "CanEdit";
				columns[5] = "CanLevel";
				columns[6] = "CanAssign";
				columns[7] = "CanApproveTimeSheet";
				columns[8] = "TimeSheetAlert";
				columns[9] = "CanApproveExpense";
				columns[10] = "ExpenseAlert";
				columns[11] = "CanApproveChange";
				columns[12] = "ChangeAlert";
				columns[13] = "CanApproveRisk";
				columns[14] = "RiskAlert";
				columns[15] = "CanApproveIssue";
				columns[16] = "IssueAlert";
				columns[17] = "TaskEmailAlert";
				return columns;
			}
		}
		#endregion Table Columns
		
		#region Events raising Methods
		/// <summary>
		/// This event notifies that the list has changed, since row was cancelled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { this.onCancelAddNewEvent = (CancelAddNewEventHandler)System.Delegate.Combine(this.onCancelAddNewEvent, value); }
			remove { this.onCancelAddNewEvent = (CancelAddNewEventHandler)System.Delegate.Remove(this.onCancelAddNewEvent, value); }
		}

		/// <summary>
		/// Raises the <see cref="CancelAddNewEventHandler"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, no handler is invoked; the handler list is copied to a
			// local first, so a handler that removes itself does not affect this invocation.
			if(SuppressEntityEvents) return;
			
			CancelAddNewEventHandler handler = this.onCancelAddNewEvent;
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}

		#endregion

		#region IEditableObject 
		#region BeginEdit
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested BeginEdit calls while a
				// transaction is open are ignored, so CancelEdit always returns to the state
				// before the outermost edit began.
				this.backupData = entityData.Clone() as ProjectAccessStruct;
				inTxn = true;
			}
		}
		#endregion

		#region CancelEdit
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit, so every property change made since
				// then is dropped at once without raising ColumnChanging or ColumnChanged for the
				// restored values.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;

				// A row added through the binding list and then cancelled is removed from its
				// parent collection, because it was never committed; with no parent collection set
				// the object stays where it is.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						parentCollection.Remove((ProjectAccess)this);
					}
				}
			}
		}
		#endregion

		#region EndEdit
		/// <summary>
		/// Pushes changes since the last BeginEdit or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// A pending new row becomes Added once it has been edited; an existing row that
				// was Unchanged becomes Changed. A new row that was never touched keeps its
				// current state, yet bindingIsNew is still cleared below.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared on every EndEdit, dirty or not, so a later CancelEdit can no longer
				// remove this row from the parent collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			} 
		}
		#endregion
		#endregion
		#region ParentCollection

		/// <summary>
		/// Gets or sets the parent collection for this business object.
		/// Note: Collection reference should be set before making any changes to the object
		/// that should raise events to the ParentCollection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a TList<ProjectAccess>, null included, is stored as null, which
			// disables collection notifications and removal on CancelEdit.
			set { this.parentCollection = value as TList<ProjectAccess>; }
		}
		#endregion ParentCollection

		#region EntityChangedNotifyPC
		/// <summary>
		/// Notifies the containing collection that the entity
		/// chnaged so that if it has events defined when entity
		/// changes that event is fired.
		/// </summary>		
		private void EntityChangedNotifyPC()
		{
			// Changes inside an edit transaction are not reported, so the collection does not
			// react to values that CancelEdit might still discard.
			if (SuppressEntityEvents || inTxn) return;
			if (this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as ProjectAccess);
			}
		}
		#endregion


		#region Copy
		/// <summary>
		/// Returns a deep copy of the <see cref="ProjectAccess"/> type object.
		/// </summary>
		/// <param name="existingCopies">
		/// A dictionary containing copies of other Business Objects keyed by source objects.
		/// In a tree of BOs, this provides the links for DAG style references to existing copied objects.
		/// For a single copy we default to null.
		/// </param>
		protected virtual ProjectAccess Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			ProjectAccess copy = new ProjectAccess();
			// The source is registered before its related objects are copied, so a cycle that
			// leads back to this entity reuses this copy instead of recursing without end. Adding
			// the same source twice to one dictionary throws.
			existingCopies.Add(this, copy);
			// Events are suppressed while the fields are filled in, so the copy raises no column
			// events and does not notify a parent collection; the property setters still update
			// its entity state.
			copy.SuppressEntityEvents = true;
			copy.UserId = this.UserId;
			copy.OriginalUserId = this.OriginalUserId;
			copy.Projectid = this.Projectid;
			copy.OriginalProjectid = this.OriginalProjectid;
			copy.Admin = this.Admin;
			copy.CanRead = this.CanRead;
			copy.CanEdit = this.CanEdit;
			copy.CanLevel = this.CanLevel;
			copy.CanAssign = this.CanAssign;
			copy.CanApproveTimeSheet = this.CanApproveTimeSheet;
			copy.TimeSheetAlert = this.TimeSheetAlert;
			copy.CanApproveExpense = this.CanApproveExpense;
			copy.ExpenseAlert = this.ExpenseAlert;
			copy.CanApproveChange = this.CanApproveChange;
			copy.ChangeAlert = this.ChangeAlert;
			copy.CanApproveRisk = this.CanApproveRisk;
			copy.RiskAlert = this.RiskAlert;
			copy.CanApproveIssue = this.CanApproveIssue;
			copy.IssueAlert = this.IssueAlert;
			copy.TaskEmailAlert = this.TaskEmailAlert;
				// A related object that has already been copied earlier in the same graph is
				// shared, so two references to one source point to a single copy.
				if (this.UserIdSource != null && existingCopies.Contains(this.UserIdSource))
				{
					copy.UserIdSource = existingCopies[this.UserIdSource] as BusinessUser;
				}
				else
				{
					copy.UserIdSource = MakeCopyOf(this.UserIdSource, existingCopies) as BusinessUser;
				}
				if (this.ProjectidSource != null && existingCopies.Contains(this.ProjectidSource))
				{
					copy.ProjectidSource = existingCopies[this.ProjectidSource] as Project;
				}
				else
				{
					copy.ProjectidSource = MakeCopyOf(this.ProjectidSource, existingCopies) as Project;
				}
			// The entity state is copied last because the setters above may have changed it from
			// Added; this makes the copy report the same state as the source.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after all fields and the state are set, so
			// subscribers see the copy only in its finished form.
			copy.SuppressEntityEvents = false;

			return copy;
		}
		
		/// <summary>
		/// Returns a deep copy of the <see cref="ProjectAccess"/> type object.
		/// </summary>
		public virtual ProjectAccess Copy()
		{
			return this.Copy(null);
		}

		#region ICloneable Members

		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		#endregion

		#region ICloneableEx Members
		
		/// <summary>
		/// Returns a deep copy of this object, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		#region MakeCopyOf object helper method

		/// <summary>
		/// A null input returns null; any object that does not implement ICloneable causes a
		/// NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Objects that implement ICloneableEx receive the shared dictionary and so keep the links
		/// within the graph; objects that only implement ICloneable are copied on their own;
		/// anything else makes this method throw.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// Performs a deep copy of the <see cref="ProjectAccess"/> object.
		/// </summary>
		/// <returns>Deep copy of the <see cref="ProjectAccess"/> object.</returns>
		public virtual ProjectAccess DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper, so the copy is made by that helper
			// rather than by the field-by-field copy above.
			return EntityHelper.Clone<ProjectAccess>(this as ProjectAccess);
		}
		#endregion Copy

		#region CancelChanges
		/// <summary>
		/// Cancels any pending changes to the object.
		/// </summary>
		/// <remarks>Only changes made after the last AcceptChanges are discarded.</remarks>
		public override void CancelChanges()
		{
			// Roll back changes to this object only--we can't affect other objects since we don't have references to them.
			((IEditableObject)this).CancelEdit();
			// If no original data was ever captured by AcceptChanges the entity keeps its current
			// data.
			if (this._originalData != null)
			{
				// A clone of the original snapshot is used so that later edits to entityData
				// cannot alter _originalData; CancelChanges can therefore be called again and
				// return to the same values.
				this.entityData = this._originalData.Clone() as ProjectAccessStruct;
			}
		}
		#endregion
		#region AcceptChanges
		/// <summary>
		/// Commits all changes made since the previous commit/load
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first; the snapshot is then cloned from the current data so that
			// later edits do not reach it, and IsPropertyChanged and HasDataChanged compare
			// against this copy.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ProjectAccessStruct;
		}
		#endregion
		
		#region IsPropertyChanged Method
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The Column to check.</param>
		/// <returns>
		///		<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ProjectAccessColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ProjectAccessColumn.UserId:
					// _originalData is only set by AcceptChanges, so before the first AcceptChanges
					// nothing has changed.
					return entityData.UserId != _originalData.UserId;
				case ProjectAccessColumn.Projectid:
					return entityData.Projectid != _originalData.Projectid;
				case ProjectAccessColumn.Admin:
					return entityData.Admin != _originalData.Admin;
				case ProjectAccessColumn.CanRead:
					return entityData.CanRead != _originalData.CanRead;
				case ProjectAccessColumn.CanEdit:
					return entityData.CanEdit != _originalData.CanEdit;
				case ProjectAccessColumn.CanLevel:
					return entityData.CanLevel != _originalData.CanLevel;
				case ProjectAccessColumn.CanAssign:
					return entityData.CanAssign != _originalData.CanAssign;
				case ProjectAccessColumn.CanApproveTimeSheet:
					return entityData.CanApproveTimeSheet != _originalData.CanApproveTimeSheet;
				case ProjectAccessColumn.TimeSheetAlert:
					return entityData.TimeSheetAlert != _originalData.TimeSheetAlert;
				case ProjectAccessColumn.CanApproveExpense:
					return entityData.CanApproveExpense != _originalData.CanApproveExpense;
				case ProjectAccessColumn.ExpenseAlert:
					return entityData.ExpenseAlert != _originalData.ExpenseAlert;
				case ProjectAccessColumn.CanApproveChange:
					return entityData.CanApproveChange != _originalData.CanApproveChange;
				case ProjectAccessColumn.ChangeAlert:
					return entityData.ChangeAlert != _originalData.ChangeAlert;
				case ProjectAccessColumn.CanApproveRisk:
					return entityData.CanApproveRisk != _originalData.CanApproveRisk;
				case ProjectAccessColumn.RiskAlert:
					return entityData.RiskAlert != _originalData.RiskAlert;
				case ProjectAccessColumn.CanApproveIssue:
					return entityData.CanApproveIssue != _originalData.CanApproveIssue;
				case ProjectAccessColumn.IssueAlert:
					return entityData.IssueAlert != _originalData.IssueAlert;
				case ProjectAccessColumn.TaskEmailAlert:
					return entityData.TaskEmailAlert != _originalData.TaskEmailAlert;
				default:
					// A column not listed here is reported as unchanged rather than raising an
					// error.
					return false;
			}
		}
		#endregion IsPropertyChanged Method
		
		#region HasDataChanged Method
		/// <summary>
		/// Determines whether have data changed.
		/// </summary>
		/// <returns>
		///		<c>true</c> if [has data changed]; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Like IsPropertyChanged, this reports no change until AcceptChanges has run. Once a difference is found, the || operator skips the
			// comparisons that follow.
			bool result = false;
			result = result || (entityData.UserId != _originalData.UserId);
			result = result || (entityData.Projectid != _originalData.Projectid);
			result = result || (entityData.Admin != _originalData.Admin);
			result = result || (entityData.CanRead != _originalData.CanRead);
			result = result || (entityData.CanEdit != _originalData.CanEdit);
			result = result || (entityData.CanLevel != _originalData.CanLevel);
			result = result || (entityData.CanAssign != _originalData.CanAssign);
			result = result || (entityData.CanApproveTimeSheet != _originalData.CanApproveTimeSheet);
			result = result || (entityData.TimeSheetAlert != _originalData.TimeSheetAlert);
			result = result || (entityData.CanApproveExpense != _originalData.CanApproveExpense);
			result = result || (entityData.ExpenseAlert != _originalData.ExpenseAlert);
			result = result || (entityData.CanApproveChange != _originalData.CanApproveChange);
			result = result || (entityData.ChangeAlert != _originalData.ChangeAlert);
			result = result || (entityData.CanApproveRisk != _originalData.CanApproveRisk);
			result = result || (entityData.RiskAlert != _originalData.RiskAlert);
			result = result || (entityData.CanApproveIssue != _originalData.CanApproveIssue);
			result = result || (entityData.IssueAlert != _originalData.IssueAlert);
			result = result || (entityData.TaskEmailAlert != _originalData.TaskEmailAlert);
			return result;
		}
		#endregion HasDataChanged Method
		
		#region GetOriginalEntity
		
		/// <summary>
		/// Gets the original <see cref="ProjectAccess"/> object.
		/// </summary>
		/// <remarks>
		/// Returns the <see cref="ProjectAccess"/> object with Original Values.
		/// </remarks>
		public ProjectAccess GetOriginalEntity()
		{
			// Without a saved snapshot there are no original values, so a copy of the current
			// state is returned instead.
			if(_originalData!=null)
			{
            // The copy is rebuilt through the factory, so it starts as a new Added entity rather
            // than carrying this object's entity state, and the related BusinessUser and Project
            // objects are not attached.
            return ProjectAccess.CreateProjectAccess(_originalData.UserId,_originalData.Projectid,_originalData.Admin,_originalData.CanRead,_originalData.CanEdit,_originalData.CanLevel,_originalData.CanAssign,_originalData.CanApproveTimeSheet,_originalData.TimeSheetAlert,_originalData.CanApproveExpense,_originalData.ExpenseAlert,_originalData.CanApproveChange,_originalData.ChangeAlert,_originalData.CanApproveRisk,_originalData.RiskAlert,_originalData.CanApproveIssue,_originalData.IssueAlert,_originalData.TaskEmailAlert);
			}
			else
			{
				return (ProjectAccess)this.Clone();
			}
		}
		#endregion GetOriginalEntity

		#region Comparison Logic
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so that a database null value never compares equal to
			// an entity.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is ProjectAccessBase))
			{
				return false;
			}
			return ValueEquals(this, (ProjectAccessBase)Object1);
		} 
		
		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Every field is part of the hash, which matches ValueEquals. Changing any flag
			// therefore changes the hash, so an entity must not be modified while it is stored in
			// a hashed collection.
			return UserId.GetHashCode() ^ Projectid.GetHashCode() ^ Admin.GetHashCode() ^ CanRead.GetHashCode() ^ CanEdit.GetHashCode() ^ CanLevel.GetHashCode() ^ CanAssign.GetHashCode() ^ CanApproveTimeSheet.GetHashCode() ^ TimeSheetAlert.GetHashCode() ^ CanApproveExpense.GetHashCode() ^ ExpenseAlert.GetHashCode() ^ CanApproveChange.GetHashCode() ^ ChangeAlert.GetHashCode() ^ CanApproveRisk.GetHashCode() ^ RiskAlert.GetHashCode() ^ CanApproveIssue.GetHashCode() ^ IssueAlert.GetHashCode() ^ TaskEmailAlert.GetHashCode();
		} 
		
		/// <summary>
		/// Determines whether the specified ProjectAccess is equal to the current ProjectAccess.
		/// </summary>
		/// <param name="toObject">The object to compare with the current object.</param>
		public virtual bool Equals(ProjectAccessBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return ProjectAccessBase.ValueEquals(this, (ProjectAccessBase)toObject);
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ProjectAccess"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="ProjectAccess"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ProjectAccess"/> to compare. </param>
		/// <returns><c>true</c> if Object1 is equal to Object2; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(ProjectAccessBase Object1, ProjectAccessBase Object2)
		{
			if(Object1 == null && Object2 == null)
			{
				return true;
            }
			// Because one of them IS null, they are not equal
			if(Object1 == null ^ Object2 == null)
			{
				return false;
			}

			// Every field is compared, not just the key, so two rows for the same user and project
			// that differ in any flag are not equal.
			bool Equal = true;
			if (Object1.UserId != Object2.UserId)
			{
				Equal = false;
			}
			if (Object1.Projectid != Object2.Projectid)
			{
				Equal = false;
			}
			if (Object1.Admin != Object2.Admin)
			{
				Equal = false;
			}
			if (Object1.CanRead != Object2.CanRead)
			{
				Equal = false;
			}
			if (Object1.CanEdit != Object2.CanEdit)
			{
				Equal = false;
			}
			if (Object1.CanLevel != Object2.CanLevel)
			{
				Equal = false;
			}
			if (Object1.CanAssign != Object2.CanAssign)
			{
				Equal = false;
			}
			if (Object1.CanApproveTimeSheet != Object2.CanApproveTimeSheet)
			{
				Equal = false;
			}
			if (Object1.TimeSheetAlert != Object2.TimeSheetAlert)
			{
				Equal = false;
			}
			if (Object1.CanApproveExpense != Object2.CanApproveExpense)
			{
				Equal = false;
			}
			if (Object1.ExpenseAlert != Object2.ExpenseAlert)
			{
				Equal = false;
			}
			if (Object1.CanApproveChange != Object2.CanApproveChange)
			{
				Equal = false;
			}
			if (Object1.ChangeAlert != Object2.ChangeAlert)
			{
				Equal = false;
			}
			if (Object1.CanApproveRisk != Object2.CanApproveRisk)
			{
				Equal = false;
			}
			if (Object1.RiskAlert != Object2.RiskAlert)
			{
				Equal = false;
			}
			if (Object1.CanApproveIssue != Object2.CanApproveIssue)
			{
				Equal = false;
			}
			if (Object1.IssueAlert != Object2.IssueAlert)
			{
				Equal = false;
			}
			if (Object1.TaskEmailAlert != Object2.TaskEmailAlert)
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion Comparison Logic
		
		#region ISite Property
		private System.ComponentModel.ISite _site;
		/// <summary>
		/// Gets or sets the site of the <see cref="ProjectAccess"/>.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// <see cref="T:System.ComponentModel.ISite"/> object  that exposes the object implementing this interface within a container; otherwise, null if the object is not encapsulated within a container.
		/// </returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		#endregion ISite Property
		
		#region IDisposable Methods
		
		/// <summary>
		/// Handlers of the <see cref="Disposed"/> event.
		/// </summary>
		[NonSerialized()]
		private EventHandler onDisposeEvent;
		
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
		/// </summary>
		public event EventHandler Disposed
		{
			add { this.onDisposeEvent = (EventHandler)System.Delegate.Combine(this.onDisposeEvent, value); }
			remove { this.onDisposeEvent = (EventHandler)System.Delegate.Remove(this.onDisposeEvent, value); }
		}

		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before the Disposed event fires, so a handler cannot reach
			// the collection through this entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);	
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		///		<c>true</c> to release both managed and unmanaged resources; 
		///		<c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.onDisposeEvent;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
	
		#endregion
		
		#region IEntityId Members

		private ProjectAccessKey _entityId;

		[XmlIgnore()]
		public virtual ProjectAccessKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity; setting a non-null
				// key rebinds that key to this entity.
				if (this._entityId == null)		
					this._entityId = new ProjectAccessKey(this);
				
				return this._entityId;
			}
			set
			{
                if (value != null)
				    value.Entity = this;
			
				_entityId = value;
			}
		}

		#endregion

		#region EntityTrackingKey

		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
				{
					// Built from the key values when first read and then cached. Example:
					// ProjectAccess|<UserId>|42 for project 42. A later change to UserId or
					// Projectid does not update the cached string.
					this.entityTrackingKey = new StringBuilder("ProjectAccess")
					.Append("|").Append( this.UserId.ToString())
					.Append("|").Append( this.Projectid.ToString()).ToString();
				}
				return this.entityTrackingKey; 
			}
            set
            {
                // A null value is ignored, so the key cannot be reset this way for rebuilding.
                if (value != null)
                {
                    this.entityTrackingKey = value;
                }
            }
		}

		#endregion

		#region IValueObject Members

		#region ToString Method
		/// <summary>
		/// Gets the value of the object as a string representation.
		/// </summary>
		/// <returns>
		/// A string representation of the value of this instance.
		/// </returns>
		public override string ToString()
		{
			// Placeholder {18} is the line break and {19} the runtime type, so the output starts
			// with the type name followed by one line per field.
			return string.Format(CultureInfo.InvariantCulture, 
				"{19}" + "{18}- UserId: {0}" + "{18}- Projectid: {1}" + "{18}- Admin: {2}" + "{18}- CanRead: {3}" + "{18}- CanEdit: {4}" + "{18}- CanLevel: {5}" + "{18}- CanAssign: {6}" + "{18}- CanApproveTimeSheet: {7}" + "{18}- TimeSheetAlert: {8}" + "{18}- CanApproveExpense: {9}" + "{18}- ExpenseAlert: {10}" + "{18}- CanApproveChange: {11}" + "{18}- ChangeAlert: {12}" + "{18}- CanApproveRisk: {13}" + "{18}- RiskAlert: {14}" + "{18}- CanApproveIssue: {15}" + "{18}- IssueAlert: {16}" + "{18}- TaskEmailAlert: {17}" + "{18}", UserId, Projectid, Admin, CanRead, CanEdit, CanLevel, CanAssign, CanApproveTimeSheet, TimeSheetAlert, CanApproveExpense, ExpenseAlert, CanApproveChange, ChangeAlert, CanApproveRisk, RiskAlert, CanApproveIssue, IssueAlert, TaskEmailAlert, System.Environment.NewLine, GetType() );  
		}
		#endregion


		#endregion

		#region OnColumnChanging and OnColumnChanged

		#region InvokeColumnChanging

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(ProjectAccessColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		#endregion

		#region InvokeColumnChanged
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		public virtual void OnColumnChanged(ProjectAccessColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		#endregion

		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ProjectAccessColumn column, object value)
		{
			// Once an entity that is not newly added is first changed, it is dropped from the
			// entity manager's tracking unless tracking of changed entities is switched on. This
			// check runs even when events are suppressed.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// This uses the cached tracking key field, which may still be null if
				// EntityTrackingKey was never read.
				EntityManager.StopTracking(this.entityTrackingKey);
			}

			// The suppress flag silences only the event, not the tracking check above.
			if (SuppressEntityEvents) return;
			
			ProjectAccessEventHandler handler = this.onColumnChangingEvent;
			if (handler != null)
			{
				handler(this, new ProjectAccessEventArgs(column, value));
			}
		}
		#endregion

		#region OnColumnChanged

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ProjectAccessColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			
			ProjectAccessEventHandler handler = this.onColumnChangedEvent;
			if (handler != null)
			{
				handler(this, new ProjectAccessEventArgs(column, value));
			}

			// The parent collection is notified after the handlers have run, and only outside an
			// edit transaction; changes made during BeginEdit and EndEdit are therefore not
			// reported to it.
			EntityChangedNotifyPC();
		}
		#endregion

		#endregion

	} // End Class
	#endregion ProjectAccess class

} // end namespace
