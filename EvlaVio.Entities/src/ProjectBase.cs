/*
 * Holds the data and change logic for a project row, which Project builds on. Every column value
 * lives in one ProjectEntityData record, and the class keeps up to three copies of it: the current
 * values, an original snapshot taken by AcceptChanges, and a backup taken by BeginEdit while a
 * binding edit is open. Each column setter follows the same sequence: skip if the value is equal,
 * raise ColumnChanging with the old value, store, move Unchanged to Changed, raise ColumnChanged
 * and tell the parent list, then raise PropertyChanged. Copying walks related objects and child
 * lists with one shared identity map, so each object in the graph is copied once. Equality,
 * hashing and ToString work from column values, not object identity.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient; 
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;

using System.Xml;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using EvlaVio.Entities.Validation;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is the base class for the Project class and contains the core functionality
	/// for the class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject, Serializable()]
	public abstract partial class ProjectBase : EntityBase, IEntityId<ProjectKey>, System.IDisposable, EvlaVio.Entities.IProject, IEntity, System.IComparable, System.ICloneable, EvlaVio.Entities.ICloneableEx, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent

	{
		#region Variable Declarations

		/// <summary>
		/// Current column values and child lists. Every property getter and setter reads or writes
		/// this record. CancelEdit and CancelChanges replace the whole reference instead of copying
		/// fields back one by one.
		/// </summary>
		ProjectEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then. While it is null, IsPropertyChanged
		/// and HasDataChanged report no change and GetOriginalEntity falls back to a clone of the
		/// current values.
		/// </summary>
		private ProjectEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit and held only while inTxn is true. CancelEdit swaps it in as
		/// entityData; EndEdit drops it.
		/// </summary>
		private ProjectEntityData backupData;
		/// <summary>
		/// Cache behind EntityTrackingKey. It is built from ProjectId on first read and then kept,
		/// so a later ProjectId change does not alter it.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// NonSerialized, so a deserialized entity has no parent list and stops notifying one until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized] TList<Project> parentCollection;
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It stops a nested BeginEdit from
		/// overwriting the first backup, and it silences HandlePropertyChanged while an edit is
		/// open.
		/// </summary>
		bool inTxn = false; 

		[Serializable()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected internal partial class ProjectEntityData :System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Plain field record behind ProjectBase, marked Serializable so it can be cloned into
			/// the original and backup snapshots. Writing these public fields directly skips the
			/// events, the state change and the parent-list notice that ProjectBase setters
			/// perform.
			/// </summary>
			public System.Guid BusinessId = System.Guid.Empty;
			/// <summary>
			/// Name, ProjectManager and ShortName start as empty strings, matching their
			/// non-nullable columns and NotNull rules. The other strings start null.
			/// </summary>
			public string Name = string.Empty;
			/// <summary>
			/// Starts at 0 and is set only through ProjectBase.ProjectId or Copy; neither
			/// constructor nor CreateProject assigns it.
			/// </summary>
			public int ProjectId;
			public string Prefix;
			public string Description;
			public string ProjectManager = string.Empty;
			public string Customer;
			/// <summary>
			/// Nullable members stand for nullable columns. Null means a database NULL and is kept
			/// apart from 0 or false by the setters and by ValueEquals.
			/// </summary>
			public System.Nullable<int> Priority;
			public System.Nullable<decimal> Budget;
			public System.Nullable<bool> ScheduleFrom;
			public System.Nullable<System.DateTime> StartDate;
			public System.Nullable<System.DateTime> FinishDate;
			public bool UserRead;
			public bool UserModify;
			public bool UserLevel;
			public bool UserAssign;
			public bool IsActive;
			public System.Nullable<int> DefaultCalendarId;
			public string WbsMask;
			/// <summary>
			/// Non-nullable money column; the 0.0m start means assigning 0 to a new entity is
			/// treated as no change.
			/// </summary>
			public decimal StandardRate = 0.0m;
			public System.Nullable<System.DateTime> StartDateEntered;
			public System.Nullable<System.DateTime> FinishDateEntered;
			public System.Nullable<System.DateTime> StartDatePlanned;
			public System.Nullable<System.DateTime> FinishDatePlanned;
			public System.Nullable<System.DateTime> StartDateActual;
			public System.Nullable<System.DateTime> FinishDateActual;
			public string ShortName = string.Empty;
			public int MajorFormat;
			public int MajorScale;
			public int MinorFormat;
			public int MinorScale;
			public int MinutesPerDay;
		
			#region Source Property
			/// <summary>
			/// Related Calendar object, held separately from the DefaultCalendarId value. Nothing
			/// in this record keeps the object and the id in step.
			/// </summary>
			private Calendar _defaultCalendarIdSource;
			
			 /// <summary>
			 /// XmlIgnore keeps the related object out of XML output, and Browsable(false) hides it
			 /// from designers and property grids.
			 /// </summary>
			 [XmlIgnore()]
			[Browsable(false)]
			public virtual Calendar DefaultCalendarIdSource
			{
				get { return _defaultCalendarIdSource; }
				set { _defaultCalendarIdSource = value; }
			}
			#endregion
			
			#region Source Property
			/// <summary>
			/// Related Business object, kept apart from the BusinessId Guid. Copy reuses or clones
			/// it through the shared identity map.
			/// </summary>
			private Business _businessIdSource;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Business BusinessIdSource
			{
				get { return _businessIdSource; }
				set { _businessIdSource = value; }
			}
			#endregion
			
			#region RiskCollection
			/// <summary>
			/// Created on first read. The getter swaps a null field for a new empty TList, so a
			/// read never returns null. Assigning null only means the next read creates a fresh
			/// empty list. Every collection below follows the same pattern.
			/// </summary>
			private TList<Risk> _riskProjectId;
			
			public TList<Risk> RiskCollection
			{
				get
				{
					if(_riskProjectId == null)
					{
						_riskProjectId = new TList<Risk>();
					}
					return _riskProjectId;
				}
				
				set {_riskProjectId = value;}
			}
			#endregion

			#region ResourceIdResourceCollection_From_ProjectTeam
			/// <summary>
			/// A separate list from ResourceIdResourceCollection_From_Assignment even though both
			/// hold Resource items. Filling one does not fill the other.
			/// </summary>
			private TList<Resource> resourceIdResourceCollectionFromProjectTeam;
			
			public TList<Resource> ResourceIdResourceCollection_From_ProjectTeam
			{
				get
				{
					if(resourceIdResourceCollectionFromProjectTeam == null)
					{
						resourceIdResourceCollectionFromProjectTeam = new TList<Resource>();
					}
					return resourceIdResourceCollectionFromProjectTeam;
				}
				
				set {resourceIdResourceCollectionFromProjectTeam = value;} 
			}
			#endregion
			
			#region ExpenseCollection
			private TList<Expense> _expenseProjectId;
			
			public TList<Expense> ExpenseCollection
			{
				get
				{
					if(_expenseProjectId == null)
					{
						_expenseProjectId = new TList<Expense>();
					}
					return _expenseProjectId;
				}
				
				set {_expenseProjectId = value;}
			}
			#endregion

			#region IssueCollection
			private TList<Issue> _issueProjectId;
			
			public TList<Issue> IssueCollection
			{
				get
				{
					if(_issueProjectId == null)
					{
						_issueProjectId = new TList<Issue>();
					}
					return _issueProjectId;
				}
				
				set {_issueProjectId = value;}
			}
			#endregion

			#region UserIdBusinessUserCollection_From_ProjectAccess
			private TList<BusinessUser> userIdBusinessUserCollectionFromProjectAccess;
			
			public TList<BusinessUser> UserIdBusinessUserCollection_From_ProjectAccess
			{
				get
				{
					if(userIdBusinessUserCollectionFromProjectAccess == null)
					{
						userIdBusinessUserCollectionFromProjectAccess = new TList<BusinessUser>();
					}
					return userIdBusinessUserCollectionFromProjectAccess;
				}
				
				set {userIdBusinessUserCollectionFromProjectAccess = value;} 
			}
			#endregion
			
			#region PageProjectCollection
			private TList<PageProject> _pageProjectProjectId;
			
			public TList<PageProject> PageProjectCollection
			{
				get
				{
					if(_pageProjectProjectId == null)
					{
						_pageProjectProjectId = new TList<PageProject>();
					}
					return _pageProjectProjectId;
				}
				
				set {_pageProjectProjectId = value;}
			}
			#endregion

			#region ResourceIdResourceCollection_From_Assignment
			private TList<Resource> resourceIdResourceCollectionFromAssignment;
			
			public TList<Resource> ResourceIdResourceCollection_From_Assignment
			{
				get
				{
					if(resourceIdResourceCollectionFromAssignment == null)
					{
						resourceIdResourceCollectionFromAssignment = new TList<Resource>();
					}
					return resourceIdResourceCollectionFromAssignment;
				}
				
				set {resourceIdResourceCollectionFromAssignment = value;} 
			}
			#endregion
			
			#region ProjectTeamCollection
			/// <summary>
			/// Lists such as this one are stored only here. ProjectBase exposes them through
			/// pass-through properties that raise no events when the list is replaced.
			/// </summary>
			private TList<ProjectTeam> _projectTeamProjectId;
			
			public TList<ProjectTeam> ProjectTeamCollection
			{
				get
				{
					if(_projectTeamProjectId == null)
					{
						_projectTeamProjectId = new TList<ProjectTeam>();
					}
					return _projectTeamProjectId;
				}
				
				set {_projectTeamProjectId = value;}
			}
			#endregion

			#region AssignmentCollection
			private TList<Assignment> _assignmentProjectId;
			
			public TList<Assignment> AssignmentCollection
			{
				get
				{
					if(_assignmentProjectId == null)
					{
						_assignmentProjectId = new TList<Assignment>();
					}
					return _assignmentProjectId;
				}
				
				set {_assignmentProjectId = value;}
			}
			#endregion

			#region BaselineHeaderCollection
			private TList<BaselineHeader> _baselineHeaderProjectId;
			
			public TList<BaselineHeader> BaselineHeaderCollection
			{
				get
				{
					if(_baselineHeaderProjectId == null)
					{
						_baselineHeaderProjectId = new TList<BaselineHeader>();
					}
					return _baselineHeaderProjectId;
				}
				
				set {_baselineHeaderProjectId = value;}
			}
			#endregion

			#region PageIdPageCollection_From_PageProject
			private TList<Page> pageIdPageCollectionFromPageProject;
			
			public TList<Page> PageIdPageCollection_From_PageProject
			{
				get
				{
					if(pageIdPageCollectionFromPageProject == null)
					{
						pageIdPageCollectionFromPageProject = new TList<Page>();
					}
					return pageIdPageCollectionFromPageProject;
				}
				
				set {pageIdPageCollectionFromPageProject = value;} 
			}
			#endregion
			
			#region FixedCostCollection
			private TList<FixedCost> _fixedCostProjectId;
			
			public TList<FixedCost> FixedCostCollection
			{
				get
				{
					if(_fixedCostProjectId == null)
					{
						_fixedCostProjectId = new TList<FixedCost>();
					}
					return _fixedCostProjectId;
				}
				
				set {_fixedCostProjectId = value;}
			}
			#endregion

			#region ExtendedColumnCollection
			private TList<ExtendedColumn> _extendedColumnProjectId;
			
			public TList<ExtendedColumn> ExtendedColumnCollection
			{
				get
				{
					if(_extendedColumnProjectId == null)
					{
						_extendedColumnProjectId = new TList<ExtendedColumn>();
					}
					return _extendedColumnProjectId;
				}
				
				set {_extendedColumnProjectId = value;}
			}
			#endregion

			#region DocumentLinkCollection
			private TList<DocumentLink> _documentLinkProjectId;
			
			public TList<DocumentLink> DocumentLinkCollection
			{
				get
				{
					if(_documentLinkProjectId == null)
					{
						_documentLinkProjectId = new TList<DocumentLink>();
					}
					return _documentLinkProjectId;
				}
				
				set {_documentLinkProjectId = value;}
			}
			#endregion

			#region ChangeCollection
			private TList<Change> _changeProjectId;
			
			public TList<Change> ChangeCollection
			{
				get
				{
					if(_changeProjectId == null)
					{
						_changeProjectId = new TList<Change>();
					}
					return _changeProjectId;
				}
				
				set {_changeProjectId = value;}
			}
			#endregion

			#region TaskBaselineCollection
			private TList<TaskBaseline> _taskBaselineProjectId;
			
			public TList<TaskBaseline> TaskBaselineCollection
			{
				get
				{
					if(_taskBaselineProjectId == null)
					{
						_taskBaselineProjectId = new TList<TaskBaseline>();
					}
					return _taskBaselineProjectId;
				}
				
				set {_taskBaselineProjectId = value;}
			}
			#endregion

			#region TaskIdTaskCollection_From_Assignment
			/// <summary>
			/// Holds Task items apart from TaskCollection further down; the two lists are never
			/// merged here.
			/// </summary>
			private TList<Task> taskIdTaskCollectionFromAssignment;
			
			public TList<Task> TaskIdTaskCollection_From_Assignment
			{
				get
				{
					if(taskIdTaskCollectionFromAssignment == null)
					{
						taskIdTaskCollectionFromAssignment = new TList<Task>();
					}
					return taskIdTaskCollectionFromAssignment;
				}
				
				set {taskIdTaskCollectionFromAssignment = value;} 
			}
			#endregion
			
			#region ProjectAccessCollection
			private TList<ProjectAccess> _projectAccessProjectid;
			
			public TList<ProjectAccess> ProjectAccessCollection
			{
				get
				{
					if(_projectAccessProjectid == null)
					{
						_projectAccessProjectid = new TList<ProjectAccess>();
					}
					return _projectAccessProjectid;
				}
				
				set {_projectAccessProjectid = value;}
			}
			#endregion

			#region TimesheetCollection
			private TList<Timesheet> _timesheetProjectId;
			
			public TList<Timesheet> TimesheetCollection
			{
				get
				{
					if(_timesheetProjectId == null)
					{
						_timesheetProjectId = new TList<Timesheet>();
					}
					return _timesheetProjectId;
				}
				
				set {_timesheetProjectId = value;}
			}
			#endregion

			#region TaskCollection
			private TList<Task> _taskProjectId;
			
			public TList<Task> TaskCollection
			{
				get
				{
					if(_taskProjectId == null)
					{
						_taskProjectId = new TList<Task>();
					}
					return _taskProjectId;
				}
				
				set {_taskProjectId = value;}
			}
			#endregion

			/// <summary>
			/// Row state for this record. It starts as Added, so a freshly built record counts as
			/// new until something marks it otherwise.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}

		#endregion
		#region Construtors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectBase"/> class.
		/// </summary>
		public ProjectBase()
		{
			// Leaves every value at the ProjectEntityData defaults, with no edit backup and no
			// original snapshot.
			entityData = new ProjectEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Fills every column through the public setters in parameter order, so the usual equality
		/// skip and state rule apply. ProjectId is not a parameter and stays 0. An argument equal
		/// to its default, such as an empty Name or Guid.Empty, is skipped by the setter check.
		/// </summary>
		public ProjectBase(System.Guid _businessId, string _name, string _prefix, string _description, string _projectManager, string _customer, System.Nullable<int> _priority, System.Nullable<decimal> _budget, System.Nullable<bool> _scheduleFrom, System.Nullable<System.DateTime> _startDate, System.Nullable<System.DateTime> _finishDate, bool _userRead, bool _userModify, bool _userLevel, bool _userAssign, bool _isActive, System.Nullable<int> _defaultCalendarId, string _wbsMask, decimal _standardRate, System.Nullable<System.DateTime> _startDateEntered, System.Nullable<System.DateTime> _finishDateEntered, System.Nullable<System.DateTime> _startDatePlanned, System.Nullable<System.DateTime> _finishDatePlanned, System.Nullable<System.DateTime> _startDateActual, System.Nullable<System.DateTime> _finishDateActual, string _shortName, int _majorFormat, int _majorScale, int _minorFormat, int _minorScale, int _minutesPerDay)
		{
			entityData = new ProjectEntityData();
			backupData = null;

			this.BusinessId = _businessId;
			this.Name = _name;
			this.Prefix = _prefix;
			this.Description = _description;
			this.ProjectManager = _projectManager;
			this.Customer = _customer;
			this.Priority = _priority;
			this.Budget = _budget;
			this.ScheduleFrom = _scheduleFrom;
			this.StartDate = _startDate;
			this.FinishDate = _finishDate;
			this.UserRead = _userRead;
			this.UserModify = _userModify;
			this.UserLevel = _userLevel;
			this.UserAssign = _userAssign;
			this.IsActive = _isActive;
			this.DefaultCalendarId = _defaultCalendarId;
			this.WbsMask = _wbsMask;
			this.StandardRate = _standardRate;
			this.StartDateEntered = _startDateEntered;
			this.FinishDateEntered = _finishDateEntered;
			this.StartDatePlanned = _startDatePlanned;
			this.FinishDatePlanned = _finishDatePlanned;
			this.StartDateActual = _startDateActual;
			this.FinishDateActual = _finishDateActual;
			this.ShortName = _shortName;
			this.MajorFormat = _majorFormat;
			this.MajorScale = _majorScale;
			this.MinorFormat = _minorFormat;
			this.MinorScale = _minorScale;
			this.MinutesPerDay = _minutesPerDay;
		}
		
		#endregion
		
		#region Events
		/// <summary>
		/// field:NonSerialized applies to the compiler-generated delegate field. Subscribers are
		/// therefore not pulled into serialization along with the entity.
		/// </summary>
		[field:NonSerialized] 
		public event ProjectEventHandler ColumnChanging;
		[field:NonSerialized] 
		public event ProjectEventHandler ColumnChanged;
		#endregion
		
		#region Static Factory methods
	
		/// <summary>
		/// Creates a new <see cref="Project"/> instance with the given values.
		/// </summary>
		/// <returns>A new <see cref="Project"/> instance</returns>
		public static Project CreateProject(System.Guid _businessId, string _name, string _prefix, string _description, string _projectManager, string _customer, System.Nullable<int> _priority, System.Nullable<decimal> _budget, System.Nullable<bool> _scheduleFrom, System.Nullable<System.DateTime> _startDate, System.Nullable<System.DateTime> _finishDate, bool _userRead, bool _userModify, bool _userLevel, bool _userAssign, bool _isActive, System.Nullable<int> _defaultCalendarId, string _wbsMask, decimal _standardRate, System.Nullable<System.DateTime> _startDateEntered, System.Nullable<System.DateTime> _finishDateEntered, System.Nullable<System.DateTime> _startDatePlanned, System.Nullable<System.DateTime> _finishDatePlanned, System.Nullable<System.DateTime> _startDateActual, System.Nullable<System.DateTime> _finishDateActual, string _shortName, int _majorFormat, int _majorScale, int _minorFormat, int _minorScale, int _minutesPerDay)
		{
			// Builds the entity through the parameterless Project constructor and then the
			// setters, in parameter order. ProjectId is never set here and stays 0.
			// GetOriginalEntity uses this method to rebuild an entity from _originalData.
			Project newInstance = new Project();
			newInstance.BusinessId = _businessId;
			newInstance.Name = _name;
			newInstance.Prefix = _prefix;
			newInstance.Description = _description;
			newInstance.ProjectManager = _projectManager;
			newInstance.Customer = _customer;
			newInstance.Priority = _priority;
			newInstance.Budget = _budget;
			newInstance.ScheduleFrom = _scheduleFrom;
			newInstance.StartDate = _startDate;
			newInstance.FinishDate = _finishDate;
			newInstance.UserRead = _userRead;
			newInstance.UserModify = _userModify;
			newInstance.UserLevel = _userLevel;
			newInstance.UserAssign = _userAssign;
			newInstance.IsActive = _isActive;
			newInstance.DefaultCalendarId = _defaultCalendarId;
			newInstance.WbsMask = _wbsMask;
			newInstance.StandardRate = _standardRate;
			newInstance.StartDateEntered = _startDateEntered;
			newInstance.FinishDateEntered = _finishDateEntered;
			newInstance.StartDatePlanned = _startDatePlanned;
			newInstance.FinishDatePlanned = _finishDatePlanned;
			newInstance.StartDateActual = _startDateActual;
			newInstance.FinishDateActual = _finishDateActual;
			newInstance.ShortName = _shortName;
			newInstance.MajorFormat = _majorFormat;
			newInstance.MajorScale = _majorScale;
			newInstance.MinorFormat = _minorFormat;
			newInstance.MinorScale = _minorScale;
			newInstance.MinutesPerDay = _minutesPerDay;
			return newInstance;
		}

		#endregion Static Factory methods 
		
		#region Properties
		
		/// <summary>
		/// DataObjectField(true, true, false) marks ProjectId as primary key and identity, not
		/// nullable.
		/// </summary>
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, true, false)]
		[Description("")]
		public virtual int ProjectId
		{
			get
			{
				return entityData.ProjectId;
			}
			set
			{
				// The equality check makes a repeated assignment free. For example, setting 7 when
				// ProjectId is already 7 raises no events and leaves the state unchanged.
				if( entityData.ProjectId == value )
					return;
					
				// Runs before the assignment, so ColumnChanging receives the old value.
				// ColumnChanged below receives the new one.
				OnColumnChanging(ProjectColumn.ProjectId, this.entityData.ProjectId);
				entityData.ProjectId = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key if none exists yet.
				this.EntityId.ProjectId = value; 
				
				// Only Unchanged moves to Changed. Added and any other state are left alone.
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				// When events are not suppressed and no edit is open, ColumnChanged also notifies
				// the parent list through HandlePropertyChanged.
				OnColumnChanged(ProjectColumn.ProjectId, this.entityData.ProjectId);
				OnPropertyChanged("ProjectId");

			}
		}
		
		/// <summary>
		/// Guid equality is by value. On a new entity, assigning Guid.Empty matches the default and
		/// raises nothing.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Guid BusinessId
		{
			get
			{
				return entityData.BusinessId;
			}
			set
			{
				if( entityData.BusinessId == value )
					return;
					
				OnColumnChanging(ProjectColumn.BusinessId, this.entityData.BusinessId);
				entityData.BusinessId = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.BusinessId, this.entityData.BusinessId);
				OnPropertyChanged("BusinessId");

			}
		}
		
		/// <summary>
		/// The 255 length in DataObjectField matches the StringMaxLength rule. The setter does not
		/// enforce it: longer text is stored, and only validation reports it.
		/// </summary>
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Name
		{
			get
			{
				return entityData.Name;
			}
			set
			{
				// String == compares content, so assigning an equal but separate string instance
				// raises no events.
				if( entityData.Name == value )
					return;
					
				OnColumnChanging(ProjectColumn.Name, this.entityData.Name);
				entityData.Name = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.Name, this.entityData.Name);
				OnPropertyChanged("Name");

			}
		}
		
		/// <summary>
		/// Nullable column with XmlElement(IsNullable = true). XmlSerializer therefore writes a
		/// null Prefix as an explicit nil element instead of leaving it out.
		/// </summary>
		[DataObjectField(false, false, true, 10)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual string Prefix
		{
			get
			{
				return entityData.Prefix;
			}
			set
			{
				// Null and an empty string are different here, so changing one to the other raises
				// events and marks the row Changed.
				if( entityData.Prefix == value )
					return;
					
				OnColumnChanging(ProjectColumn.Prefix, this.entityData.Prefix);
				entityData.Prefix = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.Prefix, this.entityData.Prefix);
				OnPropertyChanged("Prefix");

			}
		}
		
		/// <summary>
		/// Up to 1000 characters under the validation rules. Null is allowed and is kept distinct
		/// from an empty string.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		public virtual string Description
		{
			get
			{
				return entityData.Description;
			}
			set
			{
				if( entityData.Description == value )
					return;
					
				OnColumnChanging(ProjectColumn.Description, this.entityData.Description);
				entityData.Description = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.Description, this.entityData.Description);
				OnPropertyChanged("Description");

			}
		}
		
		/// <summary>
		/// Non-nullable column with a NotNull rule. The setter still accepts null and leaves the
		/// complaint to validation.
		/// </summary>
		[DataObjectField(false, false, false, 255)]
		[Bindable(BindableSupport.Yes)]
		[Description("Author?")]
		public virtual string ProjectManager
		{
			get
			{
				return entityData.ProjectManager;
			}
			set
			{
				if( entityData.ProjectManager == value )
					return;
					
				OnColumnChanging(ProjectColumn.ProjectManager, this.entityData.ProjectManager);
				entityData.ProjectManager = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.ProjectManager, this.entityData.ProjectManager);
				OnPropertyChanged("ProjectManager");

			}
		}
		
		/// <summary>
		/// Nullable text of at most 255 characters; the same null-versus-empty distinction applies
		/// as for Prefix.
		/// </summary>
		[DataObjectField(false, false, true, 255)]
		[XmlElement(IsNullable = true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Customer
		{
			get
			{
				return entityData.Customer;
			}
			set
			{
				if( entityData.Customer == value )
					return;
					
				OnColumnChanging(ProjectColumn.Customer, this.entityData.Customer);
				entityData.Customer = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.Customer, this.entityData.Customer);
				OnPropertyChanged("Customer");

			}
		}
		
		/// <summary>
		/// Neither this setter nor the rules in AddValidationRules check a range. Any int or null
		/// is stored as given.
		/// </summary>
		[Description("0-1000")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<int> Priority
		{
			get
			{
				return entityData.Priority;
			}
			set
			{
				// Lifted nullable equality: null equals null, and null never equals a number.
				// Going from null to 0 therefore counts as a change.
				if( entityData.Priority == value )
					return;
					
				OnColumnChanging(ProjectColumn.Priority, this.entityData.Priority);
				entityData.Priority = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.Priority, this.entityData.Priority);
				OnPropertyChanged("Priority");

			}
		}
		
		/// <summary>
		/// Decimal equality compares value and ignores scale. Replacing 10.0 with 10.00 raises no
		/// events and keeps the state.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<decimal> Budget
		{
			get
			{
				return entityData.Budget;
			}
			set
			{
				if( entityData.Budget == value )
					return;
					
				OnColumnChanging(ProjectColumn.Budget, this.entityData.Budget);
				entityData.Budget = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.Budget, this.entityData.Budget);
				OnPropertyChanged("Budget");

			}
		}
		
		/// <summary>
		/// Three possible values: null, false and true. Each move between them counts as a change.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("Default to 0 (Start Date)")]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<bool> ScheduleFrom
		{
			get
			{
				return entityData.ScheduleFrom;
			}
			set
			{
				if( entityData.ScheduleFrom == value )
					return;
					
				OnColumnChanging(ProjectColumn.ScheduleFrom, this.entityData.ScheduleFrom);
				entityData.ScheduleFrom = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.ScheduleFrom, this.entityData.ScheduleFrom);
				OnPropertyChanged("ScheduleFrom");

			}
		}
		
		/// <summary>
		/// Stored exactly as given; nothing in this class computes the value from tasks.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("Calculated: The earliest planned or actual start date of tasks on the project. ")]
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return entityData.StartDate;
			}
			set
			{
				if( entityData.StartDate == value )
					return;
					
				OnColumnChanging(ProjectColumn.StartDate, this.entityData.StartDate);
				entityData.StartDate = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.StartDate, this.entityData.StartDate);
				OnPropertyChanged("StartDate");

			}
		}
		
		/// <summary>
		/// No check is made against StartDate here, so a FinishDate earlier than StartDate is
		/// stored as given.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("Calculated: The latest planned or actual finish date of tasks on the project. ")]
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FinishDate
		{
			get
			{
				return entityData.FinishDate;
			}
			set
			{
				if( entityData.FinishDate == value )
					return;
					
				OnColumnChanging(ProjectColumn.FinishDate, this.entityData.FinishDate);
				entityData.FinishDate = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.FinishDate, this.entityData.FinishDate);
				OnPropertyChanged("FinishDate");

			}
		}
		
		/// <summary>
		/// Plain bool for a non-nullable column, false until set.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("Specifies the default rights for users.  0 means by default no users can view this project.  1 means that by default all users can view this project.")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool UserRead
		{
			get
			{
				return entityData.UserRead;
			}
			set
			{
				if( entityData.UserRead == value )
					return;
					
				OnColumnChanging(ProjectColumn.UserRead, this.entityData.UserRead);
				entityData.UserRead = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.UserRead, this.entityData.UserRead);
				OnPropertyChanged("UserRead");

			}
		}
		
		/// <summary>
		/// Same pattern as UserRead: a non-nullable bool with no validation rule attached.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("Specifies the default rights for users.  0 means users by default cannot modify this project; 1 means that by default all users can modify the project.")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool UserModify
		{
			get
			{
				return entityData.UserModify;
			}
			set
			{
				if( entityData.UserModify == value )
					return;
					
				OnColumnChanging(ProjectColumn.UserModify, this.entityData.UserModify);
				entityData.UserModify = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.UserModify, this.entityData.UserModify);
				OnPropertyChanged("UserModify");

			}
		}
		
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("Specifies the default rights for users.  0 means users by default cannot level this project; 1 means that by default all users can level the project")]
		public virtual bool UserLevel
		{
			get
			{
				return entityData.UserLevel;
			}
			set
			{
				if( entityData.UserLevel == value )
					return;
					
				OnColumnChanging(ProjectColumn.UserLevel, this.entityData.UserLevel);
				entityData.UserLevel = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.UserLevel, this.entityData.UserLevel);
				OnPropertyChanged("UserLevel");

			}
		}
		
		/// <summary>
		/// Same bool pattern as the other user flags.
		/// </summary>
		[Description("Specifies the default rights for users.  0 means users by default cannot assign rights for this project; 1 means that by default all users can assign rights for the project")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual bool UserAssign
		{
			get
			{
				return entityData.UserAssign;
			}
			set
			{
				if( entityData.UserAssign == value )
					return;
					
				OnColumnChanging(ProjectColumn.UserAssign, this.entityData.UserAssign);
				entityData.UserAssign = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.UserAssign, this.entityData.UserAssign);
				OnPropertyChanged("UserAssign");

			}
		}
		
		/// <summary>
		/// Non-nullable bool that starts false. The constructors and CreateProject pass it through
		/// the setter like any other column.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IsActive
		{
			get
			{
				return entityData.IsActive;
			}
			set
			{
				if( entityData.IsActive == value )
					return;
					
				OnColumnChanging(ProjectColumn.IsActive, this.entityData.IsActive);
				entityData.IsActive = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.IsActive, this.entityData.IsActive);
				OnPropertyChanged("IsActive");

			}
		}
		
		/// <summary>
		/// Only the id is stored. The DefaultCalendarIdSource object in the data record is not
		/// updated by this setter.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual System.Nullable<int> DefaultCalendarId
		{
			get
			{
				return entityData.DefaultCalendarId;
			}
			set
			{
				if( entityData.DefaultCalendarId == value )
					return;
					
				OnColumnChanging(ProjectColumn.DefaultCalendarId, this.entityData.DefaultCalendarId);
				entityData.DefaultCalendarId = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.DefaultCalendarId, this.entityData.DefaultCalendarId);
				OnPropertyChanged("DefaultCalendarId");

			}
		}
		
		/// <summary>
		/// TableColumns names this column WBSMask, while the property is WbsMask.
		/// </summary>
		[DataObjectField(false, false, true, 255)]
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[Description("Format like: 0,0,.,1,0,.")]
		public virtual string WbsMask
		{
			get
			{
				return entityData.WbsMask;
			}
			set
			{
				if( entityData.WbsMask == value )
					return;
					
				OnColumnChanging(ProjectColumn.WbsMask, this.entityData.WbsMask);
				entityData.WbsMask = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.WbsMask, this.entityData.WbsMask);
				OnPropertyChanged("WbsMask");

			}
		}
		
		/// <summary>
		/// Non-nullable decimal starting at 0.0m. Its equality check ignores scale, as for Budget.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual decimal StandardRate
		{
			get
			{
				return entityData.StandardRate;
			}
			set
			{
				if( entityData.StandardRate == value )
					return;
					
				OnColumnChanging(ProjectColumn.StandardRate, this.entityData.StandardRate);
				entityData.StandardRate = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.StandardRate, this.entityData.StandardRate);
				OnPropertyChanged("StandardRate");

			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only. The same clock time with a different DateTimeKind
		/// counts as unchanged.
		/// </summary>
		[Description("The project start date as entered by the user")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.DateTime> StartDateEntered
		{
			get
			{
				return entityData.StartDateEntered;
			}
			set
			{
				if( entityData.StartDateEntered == value )
					return;
					
				OnColumnChanging(ProjectColumn.StartDateEntered, this.entityData.StartDateEntered);
				entityData.StartDateEntered = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.StartDateEntered, this.entityData.StartDateEntered);
				OnPropertyChanged("StartDateEntered");

			}
		}
		
		/// <summary>
		/// Nullable date handled like StartDateEntered, with no ordering check between the two.
		/// </summary>
		[Description("The finish date as entered by the user")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.DateTime> FinishDateEntered
		{
			get
			{
				return entityData.FinishDateEntered;
			}
			set
			{
				if( entityData.FinishDateEntered == value )
					return;
					
				OnColumnChanging(ProjectColumn.FinishDateEntered, this.entityData.FinishDateEntered);
				entityData.FinishDateEntered = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.FinishDateEntered, this.entityData.FinishDateEntered);
				OnPropertyChanged("FinishDateEntered");

			}
		}
		
		/// <summary>
		/// Stored as given, like StartDate; nothing here derives it from task data.
		/// </summary>
		[Description("Calculated: The earliest planned start date of tasks on the project. ")]
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual System.Nullable<System.DateTime> StartDatePlanned
		{
			get
			{
				return entityData.StartDatePlanned;
			}
			set
			{
				if( entityData.StartDatePlanned == value )
					return;
					
				OnColumnChanging(ProjectColumn.StartDatePlanned, this.entityData.StartDatePlanned);
				entityData.StartDatePlanned = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.StartDatePlanned, this.entityData.StartDatePlanned);
				OnPropertyChanged("StartDatePlanned");

			}
		}
		
		/// <summary>
		/// Nullable date with the same lifted-equality behaviour as the other dates.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("Calculated: The latest planned finish date of tasks on the project. ")]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.DateTime> FinishDatePlanned
		{
			get
			{
				return entityData.FinishDatePlanned;
			}
			set
			{
				if( entityData.FinishDatePlanned == value )
					return;
					
				OnColumnChanging(ProjectColumn.FinishDatePlanned, this.entityData.FinishDatePlanned);
				entityData.FinishDatePlanned = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.FinishDatePlanned, this.entityData.FinishDatePlanned);
				OnPropertyChanged("FinishDatePlanned");

			}
		}
		
		/// <summary>
		/// Nullable date; null and a set date differ in the setter, in IsPropertyChanged and in
		/// ValueEquals alike.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[Description("Calculated: The earliest actual start date of tasks on the project. ")]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> StartDateActual
		{
			get
			{
				return entityData.StartDateActual;
			}
			set
			{
				if( entityData.StartDateActual == value )
					return;
					
				OnColumnChanging(ProjectColumn.StartDateActual, this.entityData.StartDateActual);
				entityData.StartDateActual = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.StartDateActual, this.entityData.StartDateActual);
				OnPropertyChanged("StartDateActual");

			}
		}
		
		/// <summary>
		/// Last of the nullable date columns; handled the same way as StartDateActual.
		/// </summary>
		[DataObjectField(false, false, true)]
		[Description("Calculated: The latest actual finish date of tasks on the project. ")]
		[XmlElement(IsNullable = true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FinishDateActual
		{
			get
			{
				return entityData.FinishDateActual;
			}
			set
			{
				if( entityData.FinishDateActual == value )
					return;
					
				OnColumnChanging(ProjectColumn.FinishDateActual, this.entityData.FinishDateActual);
				entityData.FinishDateActual = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.FinishDateActual, this.entityData.FinishDateActual);
				OnPropertyChanged("FinishDateActual");

			}
		}
		
		/// <summary>
		/// Must be non-null and at most 7 characters under the validation rules. For example,
		/// "ALPHA01" (7) passes, while "ALPHA012" (8) breaks the StringMaxLength rule, yet both are
		/// stored by this setter.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 7)]
		[Description("")]
		public virtual string ShortName
		{
			get
			{
				return entityData.ShortName;
			}
			set
			{
				if( entityData.ShortName == value )
					return;
					
				OnColumnChanging(ProjectColumn.ShortName, this.entityData.ShortName);
				entityData.ShortName = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.ShortName, this.entityData.ShortName);
				OnPropertyChanged("ShortName");

			}
		}
		
		/// <summary>
		/// Plain int column starting at 0, with no range check in the setter or in the rules.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int MajorFormat
		{
			get
			{
				return entityData.MajorFormat;
			}
			set
			{
				if( entityData.MajorFormat == value )
					return;
					
				OnColumnChanging(ProjectColumn.MajorFormat, this.entityData.MajorFormat);
				entityData.MajorFormat = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.MajorFormat, this.entityData.MajorFormat);
				OnPropertyChanged("MajorFormat");

			}
		}
		
		/// <summary>
		/// Plain int like MajorFormat; its hash is the int value itself in GetHashCode.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int MajorScale
		{
			get
			{
				return entityData.MajorScale;
			}
			set
			{
				if( entityData.MajorScale == value )
					return;
					
				OnColumnChanging(ProjectColumn.MajorScale, this.entityData.MajorScale);
				entityData.MajorScale = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.MajorScale, this.entityData.MajorScale);
				OnPropertyChanged("MajorScale");

			}
		}
		
		/// <summary>
		/// Plain int like MajorFormat, with no validation rule.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual int MinorFormat
		{
			get
			{
				return entityData.MinorFormat;
			}
			set
			{
				if( entityData.MinorFormat == value )
					return;
					
				OnColumnChanging(ProjectColumn.MinorFormat, this.entityData.MinorFormat);
				entityData.MinorFormat = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.MinorFormat, this.entityData.MinorFormat);
				OnPropertyChanged("MinorFormat");

			}
		}
		
		/// <summary>
		/// Plain int like MajorScale; it defaults to 0 when neither constructor nor CreateProject
		/// supplies it.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int MinorScale
		{
			get
			{
				return entityData.MinorScale;
			}
			set
			{
				if( entityData.MinorScale == value )
					return;
					
				OnColumnChanging(ProjectColumn.MinorScale, this.entityData.MinorScale);
				entityData.MinorScale = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.MinorScale, this.entityData.MinorScale);
				OnPropertyChanged("MinorScale");

			}
		}
		
		/// <summary>
		/// Any int is accepted, including 0 or a negative value; nothing here checks it.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual int MinutesPerDay
		{
			get
			{
				return entityData.MinutesPerDay;
			}
			set
			{
				if( entityData.MinutesPerDay == value )
					return;
					
				OnColumnChanging(ProjectColumn.MinutesPerDay, this.entityData.MinutesPerDay);
				entityData.MinutesPerDay = value;
				
				if ( this.EntityState == EntityState.Unchanged ) { this.EntityState = EntityState.Changed; } 
				OnColumnChanged(ProjectColumn.MinutesPerDay, this.entityData.MinutesPerDay);
				OnPropertyChanged("MinutesPerDay");

			}
		}
		

		
		/// <summary>
		/// Collection properties pass straight through to the data record. Replacing a list, or
		/// changing its contents, raises no column events, changes no state and fires no
		/// PropertyChanged.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Resource> ResourceIdResourceCollection_From_ProjectTeam
		{
			get { return entityData.ResourceIdResourceCollection_From_ProjectTeam; }
			set { entityData.ResourceIdResourceCollection_From_ProjectTeam = value; }
		}
		
		/// <summary>
		/// Reads never return null, because the data record's getter creates an empty list on
		/// demand.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Expense> ExpenseCollection
		{
			get { return entityData.ExpenseCollection; }
			set { entityData.ExpenseCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Issue> IssueCollection
		{
			get { return entityData.IssueCollection; }
			set { entityData.IssueCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual EvlaVio.Entities.TList<BusinessUser> UserIdBusinessUserCollection_From_ProjectAccess
		{
			get { return entityData.UserIdBusinessUserCollection_From_ProjectAccess; }
			set { entityData.UserIdBusinessUserCollection_From_ProjectAccess = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<PageProject> PageProjectCollection
		{
			get { return entityData.PageProjectCollection; }
			set { entityData.PageProjectCollection = value; }
		}
		
		/// <summary>
		/// Kept apart from ResourceIdResourceCollection_From_ProjectTeam although both hold
		/// Resource items.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Resource> ResourceIdResourceCollection_From_Assignment
		{
			get { return entityData.ResourceIdResourceCollection_From_Assignment; }
			set { entityData.ResourceIdResourceCollection_From_Assignment = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<ProjectTeam> ProjectTeamCollection
		{
			get { return entityData.ProjectTeamCollection; }
			set { entityData.ProjectTeamCollection = value; }
		}
		
		/// <summary>
		/// Written with the full EvlaVio.Entities prefix on TList; it is the same type as the other
		/// TList properties.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual EvlaVio.Entities.TList<Assignment> AssignmentCollection
		{
			get { return entityData.AssignmentCollection; }
			set { entityData.AssignmentCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<BaselineHeader> BaselineHeaderCollection
		{
			get { return entityData.BaselineHeaderCollection; }
			set { entityData.BaselineHeaderCollection = value; }
		}
		
		/// <summary>
		/// Pass-through like the others; assigning null here makes the next read return a new empty
		/// list.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Page> PageIdPageCollection_From_PageProject
		{
			get { return entityData.PageIdPageCollection_From_PageProject; }
			set { entityData.PageIdPageCollection_From_PageProject = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<FixedCost> FixedCostCollection
		{
			get { return entityData.FixedCostCollection; }
			set { entityData.FixedCostCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<ExtendedColumn> ExtendedColumnCollection
		{
			get { return entityData.ExtendedColumnCollection; }
			set { entityData.ExtendedColumnCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<DocumentLink> DocumentLinkCollection
		{
			get { return entityData.DocumentLinkCollection; }
			set { entityData.DocumentLinkCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Change> ChangeCollection
		{
			get { return entityData.ChangeCollection; }
			set { entityData.ChangeCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<TaskBaseline> TaskBaselineCollection
		{
			get { return entityData.TaskBaselineCollection; }
			set { entityData.TaskBaselineCollection = value; }
		}
		
		/// <summary>
		/// TaskCollection below holds the same element type; the two lists are independent.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Task> TaskIdTaskCollection_From_Assignment
		{
			get { return entityData.TaskIdTaskCollection_From_Assignment; }
			set { entityData.TaskIdTaskCollection_From_Assignment = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<ProjectAccess> ProjectAccessCollection
		{
			get { return entityData.ProjectAccessCollection; }
			set { entityData.ProjectAccessCollection = value; }
		}
		
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Timesheet> TimesheetCollection
		{
			get { return entityData.TimesheetCollection; }
			set { entityData.TimesheetCollection = value; }
		}
		
		/// <summary>
		/// Last pass-through collection. Copy clones it like every other list, through MakeCopyOf
		/// with the shared map.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Task> TaskCollection
		{
			get { return entityData.TaskCollection; }
			set { entityData.TaskCollection = value; }
		}
		
		#endregion

		#region Validation

		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// Each NotNull rule is paired with a StringMaxLength rule whose limit matches the
			// length in the property's DataObjectField attribute. Nullable strings get only the
			// length rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			// Prefix, Description, Customer and WbsMask have no NotNull rule, matching their
			// nullable columns; their limits are 10, 1000, 255 and 255.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Prefix", "Prefix", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ProjectManager", "Project Manager"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProjectManager", "Project Manager", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Customer", "Customer", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("WbsMask", "Wbs Mask", 255));
			// ShortName gets the tightest limit, 7 characters, plus NotNull.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("ShortName", "Short Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ShortName", "Short Name", 7));
		}

		#endregion
		
		#region Table Meta Data

		/// <summary>
		/// Gets the name of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name used by the framework's table metadata.
			get { return "Project"; }
		}
		
		/// <summary>
		/// Gets the column names of the underlying database table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Returns a new array on every call, so a caller may change it without affecting later
			// reads. Names follow the table, e.g. WBSMask rather than WbsMask.
			get	{ return new string[] {"ProjectId","BusinessId","Name","Prefix","Description","ProjectManager","Customer","Priority","Budget","ScheduleFrom","StartDate","FinishDate","UserRead","UserModify","UserLevel","UserAssign","IsActive","DefaultCalendarId","WBSMask","StandardRate","StartDateEntered","FinishDateEntered","StartDatePlanned","FinishDatePlanned","StartDateActual","FinishDateActual","ShortName","MajorFormat","MajorScale","MinorFormat","MinorScale","MinutesPerDay"}; }
		}
		
		#endregion Table Meta Data

		#region ICloneable Members
		
		/// <summary>
		/// Copies column values, the two related objects and every child list into a new Project.
		/// existingCopies is an identity map shared across the whole copy, so each object in the
		/// graph is copied once.
		/// </summary>
		protected virtual Project Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// A null map starts a new copy graph. Callers that pass their own map can share
				// copies across several root objects.
				existingCopies = new Hashtable();
			}

			#pragma warning disable 219
			Project copy = new Project();
			#pragma warning restore 219
			// Registering this project before copying its children lets a child that refers back
			// to it get the same copy from the map instead of recursing again. Hashtable.Add
			// throws if the key is already present, and keys match through this class's
			// value-based Equals and GetHashCode.
			existingCopies.Add(this, copy);
			// Suppresses ColumnChanging, ColumnChanged and the parent-list notice while the
			// setters below fill the copy.
			copy.SuppressEntityEvents = true;
			// Unlike CreateProject, Copy carries ProjectId over, which also updates the copy's
			// EntityId key.
			copy.ProjectId = this.ProjectId;
			copy.BusinessId = this.BusinessId;
			copy.Name = this.Name;
			copy.Prefix = this.Prefix;
			copy.Description = this.Description;
			copy.ProjectManager = this.ProjectManager;
			copy.Customer = this.Customer;
			copy.Priority = this.Priority;
			copy.Budget = this.Budget;
			copy.ScheduleFrom = this.ScheduleFrom;
			copy.StartDate = this.StartDate;
			copy.FinishDate = this.FinishDate;
			copy.UserRead = this.UserRead;
			copy.UserModify = this.UserModify;
			copy.UserLevel = this.UserLevel;
			copy.UserAssign = this.UserAssign;
			copy.IsActive = this.IsActive;
			copy.DefaultCalendarId = this.DefaultCalendarId;
			copy.WbsMask = this.WbsMask;
			copy.StandardRate = this.StandardRate;
			copy.StartDateEntered = this.StartDateEntered;
			copy.FinishDateEntered = this.FinishDateEntered;
			copy.StartDatePlanned = this.StartDatePlanned;
			copy.FinishDatePlanned = this.FinishDatePlanned;
			copy.StartDateActual = this.StartDateActual;
			copy.FinishDateActual = this.FinishDateActual;
			copy.ShortName = this.ShortName;
			copy.MajorFormat = this.MajorFormat;
			copy.MajorScale = this.MajorScale;
			copy.MinorFormat = this.MinorFormat;
			copy.MinorScale = this.MinorScale;
			copy.MinutesPerDay = this.MinutesPerDay;

			// A related object already copied in this graph is reused from the map. Otherwise
			// MakeCopyOf clones it and passes the map on; a null source stays null.
			if(this.DefaultCalendarIdSource!= null && existingCopies.Contains(this.DefaultCalendarIdSource) == true)
				copy.DefaultCalendarIdSource = existingCopies[this.DefaultCalendarIdSource] as Calendar;
			else
				copy.DefaultCalendarIdSource = ProjectBase.MakeCopyOf( this.DefaultCalendarIdSource, existingCopies) as Calendar;

			// Same reuse-or-clone rule as for the calendar object, applied to the related
			// Business.
			if(this.BusinessIdSource!= null && existingCopies.Contains(this.BusinessIdSource) == true)
				copy.BusinessIdSource = existingCopies[this.BusinessIdSource] as Business;
			else
				copy.BusinessIdSource = ProjectBase.MakeCopyOf( this.BusinessIdSource, existingCopies) as Business;

			// Each child list is cloned through MakeCopyOf with the same map. A list that
			// implements neither cloning interface makes MakeCopyOf throw NotSupportedException.
			copy.RiskCollection = (TList<Risk>)ProjectBase.MakeCopyOf(this.RiskCollection, existingCopies);   
			copy.ResourceIdResourceCollection_From_ProjectTeam = (TList<Resource>)ProjectBase.MakeCopyOf(this.ResourceIdResourceCollection_From_ProjectTeam, existingCopies);
			copy.ExpenseCollection = (TList<Expense>)ProjectBase.MakeCopyOf(this.ExpenseCollection, existingCopies);   
			copy.IssueCollection = (TList<Issue>)ProjectBase.MakeCopyOf(this.IssueCollection, existingCopies);   
			copy.UserIdBusinessUserCollection_From_ProjectAccess = (TList<BusinessUser>)ProjectBase.MakeCopyOf(this.UserIdBusinessUserCollection_From_ProjectAccess, existingCopies);
			copy.PageProjectCollection = (TList<PageProject>)ProjectBase.MakeCopyOf(this.PageProjectCollection, existingCopies);   
			copy.ResourceIdResourceCollection_From_Assignment = (TList<Resource>)ProjectBase.MakeCopyOf(this.ResourceIdResourceCollection_From_Assignment, existingCopies);
			copy.ProjectTeamCollection = (TList<ProjectTeam>)ProjectBase.MakeCopyOf(this.ProjectTeamCollection, existingCopies);   
			copy.AssignmentCollection = (TList<Assignment>)ProjectBase.MakeCopyOf(this.AssignmentCollection, existingCopies);   
			copy.BaselineHeaderCollection = (TList<BaselineHeader>)ProjectBase.MakeCopyOf(this.BaselineHeaderCollection, existingCopies);   
			copy.PageIdPageCollection_From_PageProject = (TList<Page>)ProjectBase.MakeCopyOf(this.PageIdPageCollection_From_PageProject, existingCopies);
			copy.FixedCostCollection = (TList<FixedCost>)ProjectBase.MakeCopyOf(this.FixedCostCollection, existingCopies);   
			copy.ExtendedColumnCollection = (TList<ExtendedColumn>)ProjectBase.MakeCopyOf(this.ExtendedColumnCollection, existingCopies);   
			copy.DocumentLinkCollection = (TList<DocumentLink>)ProjectBase.MakeCopyOf(this.DocumentLinkCollection, existingCopies);   
			copy.ChangeCollection = (TList<Change>)ProjectBase.MakeCopyOf(this.ChangeCollection, existingCopies);   
			copy.TaskBaselineCollection = (TList<TaskBaseline>)ProjectBase.MakeCopyOf(this.TaskBaselineCollection, existingCopies);   
			copy.TaskIdTaskCollection_From_Assignment = (TList<Task>)ProjectBase.MakeCopyOf(this.TaskIdTaskCollection_From_Assignment, existingCopies);
			copy.ProjectAccessCollection = (TList<ProjectAccess>)ProjectBase.MakeCopyOf(this.ProjectAccessCollection, existingCopies);   
			copy.TimesheetCollection = (TList<Timesheet>)ProjectBase.MakeCopyOf(this.TimesheetCollection, existingCopies);   
			copy.TaskCollection = (TList<Task>)ProjectBase.MakeCopyOf(this.TaskCollection, existingCopies);   
			// Set after all the setters have run, because those setters move Unchanged to Changed.
			// This line restores the source's exact state on the copy.
			copy.EntityState = this.EntityState;
			// Events are switched back on only once the copy is fully filled in.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Starts a fresh identity map, so nothing is shared with any other copy run.
		/// </summary>
		public virtual Project Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// ICloneable entry point; returns the same result as Copy().
		/// </summary>
		public object Clone()
		{
			return (object)this.Copy(null);
		}
		
		#endregion 		
		#endregion 
	
		#region ICloneableEx Members
		
		/// <summary>
		/// ICloneableEx entry point. It lets an outer copy include this project in its shared map,
		/// which MakeCopyOf relies on.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return (object) this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Null gives null, an ICloneable gives its Clone(), and anything else raises
		/// NotSupportedException. No map is passed, so shared references are copied separately.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}			
		}

		/// <summary>
		/// Prefers ICloneableEx so the identity map travels down the graph. It falls back to plain
		/// Clone(), which loses the map, and throws only when neither interface is present.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}

		}
				
		#endregion ICloneableEx Members
		
		#region DeepCopy Implementation
		
		/// <summary>
		/// Delegates to EntityHelper.Clone instead of the Copy path above.
		/// </summary>
		public virtual Project DeepCopy()
		{
			return EntityHelper.Clone<Project>(this as Project);
		}
		
		#endregion DeepCopy Implementation
				


		#region IEditableObject Members

		/// <summary>
		/// Snapshots entityData once when a binding edit starts. A second BeginEdit before EndEdit
		/// or CancelEdit keeps the first snapshot, so a cancel returns to the values before the
		/// first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(this.inTxn == false)
			{
				this.backupData = this.entityData.Clone() as ProjectBase.ProjectEntityData;
				this.inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing unless an edit is open. Otherwise it swaps the backup record in as
		/// entityData and closes the edit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn == true)
			{
				// Replaces the reference, not individual fields, so the restored values are
				// exactly those cloned at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
			
				// This object was created using new so lets remove it from the collection as the user cancelled the add new
				if (this.bindingIsNew && this.parentCollection != null)
				{
					this.parentCollection.Remove( this as Project );
				}
			}
		}

		/// <summary>
		/// Commits an open edit. The backup is dropped and IsDirty decides the state. For example,
		/// a row added through binding (bindingIsNew) and then edited ends as Added; an Unchanged
		/// row that was edited ends as Changed; an untouched row keeps its state.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn == true)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared whether or not anything changed, so a later CancelEdit no longer removes
				// the row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets a reference to the parent collection that this row belongs to
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{
			// The setter uses an as-cast: any object that is not a TList<Project> is stored as
			// null, with no error.
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<Project>; }
		}
		
		/// <summary>
		/// Notify's the collection that his item has changed
		/// </summary>
		private void HandlePropertyChanged()
		{
			// Notifies the list only when all three hold: events are on, no binding edit is open,
			// and the entity has a parent list.
			if (!this.SuppressEntityEvents && this.inTxn == false && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged( this as Project );
			}
		}

		#endregion



		#region Data Properties

		/// <summary>
		/// Key object, created on first read of EntityId and linked back to this entity.
		/// </summary>
		private ProjectKey _entityId;

		#region EntityId Property	
		[XmlIgnore]
		public virtual ProjectKey EntityId
		{
			get
			{
				// Created on demand, so reading EntityId never returns null.
				if (_entityId == null )
				{
					_entityId = new ProjectKey( this );
				}
				return _entityId;
			}
			set
			{
				// Points the key back at this entity. Null is allowed, and the next read then
				// builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion	

		#region EntityTrackingKey Property	
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				if (this.entityTrackingKey == null)
				{
					// For example, ProjectId 42 gives "Project|42". A new entity read before its
					// id is set caches "Project|0".
					this.entityTrackingKey = new StringBuilder("Project").Append("|").Append( this.ProjectId.ToString()).ToString();
				}
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored and the existing key is kept.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion
		
		#endregion
		

		#region Methods

		#region AcceptChanges

		///<summary>
		///Accepts the changes made to this object.<br/>
		/// - Resets the Original values to reflect the same values as the Current values<br/>
		///</summary>
		public override void AcceptChanges()
		{
			// Runs the base class's handling first, then snapshots. The clone makes later edits to
			// entityData leave the snapshot untouched.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ProjectBase.ProjectEntityData;
		}
		#endregion

		#region CancelChanges
		///<summary>
		///Cancels the changes made to this object since the last <see cref="AcceptChanges"/> was called.<br/>
		/// - All Current Values return the original values.<br/>
		///</summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first, restoring its backup, before the original values
			// are applied.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// entityData keeps its current values when no original values are held, so AcceptChanges
			// must have run before CancelChanges is useful.
			if (this._originalData != null)
			{
				this.entityData = null;
				this.entityData = this._originalData.Clone() as ProjectEntityData;
			}
		}
		#endregion
		
		#region Query Methods

		/// <summary>
		/// Determines if the specified DataColumn has changed since it was loaded from the database
		/// or since AcceptChanges was called. 
		/// </summary>
		/// <param name="column">The ProjectColumn to test</param>
		/// <returns>True if the property has changed; otherwise false.</returns>
		public bool IsPropertyChanged( ProjectColumn column )
		{
			// With no original values held, the current values stand as the originals. Otherwise
			// each case reads _originalData directly.
			if (this._originalData == null)
				return false;
			// Compares one column against the AcceptChanges snapshot. For example, after
			// AcceptChanges with Name "A", setting "B" makes Name report true, and setting "A"
			// again makes it report false, even though the row stays Changed.
			switch( column )
			{
				case ProjectColumn.ProjectId:
					return !(this.entityData.ProjectId == this._originalData.ProjectId);
				case ProjectColumn.BusinessId:
					return this.entityData.BusinessId != this._originalData.BusinessId;
				case ProjectColumn.Name:
					return this.entityData.Name != this._originalData.Name;
				case ProjectColumn.Prefix:
					return this.entityData.Prefix != this._originalData.Prefix;
				case ProjectColumn.Description:
					return this.entityData.Description != this._originalData.Description;
				case ProjectColumn.ProjectManager:
					return this.entityData.ProjectManager != this._originalData.ProjectManager;
				case ProjectColumn.Customer:
					return this.entityData.Customer != this._originalData.Customer;
				case ProjectColumn.Priority:
					return this.entityData.Priority != this._originalData.Priority;
				case ProjectColumn.Budget:
					return this.entityData.Budget != this._originalData.Budget;
				case ProjectColumn.ScheduleFrom:
					return this.entityData.ScheduleFrom != this._originalData.ScheduleFrom;
				case ProjectColumn.StartDate:
					return this.entityData.StartDate != this._originalData.StartDate;
				case ProjectColumn.FinishDate:
					return this.entityData.FinishDate != this._originalData.FinishDate;
				case ProjectColumn.UserRead:
					return !(this.entityData.UserRead == this._originalData.UserRead);
				case ProjectColumn.UserModify:
					return !(this.entityData.UserModify == this._originalData.UserModify);
				case ProjectColumn.UserLevel:
					return !(this.entityData.UserLevel == this._originalData.UserLevel);
				case ProjectColumn.UserAssign:
					return !(this.entityData.UserAssign == this._originalData.UserAssign);
				case ProjectColumn.IsActive:
					return !(this.entityData.IsActive == this._originalData.IsActive);
				case ProjectColumn.DefaultCalendarId:
					return this.entityData.DefaultCalendarId != this._originalData.DefaultCalendarId;
				case ProjectColumn.WbsMask:
					return this.entityData.WbsMask != this._originalData.WbsMask;
				case ProjectColumn.StandardRate:
					return this.entityData.StandardRate != this._originalData.StandardRate;
				case ProjectColumn.StartDateEntered:
					return this.entityData.StartDateEntered != this._originalData.StartDateEntered;
				case ProjectColumn.FinishDateEntered:
					return this.entityData.FinishDateEntered != this._originalData.FinishDateEntered;
				case ProjectColumn.StartDatePlanned:
					return this.entityData.StartDatePlanned != this._originalData.StartDatePlanned;
				case ProjectColumn.FinishDatePlanned:
					return this.entityData.FinishDatePlanned != this._originalData.FinishDatePlanned;
				case ProjectColumn.StartDateActual:
					return this.entityData.StartDateActual != this._originalData.StartDateActual;
				case ProjectColumn.FinishDateActual:
					return this.entityData.FinishDateActual != this._originalData.FinishDateActual;
				case ProjectColumn.ShortName:
					return this.entityData.ShortName != this._originalData.ShortName;
				case ProjectColumn.MajorFormat:
					return !(this.entityData.MajorFormat == this._originalData.MajorFormat);
				case ProjectColumn.MajorScale:
					return !(this.entityData.MajorScale == this._originalData.MajorScale);
				case ProjectColumn.MinorFormat:
					return !(this.entityData.MinorFormat == this._originalData.MinorFormat);
				case ProjectColumn.MinorScale:
					return !(this.entityData.MinorScale == this._originalData.MinorScale);
				case ProjectColumn.MinutesPerDay:
					return !(this.entityData.MinutesPerDay == this._originalData.MinutesPerDay);
				// A column not listed here reports false.
				default:
					return false;
			}//switch
		}
		
		// Compares the current values to the original values and returns true if one or more
		// of the properties differ.
		public bool HasDataChanged()
		{
		
			// Short-circuit OR: once one column differs, the remaining comparisons are not
			// evaluated. Child lists and related objects are not checked.
			bool _changed = false;
			if (this._originalData == null)
				return _changed;
			_changed = _changed || !(this.entityData.ProjectId == this._originalData.ProjectId); 
			_changed = _changed || this.entityData.BusinessId != this._originalData.BusinessId; 
			_changed = _changed || this.entityData.Name != this._originalData.Name; 
			_changed = _changed || this.entityData.Prefix != this._originalData.Prefix; 
			_changed = _changed || this.entityData.Description != this._originalData.Description; 
			_changed = _changed || this.entityData.ProjectManager != this._originalData.ProjectManager; 
			_changed = _changed || this.entityData.Customer != this._originalData.Customer; 
			_changed = _changed || this.entityData.Priority != this._originalData.Priority; 
			_changed = _changed || this.entityData.Budget != this._originalData.Budget; 
			_changed = _changed || this.entityData.ScheduleFrom != this._originalData.ScheduleFrom; 
			_changed = _changed || this.entityData.StartDate != this._originalData.StartDate; 
			_changed = _changed || this.entityData.FinishDate != this._originalData.FinishDate; 
			_changed = _changed || !(this.entityData.UserRead == this._originalData.UserRead); 
			_changed = _changed || !(this.entityData.UserModify == this._originalData.UserModify); 
			_changed = _changed || !(this.entityData.UserLevel == this._originalData.UserLevel); 
			_changed = _changed || !(this.entityData.UserAssign == this._originalData.UserAssign); 
			_changed = _changed || !(this.entityData.IsActive == this._originalData.IsActive); 
			_changed = _changed || this.entityData.DefaultCalendarId != this._originalData.DefaultCalendarId; 
			_changed = _changed || this.entityData.WbsMask != this._originalData.WbsMask; 
			_changed = _changed || this.entityData.StandardRate != this._originalData.StandardRate; 
			_changed = _changed || this.entityData.StartDateEntered != this._originalData.StartDateEntered; 
			_changed = _changed || this.entityData.FinishDateEntered != this._originalData.FinishDateEntered; 
			_changed = _changed || this.entityData.StartDatePlanned != this._originalData.StartDatePlanned; 
			_changed = _changed || this.entityData.FinishDatePlanned != this._originalData.FinishDatePlanned; 
			_changed = _changed || this.entityData.StartDateActual != this._originalData.StartDateActual; 
			_changed = _changed || this.entityData.FinishDateActual != this._originalData.FinishDateActual; 
			_changed = _changed || this.entityData.ShortName != this._originalData.ShortName; 
			_changed = _changed || !(this.entityData.MajorFormat == this._originalData.MajorFormat); 
			_changed = _changed || !(this.entityData.MajorScale == this._originalData.MajorScale); 
			_changed = _changed || !(this.entityData.MinorFormat == this._originalData.MinorFormat); 
			_changed = _changed || !(this.entityData.MinorScale == this._originalData.MinorScale); 
			_changed = _changed || !(this.entityData.MinutesPerDay == this._originalData.MinutesPerDay); 
			return _changed;
		}
		
		#endregion

		#region GetOriginalEntity

		///<summary>		
		///Returns the record with the values that were originally loaded,
		///or a copy of this record if no original values are held.
		///</summary>
		public Project GetOriginalEntity()
		{		
			// When a snapshot exists, the result is a new entity built from it rather than this
			// instance.
			if (this._originalData != null)
			{
				// ProjectId is not among CreateProject's parameters, so the rebuilt entity has
				// ProjectId 0. Its child lists start empty and its related objects unset.
				return CreateProject(this._originalData.BusinessId, this._originalData.Name, this._originalData.Prefix, this._originalData.Description, this._originalData.ProjectManager, this._originalData.Customer, this._originalData.Priority, this._originalData.Budget, this._originalData.ScheduleFrom, this._originalData.StartDate, this._originalData.FinishDate, this._originalData.UserRead, this._originalData.UserModify, this._originalData.UserLevel, this._originalData.UserAssign, this._originalData.IsActive, this._originalData.DefaultCalendarId, this._originalData.WbsMask, this._originalData.StandardRate, this._originalData.StartDateEntered, this._originalData.FinishDateEntered, this._originalData.StartDatePlanned, this._originalData.FinishDatePlanned, this._originalData.StartDateActual, this._originalData.FinishDateActual, this._originalData.ShortName, this._originalData.MajorFormat, this._originalData.MajorScale, this._originalData.MinorFormat, this._originalData.MinorScale, this._originalData.MinutesPerDay);
			}
			else
			{
				// With no snapshot, the result is a full Copy of the current values, child lists
				// included.
				return (Project) this.Clone();
			}
		}
		#endregion GetOriginalEntity
		#region Object Overrides

		/// <summary>
		/// Determines if the object supplied if value equl to this instance.
		/// </summary>
		/// <param name="Object1">The System.Object to test.</param>
		/// <returns>true if Object1 value is equal to this instance; otherwise, false</returns>
		public override bool Equals(System.Object Object1)
		{
			// DBNull, null and any object that is not a ProjectBase give false. Everything else
			// goes through ValueEquals.
			return (!(Object1 is System.DBNull || Object1 == null) && (Object1 is ProjectBase) && ProjectBase.ValueEquals( this, (ProjectBase) Object1));
		}
		
		/// <summary>
		/// Gets a hash code for the instance.
		/// </summary>
		/// <returns>
		/// A hash code for the current ProjectBase.
		/// </returns>
		public override int GetHashCode()
		{
			// XORs one hash per column. Null strings and null nullables hash as an empty string,
			// and set nullables hash through their ToString text. Int32 hashes are the value
			// itself, so for example MajorFormat 3 and MinorFormat 3 cancel to 0 in the XOR. Any
			// edit can change the result, which matters while the entity is a Hashtable key, as in
			// Copy.
			return ProjectId.GetHashCode() ^ BusinessId.GetHashCode() ^ (Name == null ? string.Empty : Name).GetHashCode() ^ (Prefix == null ? string.Empty : Prefix.ToString()).GetHashCode() ^ (Description == null ? string.Empty : Description.ToString()).GetHashCode() ^ (ProjectManager == null ? string.Empty : ProjectManager).GetHashCode() ^ (Customer == null ? string.Empty : Customer.ToString()).GetHashCode() ^ (!Priority.HasValue ? string.Empty : Priority.ToString()).GetHashCode() ^ (!Budget.HasValue ? string.Empty : Budget.ToString()).GetHashCode() ^ (!ScheduleFrom.HasValue ? string.Empty : ScheduleFrom.ToString()).GetHashCode() ^ (!StartDate.HasValue ? string.Empty : StartDate.ToString()).GetHashCode() ^ (!FinishDate.HasValue ? string.Empty : FinishDate.ToString()).GetHashCode() ^ UserRead.GetHashCode() ^ UserModify.GetHashCode() ^ UserLevel.GetHashCode() ^ UserAssign.GetHashCode() ^ IsActive.GetHashCode() ^ (!DefaultCalendarId.HasValue ? string.Empty : DefaultCalendarId.ToString()).GetHashCode() ^ (WbsMask == null ? string.Empty : WbsMask.ToString()).GetHashCode() ^ StandardRate.GetHashCode() ^ (!StartDateEntered.HasValue ? string.Empty : StartDateEntered.ToString()).GetHashCode() ^ (!FinishDateEntered.HasValue ? string.Empty : FinishDateEntered.ToString()).GetHashCode() ^ (!StartDatePlanned.HasValue ? string.Empty : StartDatePlanned.ToString()).GetHashCode() ^ (!FinishDatePlanned.HasValue ? string.Empty : FinishDatePlanned.ToString()).GetHashCode() ^ (!StartDateActual.HasValue ? string.Empty : StartDateActual.ToString()).GetHashCode() ^ (!FinishDateActual.HasValue ? string.Empty : FinishDateActual.ToString()).GetHashCode() ^ (ShortName == null ? string.Empty : ShortName).GetHashCode() ^ MajorFormat.GetHashCode() ^ MajorScale.GetHashCode() ^ MinorFormat.GetHashCode() ^ MinorScale.GetHashCode() ^ MinutesPerDay.GetHashCode();
		}
		
		// Recursive value equal method.
		public virtual  bool Equals(ProjectBase toObject)
		{
			// Null gives false. Otherwise the comparison is the same column-by-column check as
			// ValueEquals.
			if( toObject == null )
				return false;
			return ProjectBase.ValueEquals( this, (ProjectBase) toObject);
		}
		
		/// <summary>
		/// Returns a value indicating whether two ProjectBase objects have the same values.
		/// </summary>
		/// <param name="Object1">The first ProjectBase to compare</param>
		/// <param name="Object2">The second ProjectBase to compare</param>
		/// <returns>True if the two ProjectBase have the same value; otherwise false.</returns>
		public static bool ValueEquals(ProjectBase Object1, ProjectBase Object2)
		{
	
			// Two nulls count as equal. One null gives false, and two instances are compared
			// column by column.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			// If one is null, but not both, return false.
			if ((Object1 == null) || (Object2 == null))
			{
				return false;
			}
			// Every column is checked even after a mismatch; only the final flag matters.
			bool equal = true; 
			if(Object1.ProjectId != Object2.ProjectId )
				equal = false; 
			if(Object1.BusinessId != Object2.BusinessId )
				equal = false; 
			if(Object1.Name != Object2.Name )
				equal = false; 

			// For strings, this pair of checks means: both null are equal, exactly one null is
			// unequal, and two set values compare by content.
			if (Object1.Prefix != null && Object2.Prefix != null)
			{
				if (Object1.Prefix != Object2.Prefix)
					equal = false;
			}
			// If one value is null and the other is not.
			else if ((Object1.Prefix == null) ^ (Object2.Prefix == null))
			{
				equal = false;
			}
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description)
					equal = false;
			}
			// If one value is null and the other is not.
			else if ((Object1.Description == null) ^ (Object2.Description == null))
			{
				equal = false;
			}
			if(Object1.ProjectManager != Object2.ProjectManager )
				equal = false; 
			if (Object1.Customer != null && Object2.Customer != null)
			{
				if (Object1.Customer != Object2.Customer)
					equal = false;
			}
			// If one value is null and the other is not.
			else if ((Object1.Customer == null) ^ (Object2.Customer == null))
			{
				equal = false;
			}
			// Nullable columns follow the same pattern through HasValue: both null are equal, one
			// null is unequal.
			if (Object1.Priority.HasValue && Object2.Priority.HasValue)
			{
				if(Object1.Priority != Object2.Priority)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.Priority.HasValue ) ^ (Object2.Priority.HasValue))
			{
				equal = false;
			}
			// Decimal comparison ignores scale, so Budgets of 10.0 and 10.00 count as equal.
			if (Object1.Budget.HasValue && Object2.Budget.HasValue)
			{
				if(Object1.Budget != Object2.Budget)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.Budget.HasValue ) ^ (Object2.Budget.HasValue))
			{
				equal = false;
			}
			if (Object1.ScheduleFrom.HasValue && Object2.ScheduleFrom.HasValue)
			{
				if(Object1.ScheduleFrom != Object2.ScheduleFrom)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.ScheduleFrom.HasValue ) ^ (Object2.ScheduleFrom.HasValue))
			{
				equal = false;
			}
			if (Object1.StartDate.HasValue && Object2.StartDate.HasValue)
			{
				if(Object1.StartDate != Object2.StartDate)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.StartDate.HasValue ) ^ (Object2.StartDate.HasValue))
			{
				equal = false;
			}
			if (Object1.FinishDate.HasValue && Object2.FinishDate.HasValue)
			{
				if(Object1.FinishDate != Object2.FinishDate)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.FinishDate.HasValue ) ^ (Object2.FinishDate.HasValue))
			{
				equal = false;
			}
			if(Object1.UserRead != Object2.UserRead )
				equal = false; 
			if(Object1.UserModify != Object2.UserModify )
				equal = false; 
			if(Object1.UserLevel != Object2.UserLevel )
				equal = false; 
			if(Object1.UserAssign != Object2.UserAssign )
				equal = false; 
			if(Object1.IsActive != Object2.IsActive )
				equal = false; 
			if (Object1.DefaultCalendarId.HasValue && Object2.DefaultCalendarId.HasValue)
			{
				if(Object1.DefaultCalendarId != Object2.DefaultCalendarId)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.DefaultCalendarId.HasValue ) ^ (Object2.DefaultCalendarId.HasValue))
			{
				equal = false;
			}
			if (Object1.WbsMask != null && Object2.WbsMask != null)
			{
				if (Object1.WbsMask != Object2.WbsMask)
					equal = false;
			}
			// If one value is null and the other is not.
			else if ((Object1.WbsMask == null) ^ (Object2.WbsMask == null))
			{
				equal = false;
			}
			// StandardRate is a plain decimal, so no null handling is needed.
			if(Object1.StandardRate != Object2.StandardRate )
				equal = false; 
			if (Object1.StartDateEntered.HasValue && Object2.StartDateEntered.HasValue)
			{
				if(Object1.StartDateEntered != Object2.StartDateEntered)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.StartDateEntered.HasValue ) ^ (Object2.StartDateEntered.HasValue))
			{
				equal = false;
			}
			if (Object1.FinishDateEntered.HasValue && Object2.FinishDateEntered.HasValue)
			{
				if(Object1.FinishDateEntered != Object2.FinishDateEntered)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.FinishDateEntered.HasValue ) ^ (Object2.FinishDateEntered.HasValue))
			{
				equal = false;
			}
			if (Object1.StartDatePlanned.HasValue && Object2.StartDatePlanned.HasValue)
			{
				if(Object1.StartDatePlanned != Object2.StartDatePlanned)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.StartDatePlanned.HasValue ) ^ (Object2.StartDatePlanned.HasValue))
			{
				equal = false;
			}
			if (Object1.FinishDatePlanned.HasValue && Object2.FinishDatePlanned.HasValue)
			{
				if(Object1.FinishDatePlanned != Object2.FinishDatePlanned)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.FinishDatePlanned.HasValue ) ^ (Object2.FinishDatePlanned.HasValue))
			{
				equal = false;
			}
			if (Object1.StartDateActual.HasValue && Object2.StartDateActual.HasValue)
			{
				if(Object1.StartDateActual != Object2.StartDateActual)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.StartDateActual.HasValue ) ^ (Object2.StartDateActual.HasValue))
			{
				equal = false;
			}
			if (Object1.FinishDateActual.HasValue && Object2.FinishDateActual.HasValue)
			{
				if(Object1.FinishDateActual != Object2.FinishDateActual)
					equal = false; 
			}
			// If one value is null and the other is not.
			else if ((Object1.FinishDateActual.HasValue ) ^ (Object2.FinishDateActual.HasValue))
			{
				equal = false;
			}
			// Plain string != already treats two nulls as equal, so ShortName needs no separate
			// null branch.
			if(Object1.ShortName != Object2.ShortName )
				equal = false; 
			if(Object1.MajorFormat != Object2.MajorFormat )
				equal = false; 
			if(Object1.MajorScale != Object2.MajorScale )
				equal = false; 
			if(Object1.MinorFormat != Object2.MinorFormat )
				equal = false; 
			if(Object1.MinorScale != Object2.MinorScale )
				equal = false; 
			if(Object1.MinutesPerDay != Object2.MinutesPerDay )
				equal = false; 
			// Only columns take part. Child lists, related objects and EntityState are not
			// compared.
			return equal;
		}
	

		#endregion

		
		#endregion
		
		#region Data Events
		/// <summary>
		/// Handler type for CancelAddNew; it receives the entity and empty event arguments.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender,System.EventArgs e);
		[field:NonSerialized] 
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless events are suppressed. The delegate is copied to a local so
		/// that a handler removed between the null check and the call cannot cause a null
		/// invocation.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Site for the IComponent contract; it is only stored and returned here.
		/// </summary>
		private System.ComponentModel.ISite _site;
		[NonSerialized]
		EventHandler disposedHandler;

		/// <summary>
		/// Kept out of XML and SOAP output and hidden from property grids.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{			
			get { return _site; }
			set	{ _site = value; }
		}
		
		/// <summary>
		/// Explicit accessors store subscribers in the NonSerialized field through Delegate.Combine
		/// and Delegate.Remove. Removing a handler that was never added leaves the list as it was.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				disposedHandler = (EventHandler)Delegate.Combine(disposedHandler, value);
			}

			remove
			{
				disposedHandler = (EventHandler)Delegate.Remove(disposedHandler, value);
			}
		} 
			
		/// <summary>
		/// Detaches from the parent list first, so nothing after this notifies it. It then raises
		/// Disposed and suppresses finalization.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// With disposing false nothing happens; with true, any Disposed subscribers are called
		/// once with empty arguments.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = disposedHandler;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion 		
		
		#region On Column Changed / Changing

		///<summary>
		///Fires the <see cref="ColumnChanging"/> event for the specified ProjectColumn.
		///</summary>
		///<param name="column">The ProjectColumn to fire the OnColumnChanging event for.</param>
		public virtual void OnColumnChanging(ProjectColumn column)
		{
			// Convenience overload that passes null as the value.
			OnColumnChanging(column, null);
		}
		///<summary>
		///Fires the <see cref="ColumnChanged"/> event for the specified ProjectColumn.
		///</summary>
		///<param name="column">The ProjectColumn to fire the OnColumnChanged event for.</param>
		public virtual void OnColumnChanged(ProjectColumn column)
		{
			// Convenience overload that passes null as the value.
			OnColumnChanged(column, null);
		}
		///<summary>
		///Fires the <see cref="ColumnChanging"/> event for the specified ProjectColumn with the specified value.
		///</summary>
		///<param name="column">The ProjectColumn to fire the OnColumnChanging event for.</param>
		///<param name="value">The value passed with the event.</param>
		public virtual void OnColumnChanging(ProjectColumn column, object value)
		{
			// Stop tracking changed entities when change tracking is off.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// Added entities are never stopped here. The key passed is the cached field, which
				// EntityTrackingKey fills on first read.
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			// Fire the event.
			if (!this.SuppressEntityEvents)
			{
				ProjectEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					// Handlers receive the column and the value passed by the caller. For setters,
					// that is the value before the assignment.
					handler(this, new ProjectEventArgs(column, value));
				}
			}
		}
		///<summary>
		///Fires the <see cref="ColumnChanged"/> event for the specified ProjectColumn with the specified value.
		///</summary>
		///<param name="column">The ProjectColumn to fire the OnColumnChanged event for.</param>
		///<param name="value">The value passed with the event.</param>
		public virtual void OnColumnChanged(ProjectColumn column, object value)
		{
			// Fire the event.
			if (!this.SuppressEntityEvents)
			{
				ProjectEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					// The setter has already stored the new value by now, so handlers reading the
					// property see it.
					handler(this, new ProjectEventArgs(column, value));
				}
				// Sits inside the suppression check, so Copy and other suppressed runs never
				// notify the parent list.
				HandlePropertyChanged();	
			}
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// Creates and returns a human readable string that reprsents this entity. 
		/// This method is helpful for testing purposes and debugging.
		/// </summary>
		public override string ToString()
		{
			// Index 32 is Environment.NewLine and 33 is the runtime type. The output therefore
			// starts with the type name, then one line per column, e.g. "- ProjectId: 42", with
			// nulls shown as empty text. InvariantCulture applies only where the format call
			// itself converts a value. Nullables converted beforehand with ToString() use the
			// current culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{33}{32}- ProjectId: {0}{32}- BusinessId: {1}{32}- Name: {2}{32}- Prefix: {3}{32}- Description: {4}{32}- ProjectManager: {5}{32}- Customer: {6}{32}- Priority: {7}{32}- Budget: {8}{32}- ScheduleFrom: {9}{32}- StartDate: {10}{32}- FinishDate: {11}{32}- UserRead: {12}{32}- UserModify: {13}{32}- UserLevel: {14}{32}- UserAssign: {15}{32}- IsActive: {16}{32}- DefaultCalendarId: {17}{32}- WbsMask: {18}{32}- StandardRate: {19}{32}- StartDateEntered: {20}{32}- FinishDateEntered: {21}{32}- StartDatePlanned: {22}{32}- FinishDatePlanned: {23}{32}- StartDateActual: {24}{32}- FinishDateActual: {25}{32}- ShortName: {26}{32}- MajorFormat: {27}{32}- MajorScale: {28}{32}- MinorFormat: {29}{32}- MinorScale: {30}{32}- MinutesPerDay: {31}{32}", 
				ProjectId, 
				BusinessId, 
				Name, 
				(Prefix == null ? string.Empty : Prefix.ToString()), 
				(Description == null ? string.Empty : Description.ToString()), 
				ProjectManager, 
				(Customer == null ? string.Empty : Customer.ToString()), 
				(!Priority.HasValue ? string.Empty : Priority.ToString()), 
				(!Budget.HasValue ? string.Empty : Budget.ToString()), 
				(!ScheduleFrom.HasValue ? string.Empty : ScheduleFrom.ToString()), 
				(!StartDate.HasValue ? string.Empty : StartDate.ToString()), 
				(!FinishDate.HasValue ? string.Empty : FinishDate.ToString()), 
				UserRead, 
				UserModify, 
				UserLevel, 
				UserAssign, 
				IsActive, 
				(!DefaultCalendarId.HasValue ? string.Empty : DefaultCalendarId.ToString()), 
				(WbsMask == null ? string.Empty : WbsMask.ToString()), 
				StandardRate, 
				(!StartDateEntered.HasValue ? string.Empty : StartDateEntered.ToString()), 
				(!FinishDateEntered.HasValue ? string.Empty : FinishDateEntered.ToString()), 
				(!StartDatePlanned.HasValue ? string.Empty : StartDatePlanned.ToString()), 
				(!FinishDatePlanned.HasValue ? string.Empty : FinishDatePlanned.ToString()), 
				(!StartDateActual.HasValue ? string.Empty : StartDateActual.ToString()), 
				(!FinishDateActual.HasValue ? string.Empty : FinishDateActual.ToString()), 
				ShortName, 
				MajorFormat, 
				MajorScale, 
				MinorFormat, 
				MinorScale, 
				MinutesPerDay,
				Environment.NewLine, GetType());
		}
		#endregion
	}//End of class
	

}//End of namespace
