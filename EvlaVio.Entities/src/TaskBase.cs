/*
 * Defines the abstract base for one task row. Its column values live in a nested TaskEntityData
 * object, and each column setter skips a value equal to the current one, raises ColumnChanging,
 * writes the field, moves the state from Unchanged to Changed, raises ColumnChanged and
 * PropertyChanged, and then notifies the parent TList. Three TaskEntityData references hold the
 * state: the live data, a snapshot taken by AcceptChanges, and a backup taken by BeginEdit.
 * IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges read the snapshot, while
 * CancelEdit restores the backup. Copy walks related entities and child lists with one shared
 * dictionary, so each object in the graph is copied once. Equality, hashing and ToString use the
 * column values only.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a Task.
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class TaskBase : EntityBase, IComponent, IEditableObject, INotifyPropertyChanged, IEntityId<TaskKey>, ICloneable, System.IComparable, IDisposable, ICloneableEx, IEntity, ITask
	{
		/// <summary>
		/// Holds the object's properties.
		/// </summary>
		private TaskBase.TaskEntityData entityData;
		
		/// <summary>
		/// Holds the object's original properties.
		/// </summary>
		private TaskBase.TaskEntityData _originalData;
		
		/// <summary>
		/// Holds the object's backup properties.
		/// </summary>
		private TaskBase.TaskEntityData backupData = null;

		/// <summary>
		/// Holds the object tracking key.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Holds a reference to the parent collection.
		/// </summary>
		[NonSerialized]
		private TList<Task> parentCollection;
		
		/// <summary>
		/// True from IEditableObject.BeginEdit until the matching EndEdit or CancelEdit. While it
		/// is set, further BeginEdit calls keep the first backup, and EntityChanged holds back
		/// parent-collection notifications.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Occurs when the value for a particular Column on this object changes.
		/// </summary>
		[NonSerialized]
		TaskEventHandler eventChanging;

		/// <summary>
		/// Occurs after the value for a particular Column on this object has changed.
		/// </summary>
		[NonSerialized]
		TaskEventHandler eventChanged;
		
		/// <summary>
		/// Occurs when a new item is being added to a Collection property.
		/// </summary>
		[NonSerialized]
		CancelAddNewEventHandler eventAddNew;
		
		/// <summary>
		/// Specifies the DataSourceComponent associated with this object.		
		/// </summary>
		private ISite _site = null;

		/// <summary>
		/// Occurs after the Dispose method is called explicitly by the consumer of this object.
		/// </summary>
		[NonSerialized]
		private EventHandler eventDisposed;

		/// <summary>
		/// The primary key values for this table.
		/// </summary>
		private TaskKey _entityId = null;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBase"></see> class.
		/// </summary>
		public TaskBase()
		{
			// The new data object starts with its field defaults. OutlineNumber and Name are empty
			// strings, Start and Finish are DateTime.MinValue, and every nullable column is null.
			this.entityData = new TaskBase.TaskEntityData();
			// No edit is open on a new object, so CancelEdit has no backup to restore until
			// BeginEdit runs.
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TaskBase"></see> class.
		/// </summary>
		public TaskBase(int _projectId, int _id, string _wbs, string _outlineNumber, int _outlineLevel, bool _isSummary, string _name, string _description, int? _work, int? _duration, System.DateTime _start, System.DateTime _finish, decimal? _cost, int? _actualWork, int? _actualDuration, System.DateTime? _actualStart, System.DateTime? _actualFinish, decimal? _actualCost, bool _isAlert, bool _isMilestone, byte? _constraintType, System.DateTime? _constraintDate, int? _priority, byte? _percentComplete, byte? _type, bool _isLock, int? _riskId, int? _issueId, int? _changeId, string _notes, bool _hasTimesheet, int? _color)
		{
			// The values below go through the public setters rather than straight into entityData,
			// so each one passes the same equality check and change events as a later edit. An
			// argument equal to the field default, such as 0 for ProjectId or false for a flag, is
			// skipped by that check and raises nothing.
			this.entityData = new TaskBase.TaskEntityData();
			backupData = null;
			
			// TaskId is not among the constructor arguments, so it keeps its default of 0 until it
			// is set separately.
			this.ProjectId = _projectId;
			this.Id = _id;
			this.Wbs = _wbs;
			this.OutlineNumber = _outlineNumber;
			this.OutlineLevel = _outlineLevel;
			this.IsSummary = _isSummary;
			this.Name = _name;
			this.Description = _description;
			this.Work = _work;
			this.Duration = _duration;
			this.Start = _start;
			this.Finish = _finish;
			this.Cost = _cost;
			this.ActualWork = _actualWork;
			this.ActualDuration = _actualDuration;
			this.ActualStart = _actualStart;
			this.ActualFinish = _actualFinish;
			this.ActualCost = _actualCost;
			this.IsAlert = _isAlert;
			this.IsMilestone = _isMilestone;
			this.ConstraintType = _constraintType;
			this.ConstraintDate = _constraintDate;
			this.Priority = _priority;
			this.PercentComplete = _percentComplete;
			this.Type = _type;
			this.IsLock = _isLock;
			this.RiskId = _riskId;
			this.IssueId = _issueId;
			this.ChangeId = _changeId;
			this.Notes = _notes;
			this.HasTimesheet = _hasTimesheet;
			this.Color = _color;
		}

		#endregion Constructors

		#region Events

		/// <summary>
		/// Occurs when the value for a particular Column on this object changes.
		/// </summary>
		public event TaskEventHandler ColumnChanging
		{
			// Subscribers are added without a lock. The loop reads the current delegate, builds a
			// combined copy, and installs it with Interlocked.CompareExchange only if the field
			// still holds the delegate it read. If another thread changed the field in the
			// meantime, CompareExchange returns that newer delegate, the loop test fails, and the
			// next pass combines onto it, so no subscription is lost.
			add
			{
				TaskEventHandler handler = this.eventChanging;
				TaskEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					TaskEventHandler newHandler = (TaskEventHandler)Delegate.Combine(prevHandler, value);
					// Example: this thread reads A and builds A+B, but another thread installs A+C
					// first. CompareExchange then returns A+C, which differs from A, so the loop
					// repeats and the next pass builds A+C+B.
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventChanging, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
			// Removal uses the same retry loop. Delegate.Remove drops the last matching entry and
			// returns null once no subscribers remain, and OnColumnChanging treats a null delegate
			// as having no handlers.
			remove
			{
				TaskEventHandler handler = this.eventChanging;
				TaskEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					TaskEventHandler newHandler = (TaskEventHandler)Delegate.Remove(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventChanging, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
		}

		/// <summary>
		/// Occurs after the value for a particular Column on this object has changed.
		/// </summary>
		public event TaskEventHandler ColumnChanged
		{
			// ColumnChanged uses the same compare-and-swap loop as ColumnChanging, but works on
			// the eventChanged field, so the two subscriber lists are independent.
			add
			{
				TaskEventHandler handler = this.eventChanged;
				TaskEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					TaskEventHandler newHandler = (TaskEventHandler)Delegate.Combine(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventChanged, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
			// Removing a handler that was never added leaves the list as it was. The swap still
			// succeeds on the first pass unless another thread changes the field at the same
			// moment.
			remove
			{
				TaskEventHandler handler = this.eventChanged;
				TaskEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					TaskEventHandler newHandler = (TaskEventHandler)Delegate.Remove(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventChanged, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
		}
		
		#endregion Events
		
		#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="Task"/> instance.
		/// </summary>
		/// <returns>A new <see cref="Task"/> instance.</returns>
		public static Task CreateTask(int _projectId, int _id, string _wbs, string _outlineNumber, int _outlineLevel, bool _isSummary, string _name, string _description, int? _work, int? _duration, System.DateTime _start, System.DateTime _finish, decimal? _cost, int? _actualWork, int? _actualDuration, System.DateTime? _actualStart, System.DateTime? _actualFinish, decimal? _actualCost, bool _isAlert, bool _isMilestone, byte? _constraintType, System.DateTime? _constraintDate, int? _priority, byte? _percentComplete, byte? _type, bool _isLock, int? _riskId, int? _issueId, int? _changeId, string _notes, bool _hasTimesheet, int? _color)
		{
			// Builds the object as the concrete Task type and fills it through its property
			// setters, so the result goes through the same change path as any edit. TaskId has no
			// parameter here and stays at 0 from TaskEntityData.
			Task newTask = new Task();
			newTask.ProjectId = _projectId;
			newTask.Id = _id;
			newTask.Wbs = _wbs;
			newTask.OutlineNumber = _outlineNumber;
			newTask.OutlineLevel = _outlineLevel;
			newTask.IsSummary = _isSummary;
			newTask.Name = _name;
			newTask.Description = _description;
			newTask.Work = _work;
			newTask.Duration = _duration;
			newTask.Start = _start;
			newTask.Finish = _finish;
			newTask.Cost = _cost;
			newTask.ActualWork = _actualWork;
			newTask.ActualDuration = _actualDuration;
			newTask.ActualStart = _actualStart;
			newTask.ActualFinish = _actualFinish;
			newTask.ActualCost = _actualCost;
			newTask.IsAlert = _isAlert;
			newTask.IsMilestone = _isMilestone;
			newTask.ConstraintType = _constraintType;
			newTask.ConstraintDate = _constraintDate;
			newTask.Priority = _priority;
			newTask.PercentComplete = _percentComplete;
			newTask.Type = _type;
			newTask.IsLock = _isLock;
			newTask.RiskId = _riskId;
			newTask.IssueId = _issueId;
			newTask.ChangeId = _changeId;
			newTask.Notes = _notes;
			newTask.HasTimesheet = _hasTimesheet;
			newTask.Color = _color;
			return newTask;
		}

		#endregion Factory Methods

		#region Properties
		
		/// <summary>
		/// DataObjectField(true, true, false) marks TaskId as the primary key, an identity column
		/// and not nullable. Data-binding designers read these flags from the attribute.
		/// </summary>
		[ReadOnly(false)]
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		[DataObjectField(true, true, false)]
		public virtual System.Int32 TaskId
		{
			get { return entityData.TaskId; }
			set
			{
				// Writing the current value again returns here with no events and no state change,
				// so repeated assignments from a bound control do not mark the row as changed.
				// Every column setter below starts with the same check.
				if (entityData.TaskId == value)
					return;
				
				// The changing event gets the old value because it is read before the field is
				// overwritten. The changed event below gets the new value.
				OnColumnChanging(TaskColumn.TaskId, this.entityData.TaskId);
				this.entityData.TaskId = value;
				// TaskId is the only column copied into the key object. The EntityId getter
				// creates that key on first use, so this line also creates it if it did not exist
				// yet.
				this.EntityId.TaskId = value;

				// Only Unchanged moves to Changed. An entity in Added or any other state keeps
				// that state, so a new row still counts as an insert after it is edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// This is raised after the state change, so ColumnChanged handlers already see the
				// entity as Changed. OnColumnChanged also passes the entity on to its parent
				// collection.
				OnColumnChanged(TaskColumn.TaskId, this.entityData.TaskId);
				OnPropertyChanged("TaskId");
			}
		}
		
		/// <summary>
		/// ProjectId is a required int with no identity flag. Because the equality check runs
		/// first, setting 0 on a fresh task raises no events.
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		public virtual System.Int32 ProjectId
		{
			get { return entityData.ProjectId; }
			set
			{
				if (entityData.ProjectId == value)
					return;
				
				OnColumnChanging(TaskColumn.ProjectId, this.entityData.ProjectId);
				this.entityData.ProjectId = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ProjectId, this.entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
		
		/// <summary>
		/// Id is an integer column separate from the TaskId key. TableColumns spells its database
		/// name "ID".
		/// </summary>
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		public virtual System.Int32 Id
		{
			get { return entityData.Id; }
			set
			{
				if (entityData.Id == value)
					return;
				
				OnColumnChanging(TaskColumn.Id, this.entityData.Id);
				this.entityData.Id = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Id, this.entityData.Id);
				OnPropertyChanged("Id");
			}
		}
		
		/// <summary>
		/// A unique code (work breakdown structure) used to represent a task's position within the hierarchical structure of the project.
		/// </summary>
		[BindableAttribute(true)]
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"A unique code (work breakdown structure) used to represent a task's position within the hierarchical structure of the project.")]
		[DataObjectField(false, false, true, 255)]
		public virtual System.String Wbs
		{
			// Wbs is nullable and holds up to 255 characters, which matches its StringMaxLength
			// rule in AddValidationRules. XmlElement(IsNullable = true) makes XmlSerializer write
			// a null as an explicit nil element instead of leaving the element out.
			get { return entityData.Wbs; }
			set
			{
				// String equality compares contents, so a different string instance with the same
				// characters does not count as a change. Null and the empty string are different
				// values here.
				if (entityData.Wbs == value)
					return;
				
				OnColumnChanging(TaskColumn.Wbs, this.entityData.Wbs);
				this.entityData.Wbs = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Wbs, this.entityData.Wbs);
				OnPropertyChanged("Wbs");
			}
		}
		
		/// <summary>
		/// Indicates the exact position of a task in the outline. For example, '7.2' indicates that a task is the second subtask under the seventh top-level summary task.
		/// </summary>
		[DataObjectField(false, false, false, 255)]
		[BindableAttribute(true)]
		[DescriptionAttribute(@"Indicates the exact position of a task in the outline. For example, '7.2' indicates that a task is the second subtask under the seventh top-level summary task.")]
		public virtual System.String OutlineNumber
		{
			// OutlineNumber is not nullable and holds up to 255 characters. The setter itself
			// accepts null; only the NotNull and StringMaxLength validation rules report it.
			get { return entityData.OutlineNumber; }
			set
			{
				if (entityData.OutlineNumber == value)
					return;
				
				OnColumnChanging(TaskColumn.OutlineNumber, this.entityData.OutlineNumber);
				this.entityData.OutlineNumber = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.OutlineNumber, this.entityData.OutlineNumber);
				OnPropertyChanged("OutlineNumber");
			}
		}
		
		/// <summary>
		/// The number that indicates the level of a task in the project outline hierarchy.
		/// </summary>
		[DataObjectField(false, false, false)]
		[BindableAttribute(true)]
		[DescriptionAttribute(@"The number that indicates the level of a task in the project outline hierarchy.")]
		public virtual System.Int32 OutlineLevel
		{
			// OutlineLevel is a plain int with no range check, so the setter stores any value,
			// including negative ones.
			get { return entityData.OutlineLevel; }
			set
			{
				if (entityData.OutlineLevel == value)
					return;
				
				OnColumnChanging(TaskColumn.OutlineLevel, this.entityData.OutlineLevel);
				this.entityData.OutlineLevel = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.OutlineLevel, this.entityData.OutlineLevel);
				OnPropertyChanged("OutlineLevel");
			}
		}
		
		/// <summary>
		/// Indicates whether a task is a summary task
		/// </summary>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"Indicates whether a task is a summary task")]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean IsSummary
		{
			// This flag is not nullable, so false is both the starting value and a real stored
			// value; the first write of false to a fresh task raises nothing.
			get { return entityData.IsSummary; }
			set
			{
				if (entityData.IsSummary == value)
					return;
				
				OnColumnChanging(TaskColumn.IsSummary, this.entityData.IsSummary);
				this.entityData.IsSummary = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.IsSummary, this.entityData.IsSummary);
				OnPropertyChanged("IsSummary");
			}
		}
		
		/// <summary>
		/// Name is required and holds up to 255 characters. It has the same NotNull and max-length
		/// rules as OutlineNumber and the same empty-string default in TaskEntityData.
		/// </summary>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		[DataObjectField(false, false, false, 255)]
		public virtual System.String Name
		{
			get { return entityData.Name; }
			set
			{
				if (entityData.Name == value)
					return;
				
				OnColumnChanging(TaskColumn.Name, this.entityData.Name);
				this.entityData.Name = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Name, this.entityData.Name);
				OnPropertyChanged("Name");
			}
		}
		
		/// <summary>
		/// Description is nullable and holds up to 1000 characters. Only the max-length rule checks
		/// it.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 1000)]
		public virtual System.String Description
		{
			get { return entityData.Description; }
			set
			{
				if (entityData.Description == value)
					return;
				
				OnColumnChanging(TaskColumn.Description, this.entityData.Description);
				this.entityData.Description = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Description, this.entityData.Description);
				OnPropertyChanged("Description");
			}
		}
		
		/// <summary>
		/// Int32? uses lifted equality. Null equals null, so clearing an already empty value does
		/// nothing, while null against any number counts as a change and raises both events.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? Work
		{
			get { return entityData.Work; }
			set
			{
				if (entityData.Work == value)
					return;
				
				OnColumnChanging(TaskColumn.Work, this.entityData.Work);
				this.entityData.Work = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Work, this.entityData.Work);
				OnPropertyChanged("Work");
			}
		}
		
		/// <summary>
		/// The total span of active working time. e.g. 3days = 3days x 8hours x 600 (magic number for minutes?) = 14400
		/// </summary>
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"The total span of active working time. e.g. 3days = 3days x 8hours x 600 (magic number for minutes?) = 14400")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? Duration
		{
			// Duration is stored exactly as given; the setter does no unit conversion and no range
			// check.
			get { return entityData.Duration; }
			set
			{
				if (entityData.Duration == value)
					return;
				
				OnColumnChanging(TaskColumn.Duration, this.entityData.Duration);
				this.entityData.Duration = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Duration, this.entityData.Duration);
				OnPropertyChanged("Duration");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		[DataObjectField(false, false, false)]
		public virtual System.DateTime Start
		{
			// DateTime equality compares tick counts only, so two values with the same ticks but a
			// different Kind count as equal and raise no events.
			get { return entityData.Start; }
			set
			{
				if (entityData.Start == value)
					return;
				
				OnColumnChanging(TaskColumn.Start, this.entityData.Start);
				this.entityData.Start = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Start, this.entityData.Start);
				OnPropertyChanged("Start");
			}
		}
		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		public virtual System.DateTime Finish
		{
			// Finish is not nullable, and a task whose Finish is never set keeps
			// DateTime.MinValue. The setter does not compare Finish with Start.
			get { return entityData.Finish; }
			set
			{
				if (entityData.Finish == value)
					return;
				
				OnColumnChanging(TaskColumn.Finish, this.entityData.Finish);
				this.entityData.Finish = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Finish, this.entityData.Finish);
				OnPropertyChanged("Finish");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? Cost
		{
			// Decimal? equality compares numeric value, so writing 1.00 over 1.0 counts as no
			// change and is skipped, even though decimal keeps the scale.
			get { return entityData.Cost; }
			set
			{
				if (entityData.Cost == value)
					return;
				
				OnColumnChanging(TaskColumn.Cost, this.entityData.Cost);
				this.entityData.Cost = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Cost, this.entityData.Cost);
				OnPropertyChanged("Cost");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? ActualWork
		{
			// ActualWork is nullable like Work, and null (no recorded value) is a different value
			// from 0.
			get { return entityData.ActualWork; }
			set
			{
				if (entityData.ActualWork == value)
					return;
				
				OnColumnChanging(TaskColumn.ActualWork, this.entityData.ActualWork);
				this.entityData.ActualWork = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ActualWork, this.entityData.ActualWork);
				OnPropertyChanged("ActualWork");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? ActualDuration
		{
			// ActualDuration uses the same nullable compare-then-notify pattern as Duration and
			// has no range check.
			get { return entityData.ActualDuration; }
			set
			{
				if (entityData.ActualDuration == value)
					return;
				
				OnColumnChanging(TaskColumn.ActualDuration, this.entityData.ActualDuration);
				this.entityData.ActualDuration = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ActualDuration, this.entityData.ActualDuration);
				OnPropertyChanged("ActualDuration");
			}
		}
		
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? ActualStart
		{
			// ActualStart is a DateTime?. When both sides have values they compare by ticks, as in
			// Start, and null against a date counts as a change.
			get { return entityData.ActualStart; }
			set
			{
				if (entityData.ActualStart == value)
					return;
				
				OnColumnChanging(TaskColumn.ActualStart, this.entityData.ActualStart);
				this.entityData.ActualStart = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ActualStart, this.entityData.ActualStart);
				OnPropertyChanged("ActualStart");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? ActualFinish
		{
			// ActualFinish is stored independently of ActualStart; the setter does not check their
			// order.
			get { return entityData.ActualFinish; }
			set
			{
				if (entityData.ActualFinish == value)
					return;
				
				OnColumnChanging(TaskColumn.ActualFinish, this.entityData.ActualFinish);
				this.entityData.ActualFinish = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ActualFinish, this.entityData.ActualFinish);
				OnPropertyChanged("ActualFinish");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Decimal? ActualCost
		{
			// ActualCost follows the same decimal rule as Cost, so a change of scale alone, such
			// as 5.0 to 5.00, is not a change.
			get { return entityData.ActualCost; }
			set
			{
				if (entityData.ActualCost == value)
					return;
				
				OnColumnChanging(TaskColumn.ActualCost, this.entityData.ActualCost);
				this.entityData.ActualCost = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ActualCost, this.entityData.ActualCost);
				OnPropertyChanged("ActualCost");
			}
		}
		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean IsAlert
		{
			// IsAlert is a non-nullable flag. This class only stores it and exposes it to binding;
			// nothing here acts on it.
			get { return entityData.IsAlert; }
			set
			{
				if (entityData.IsAlert == value)
					return;
				
				OnColumnChanging(TaskColumn.IsAlert, this.entityData.IsAlert);
				this.entityData.IsAlert = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.IsAlert, this.entityData.IsAlert);
				OnPropertyChanged("IsAlert");
			}
		}
		
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean IsMilestone
		{
			// IsMilestone is stored independently of Duration and the dates; setting it changes no
			// other column.
			get { return entityData.IsMilestone; }
			set
			{
				if (entityData.IsMilestone == value)
					return;
				
				OnColumnChanging(TaskColumn.IsMilestone, this.entityData.IsMilestone);
				this.entityData.IsMilestone = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.IsMilestone, this.entityData.IsMilestone);
				OnPropertyChanged("IsMilestone");
			}
		}
		
		/// <summary>
		/// The constraint on the start or finish date of the task. 0	As soon as possible 1	As late as possible 2	Must start on 3	Must finish on 4	Start no earlier than 5	Start no later than 6	Finish no earlier than 7	Finish no later than
		/// </summary>
		[BindableAttribute(true)]
		[DescriptionAttribute("The constraint on the start or finish date of the task. 0\tAs soon as possible 1\tAs late as possible 2\tMust start on 3\tMust finish on 4\tStart no earlier than 5\tStart no later than 6\tFinish no earlier than 7\tFinish no later than")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		public virtual System.Byte? ConstraintType
		{
			// ConstraintType is a byte? with no range check, so the setter stores null or any
			// value from 0 to 255, not only the codes in the description.
			get { return entityData.ConstraintType; }
			set
			{
				if (entityData.ConstraintType == value)
					return;
				
				OnColumnChanging(TaskColumn.ConstraintType, this.entityData.ConstraintType);
				this.entityData.ConstraintType = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ConstraintType, this.entityData.ConstraintType);
				OnPropertyChanged("ConstraintType");
			}
		}
		
		/// <summary>
		/// Indicates the constrained start or finish date as defined in the task &lt;ConstraintType&gt;. Required unless the constraint type is set to As late as possible or As soon as possible.
		/// </summary>
		[DescriptionAttribute(@"Indicates the constrained start or finish date as defined in the task <ConstraintType>. Required unless the constraint type is set to As late as possible or As soon as possible.")]
		[BindableAttribute(true)]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		public virtual System.DateTime? ConstraintDate
		{
			// ConstraintDate is stored independently of ConstraintType. The setter does not check
			// whether the chosen constraint type needs a date.
			get { return entityData.ConstraintDate; }
			set
			{
				if (entityData.ConstraintDate == value)
					return;
				
				OnColumnChanging(TaskColumn.ConstraintDate, this.entityData.ConstraintDate);
				this.entityData.ConstraintDate = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ConstraintDate, this.entityData.ConstraintDate);
				OnPropertyChanged("ConstraintDate");
			}
		}
		
		/// <summary>
		/// Indicates the level of importance assigned to a task, with 500 being standard priority; the higher the number, the higher the priority.
		/// </summary>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"Indicates the level of importance assigned to a task, with 500 being standard priority; the higher the number, the higher the priority.")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? Priority
		{
			// Priority is an Int32? with no bounds, either in the setter or in AddValidationRules.
			get { return entityData.Priority; }
			set
			{
				if (entityData.Priority == value)
					return;
				
				OnColumnChanging(TaskColumn.Priority, this.entityData.Priority);
				this.entityData.Priority = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Priority, this.entityData.Priority);
				OnPropertyChanged("Priority");
			}
		}
		
		/// <summary>
		/// The percentage of the task duration completed.
		/// </summary>
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"The percentage of the task duration completed.")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Byte? PercentComplete
		{
			// A byte cannot hold values above 255, and nothing here limits PercentComplete to 100.
			get { return entityData.PercentComplete; }
			set
			{
				if (entityData.PercentComplete == value)
					return;
				
				OnColumnChanging(TaskColumn.PercentComplete, this.entityData.PercentComplete);
				this.entityData.PercentComplete = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.PercentComplete, this.entityData.PercentComplete);
				OnPropertyChanged("PercentComplete");
			}
		}
		
		/// <summary>
		/// The type of task: 0	Fixed units 1	Fixed duration 2	Fixed work
		/// </summary>
		[DescriptionAttribute("The type of task: 0\tFixed units 1\tFixed duration 2\tFixed work")]
		[XmlElement(IsNullable = true)]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		public virtual System.Byte? Type
		{
			// Type is a byte? stored as given; the setter does not check it against the listed
			// codes.
			get { return entityData.Type; }
			set
			{
				if (entityData.Type == value)
					return;
				
				OnColumnChanging(TaskColumn.Type, this.entityData.Type);
				this.entityData.Type = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Type, this.entityData.Type);
				OnPropertyChanged("Type");
			}
		}
		
		/// <summary>
		/// his means that the dates and assigned resources are locked for this task and it will not be automatically changed by any process.  So, if this field is checked, then this task is always ignored by leveling or any changes to the schedule.
		/// </summary>
		[BindableAttribute(true)]
		[DescriptionAttribute(@"his means that the dates and assigned resources are locked for this task and it will not be automatically changed by any process.  So, if this field is checked, then this task is always ignored by leveling or any changes to the schedule.")]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean IsLock
		{
			// IsLock is only stored here. No method in this class reads the flag to skip or refuse
			// edits.
			get { return entityData.IsLock; }
			set
			{
				if (entityData.IsLock == value)
					return;
				
				OnColumnChanging(TaskColumn.IsLock, this.entityData.IsLock);
				this.entityData.IsLock = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.IsLock, this.entityData.IsLock);
				OnPropertyChanged("IsLock");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? RiskId
		{
			// Setting RiskId does not touch RiskIdSource, and setting RiskIdSource does not change
			// RiskId. This class keeps the two independent.
			get { return entityData.RiskId; }
			set
			{
				if (entityData.RiskId == value)
					return;
				
				OnColumnChanging(TaskColumn.RiskId, this.entityData.RiskId);
				this.entityData.RiskId = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.RiskId, this.entityData.RiskId);
				OnPropertyChanged("RiskId");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		public virtual System.Int32? IssueId
		{
			// IssueId is independent of IssueIdSource in the same way RiskId is independent of
			// RiskIdSource.
			get { return entityData.IssueId; }
			set
			{
				if (entityData.IssueId == value)
					return;
				
				OnColumnChanging(TaskColumn.IssueId, this.entityData.IssueId);
				this.entityData.IssueId = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.IssueId, this.entityData.IssueId);
				OnPropertyChanged("IssueId");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[BindableAttribute(true)]
		[DescriptionAttribute(@"")]
		[DataObjectField(false, false, true)]
		public virtual System.Int32? ChangeId
		{
			// ChangeId is independent of ChangeIdSource, and a null value clears the link id
			// without clearing the related entity.
			get { return entityData.ChangeId; }
			set
			{
				if (entityData.ChangeId == value)
					return;
				
				OnColumnChanging(TaskColumn.ChangeId, this.entityData.ChangeId);
				this.entityData.ChangeId = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.ChangeId, this.entityData.ChangeId);
				OnPropertyChanged("ChangeId");
			}
		}
		
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 4000)]
		public virtual System.String Notes
		{
			// Notes is nullable and holds up to 4000 characters, as enforced by its max-length
			// rule.
			get { return entityData.Notes; }
			set
			{
				if (entityData.Notes == value)
					return;
				
				OnColumnChanging(TaskColumn.Notes, this.entityData.Notes);
				this.entityData.Notes = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Notes, this.entityData.Notes);
				OnPropertyChanged("Notes");
			}
		}
		
		[DescriptionAttribute(@"")]
		[DataObjectField(false, false, false)]
		[BindableAttribute(true)]
		public virtual System.Boolean HasTimesheet
		{
			// HasTimesheet is a plain flag. It is not derived from TimesheetCollection, and
			// changing that list does not update it.
			get { return entityData.HasTimesheet; }
			set
			{
				if (entityData.HasTimesheet == value)
					return;
				
				OnColumnChanging(TaskColumn.HasTimesheet, this.entityData.HasTimesheet);
				this.entityData.HasTimesheet = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.HasTimesheet, this.entityData.HasTimesheet);
				OnPropertyChanged("HasTimesheet");
			}
		}
		
		[DataObjectField(false, false, true)]
		[BindableAttribute(true)]
		[XmlElement(IsNullable = true)]
		[DescriptionAttribute(@"")]
		public virtual System.Int32? Color
		{
			// Color is an Int32? stored as given; no format or range is applied here.
			get { return entityData.Color; }
			set
			{
				if (entityData.Color == value)
					return;
				
				OnColumnChanging(TaskColumn.Color, this.entityData.Color);
				this.entityData.Color = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(TaskColumn.Color, this.entityData.Color);
				OnPropertyChanged("Color");
			}
		}
		
		/// <summary>
		/// The related-entity lists are plain pass-throughs to entityData. Setting one raises no
		/// column events and leaves EntityState alone. They belong to whichever TaskEntityData is
		/// current, so when CancelEdit or CancelChanges replaces entityData, what these properties
		/// return is replaced too.
		/// </summary>
		[XmlIgnore]
		[BindableAttribute(true)]
		public virtual TList<Resource> ResourceIdResourceCollection_From_Assignment
		{
			// This getter never returns null, because TaskEntityData creates an empty list on
			// first read.
			get { return entityData.ResourceIdResourceCollection_From_Assignment; }
			set { entityData.ResourceIdResourceCollection_From_Assignment = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<TaskBaseline> TaskBaselineCollection
		{
			// The public name TaskBaselineCollection maps to TaskEntityData.TaskBaselineTaskId, so
			// search for both names when tracing where it is used.
			get { return entityData.TaskBaselineTaskId; }
			set { entityData.TaskBaselineTaskId = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<Task> PredIdTaskCollection_From_Link
		{
			// Tasks on the predecessor side, kept as a separate list from
			// LinkCollectionGetByPredId, which holds the Link rows themselves.
			get { return entityData.PredIdTaskCollection_From_Link; }
			set { entityData.PredIdTaskCollection_From_Link = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<BusinessUser> UserIdBusinessUserCollection_From_TaskAlertUser
		{
			// Stored separately from TaskAlertUserCollection; this class does not keep the two
			// lists in step.
			get { return entityData.UserIdBusinessUserCollection_From_TaskAlertUser; }
			set { entityData.UserIdBusinessUserCollection_From_TaskAlertUser = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<Project> ProjectIdProjectCollection_From_Assignment
		{
			// Like the other lists, replacing this one does not mark the task as changed.
			get { return entityData.ProjectIdProjectCollection_From_Assignment; }
			set { entityData.ProjectIdProjectCollection_From_Assignment = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<Timesheet> TimesheetCollection
		{
			// The public name TimesheetCollection maps to TaskEntityData.TimesheetTaskId.
			get { return entityData.TimesheetTaskId; }
			set { entityData.TimesheetTaskId = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<Link> LinkCollectionGetByPredId
		{
			// This property and LinkCollectionGetBySuccId are two separate lists of the same Link
			// type, each with its own backing field.
			get { return entityData.LinkCollectionGetByPredId; }
			set { entityData.LinkCollectionGetByPredId = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<Link> LinkCollectionGetBySuccId
		{
			// LinkCollectionGetBySuccId uses the _linkSuccIdGetBySuccId field, and the ByPredId
			// property above uses _linkSuccIdGetByPredId.
			get { return entityData.LinkCollectionGetBySuccId; }
			set { entityData.LinkCollectionGetBySuccId = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<Task> SuccIdTaskCollection_From_Link
		{
			// A separate Task list from PredIdTaskCollection_From_Link; Copy copies both.
			get { return entityData.SuccIdTaskCollection_From_Link; }
			set { entityData.SuccIdTaskCollection_From_Link = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<Assignment> AssignmentCollection
		{
			// The public name AssignmentCollection maps to TaskEntityData.AssignmentTaskId.
			get { return entityData.AssignmentTaskId; }
			set { entityData.AssignmentTaskId = value; }
		}
		
		[BindableAttribute(true)]
		public virtual TList<ExtendedColumnValue> ExtendedColumnValueCollection
		{
			// The public name ExtendedColumnValueCollection maps to
			// TaskEntityData.ExtendedColumnValueTaskId.
			get { return entityData.ExtendedColumnValueTaskId; }
			set { entityData.ExtendedColumnValueTaskId = value; }
		}

		#endregion Properties
		
		#region Methods

		#region AddValidationRules
		
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The rules cover only the string columns. Each maximum length equals the length in
			// that property's DataObjectField attribute, and NotNull is added only for
			// OutlineNumber and Name, the two strings that are not nullable. Numeric, date and
			// boolean columns get no rules here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Wbs","Wbs", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("OutlineNumber","Outline Number"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("OutlineNumber","Outline Number", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Name","Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name","Name", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description","Description", 1000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Notes","Notes", 4000));
		}
		
		#endregion

		/// <summary>
		/// Gets the name of the underlying db source table that this object maps to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// The fixed name of the database table this entity maps to.
			get { return "Task"; }
		}

		/// <summary>
		/// Gets an array of all the columns that are pertinent to the Task.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller may change it without affecting
				// later reads. The names use the database spelling, so the properties Id and Wbs
				// appear as "ID" and "WBS". TaskId comes first and the other 32 columns follow in
				// property order, 33 names in all.
				return new string[] { "TaskId",
				"ProjectId",
				"ID",
				"WBS",
				"OutlineNumber",
				"OutlineLevel",
				"IsSummary",
				"Name",
				"Description",
				"Work",
				"Duration",
				"Start",
				"Finish",
				"Cost",
				"ActualWork",
				"ActualDuration",
				"ActualStart",
				"ActualFinish",
				"ActualCost",
				"IsAlert",
				"IsMilestone",
				"ConstraintType",
				"ConstraintDate",
				"Priority",
				"PercentComplete",
				"Type",
				"IsLock",
				"RiskId",
				"IssueId",
				"ChangeId",
				"Notes",
				"HasTimesheet",
				"Color"};
			}
		}

		/// <summary>
		/// Occurs before the item is added to the collection    
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			// CancelAddNew subscriptions use the same compare-and-swap loop as the column events,
			// working on the eventAddNew field.
			add
			{
				CancelAddNewEventHandler handler = this.eventAddNew;
				CancelAddNewEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler)Delegate.Combine(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventAddNew, newHandler, prevHandler);
				}
				while (handler != prevHandler);
				return;
			}
			
			remove
			{
				CancelAddNewEventHandler handler = this.eventAddNew;
				CancelAddNewEventHandler prevHandler;
				do
				{
					prevHandler = handler;
					CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler)Delegate.Remove(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventAddNew, newHandler, prevHandler);
				}
				while (handler != prevHandler);
				return;
			}
		}

		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set. The delegate is copied to a
			// local first, so if another thread removes the last handler between the null test and
			// the call, the local copy is still the one invoked.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.eventAddNew;
				if (handler != null)
				{
					// The arguments are always EventArgs.Empty, so handlers know which entity is
					// involved only from the sender.
					handler(this, EventArgs.Empty);
				}
			}
		}
			
		/// <summary>
		/// Starts an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup. Nested calls from a binding source are
			// ignored, so CancelEdit returns to the values from before the outermost edit began.
			if (!inTxn)
			{
				// A clone is stored, not the live reference, so setters that write into entityData
				// during the edit do not also write into the backup.
				this.backupData = this.entityData.Clone() as TaskBase.TaskEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			// The method only acts while an edit is open; a CancelEdit without a BeginEdit leaves
			// the data as it is.
			if (this.inTxn)
		    {
				// The backup replaces the live data in one step, so no ColumnChanging,
				// ColumnChanged or PropertyChanged events are raised for the values that revert.
				this.entityData = this.backupData;
				backupData = null;
				
				inTxn = false;

			    // A row that a binding list has just added (bindingIsNew) and that is then
			    // cancelled is removed from its parent collection, which undoes the AddNew.
			    if (this.bindingIsNew && this.parentCollection != null)
			    {
					this.parentCollection.Remove((Task)(object)this);
			    }
			}
		}
		
		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew 
		/// call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
		    {
				// The backup is dropped first, so once EndEdit has run the edit can no longer be
				// cancelled.
				backupData = null;

				// IsDirty decides whether the edit counts as a change at all; the state moves only
				// if it is true.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row created through a binding list's AddNew becomes Added, which marks
						// it for insert.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;	
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						// An existing row that was edited becomes Changed. Rows already Added or
						// in any other state keep their state.
						this.EntityState = EntityState.Changed;
					}
				}

				// The flag is cleared even when nothing was dirty, so a later CancelEdit will not
				// remove a row that has already been committed once.
				this.bindingIsNew = false;				
				inTxn = false;
		    }
		}
		
		/// <summary>
		/// Returns the parent collection that contains this instance.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection;
			}
			 
			set
			{
				// Any value that is not a TList<Task> is stored as null. With no parent,
				// EntityChanged sends no notifications and CancelEdit skips the AddNew removal.
				this.parentCollection = value as TList<Task>;
			}
		}

		/// <summary>
		/// Notifies the underlying parent collection of a change to this entity.
		/// </summary>
		private void EntityChanged()
		{
			// Parent notifications are held back while events are suppressed and while a BeginEdit
			// is open. EndEdit does not send one afterwards for the changes held back during the
			// edit.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				// Notify the parent collection that this property changed
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Task);
				}
			}
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual Task Copy(IDictionary existingCopies)
		{	
			// Copy() and Clone() pass null here, so the top-level call creates the dictionary that
			// all nested copies in the walk share.
			if (existingCopies == null) existingCopies = new Hashtable();

			Task copy = new Task();
			
			// The pair is recorded before any related object is copied. A related entity that
			// points back to this task therefore finds the copy already in the dictionary and does
			// not recurse forever. Hashtable uses this class's value-based Equals and GetHashCode,
			// so two distinct tasks with identical column values count as the same key, and Add
			// throws if the key is already present.
			existingCopies.Add(this, copy);
			
			// Events stay suppressed on the copy while it is filled, so no ColumnChanging or
			// ColumnChanged handlers run and the copy does not notify a parent collection.
			copy.SuppressEntityEvents = true;
			// Unlike CreateTask, Copy sets TaskId, so the copy keeps the source's key. The setter
			// also writes the value into the copy's EntityId.
			copy.TaskId = this.TaskId;
			copy.ProjectId = this.ProjectId;
			copy.Id = this.Id;
			copy.Wbs = this.Wbs;
			copy.OutlineNumber = this.OutlineNumber;
			copy.OutlineLevel = this.OutlineLevel;
			copy.IsSummary = this.IsSummary;
			copy.Name = this.Name;
			copy.Description = this.Description;
			copy.Work = this.Work;
			copy.Duration = this.Duration;
			copy.Start = this.Start;
			copy.Finish = this.Finish;
			copy.Cost = this.Cost;
			copy.ActualWork = this.ActualWork;
			copy.ActualDuration = this.ActualDuration;
			copy.ActualStart = this.ActualStart;
			copy.ActualFinish = this.ActualFinish;
			copy.ActualCost = this.ActualCost;
			copy.IsAlert = this.IsAlert;
			copy.IsMilestone = this.IsMilestone;
			copy.ConstraintType = this.ConstraintType;
			copy.ConstraintDate = this.ConstraintDate;
			copy.Priority = this.Priority;
			copy.PercentComplete = this.PercentComplete;
			copy.Type = this.Type;
			copy.IsLock = this.IsLock;
			copy.RiskId = this.RiskId;
			copy.IssueId = this.IssueId;
			copy.ChangeId = this.ChangeId;
			copy.Notes = this.Notes;
			copy.HasTimesheet = this.HasTimesheet;
			copy.Color = this.Color;
			// A related entity that was already copied in this walk is reused, so a reference
			// shared in the source stays shared in the copy. Otherwise it is copied now through
			// MakeCopyOf, which returns null for a null source.
			if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
			{
				copy.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
			}
			else
			{
				copy.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
			}
			if (this.RiskIdSource != null && existingCopies.Contains(this.RiskIdSource))
			{
				copy.RiskIdSource = existingCopies[this.RiskIdSource] as Risk;
			}
			else
			{
				copy.RiskIdSource = MakeCopyOf(this.RiskIdSource, existingCopies) as Risk;
			}
			if (this.IssueIdSource != null && existingCopies.Contains(this.IssueIdSource))
			{
				copy.IssueIdSource = existingCopies[this.IssueIdSource] as Issue;
			}
			else
			{
				copy.IssueIdSource = MakeCopyOf(this.IssueIdSource, existingCopies) as Issue;
			}
			if (this.ChangeIdSource != null && existingCopies.Contains(this.ChangeIdSource))
			{
				copy.ChangeIdSource = existingCopies[this.ChangeIdSource] as Change;
			}
			else
			{
				copy.ChangeIdSource = MakeCopyOf(this.ChangeIdSource, existingCopies) as Change;
			}			
			// The child lists go through MakeCopyOf with the same dictionary, so a list type that
			// supports ICloneableEx can reuse copies made earlier in the walk. The list getters in
			// this class create an empty list on first read, so those lists come out empty rather
			// than null.
			copy.TaskAlertUserCollection = (TList<TaskAlertUser>) MakeCopyOf(this.TaskAlertUserCollection, existingCopies);
			copy.ResourceIdResourceCollection_From_Assignment = (TList<Resource>) MakeCopyOf(this.ResourceIdResourceCollection_From_Assignment, existingCopies);
			copy.TaskBaselineCollection = (TList<TaskBaseline>) MakeCopyOf(this.TaskBaselineCollection, existingCopies);
			copy.PredIdTaskCollection_From_Link = (TList<Task>) MakeCopyOf(this.PredIdTaskCollection_From_Link, existingCopies);
			copy.UserIdBusinessUserCollection_From_TaskAlertUser = (TList<BusinessUser>) MakeCopyOf(this.UserIdBusinessUserCollection_From_TaskAlertUser, existingCopies);
			copy.ProjectIdProjectCollection_From_Assignment = (TList<Project>) MakeCopyOf(this.ProjectIdProjectCollection_From_Assignment, existingCopies);
			copy.TimesheetCollection = (TList<Timesheet>) MakeCopyOf(this.TimesheetCollection, existingCopies);
			copy.LinkCollectionGetByPredId = (TList<Link>) MakeCopyOf(this.LinkCollectionGetByPredId, existingCopies);
			copy.LinkCollectionGetBySuccId = (TList<Link>) MakeCopyOf(this.LinkCollectionGetBySuccId, existingCopies);
			copy.SuccIdTaskCollection_From_Link = (TList<Task>) MakeCopyOf(this.SuccIdTaskCollection_From_Link, existingCopies);
			copy.AssignmentCollection = (TList<Assignment>) MakeCopyOf(this.AssignmentCollection, existingCopies);
			copy.ExtendedColumnValueCollection = (TList<ExtendedColumnValue>) MakeCopyOf(this.ExtendedColumnValueCollection, existingCopies);
			// The state is copied last because the setters above can move an Unchanged copy to
			// Changed. Assigning it here makes the copy's state match the source.
			copy.EntityState = this.EntityState;
			// Events are turned back on only after every field and relation is in place, so the
			// returned copy is ready for normal change tracking.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		#region ICloneable Members
		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Task Copy()
		{
			// Starts a new copy walk with a fresh dictionary.
			return Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The ICloneable entry point. It also starts a fresh walk and returns the new Task
			// typed as object.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <param name="existingCopies">A list of existing copies. This is used to prevent circular recursion.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Used by ICloneableEx callers that are already in a copy walk, so this task joins
			// their dictionary instead of starting its own.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <param name="x">Object to clone</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input gives a null copy without an exception.
			if (x == null) return null;

			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			// Any object without ICloneable throws NotSupportedException instead of being shared
			// by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");			
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <param name="x">Object to clone</param>
		/// <param name="existingCopies">List of existing copies, to prevent circular recursion.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A null related object or list becomes null in the copy.
			if (x == null) return null;

			// ICloneableEx is checked first because it passes the dictionary on. The plain
			// ICloneable fallback below gets no dictionary.
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);

			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			// An object that supports neither interface stops the whole Copy walk with this
			// exception.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");			
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.	
		/// </summary>
		/// <returns>A new <see cref="Task"/> instance that is a copy of this instance.</returns>
		public virtual Task DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of the dictionary-based Copy walk above.
			return EntityHelper.Clone<Task>(this as Task);
		}

		#endregion
		
		/// <summary>
		/// Returns the object to an unedited state.
		/// </summary>
		public override void CancelChanges()
		{
			// cancel any outstanding edit
			((IEditableObject) this).CancelEdit();


			// After any open edit is cancelled, the values return to the AcceptChanges snapshot. A
			// clone is installed, so later edits leave the snapshot intact for the next
			// CancelChanges. Without a snapshot, only the edit is cancelled.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as TaskBase.TaskEntityData;
			}
		}		
		
		/// <summary>
		/// Accepts changes made and stores a copy of original values.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, and the snapshot then records the values as they stand
			// after it.
			base.AcceptChanges();

			// Make a copy of the original values.
			_originalData = null;
			// From here on, IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges
			// all work against this copy.
			_originalData = this.entityData.Clone() as TaskBase.TaskEntityData;
		}		
		
		/// <summary>
		/// Determines whether the specified Column value has been modified. 
		/// </summary>
		/// <param name="column">The Column to check. </param>
		/// <returns>True if the specified Column value has been modified; otherwise false.</returns>
		public bool IsPropertyChanged(TaskColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case TaskColumn.TaskId:
					// This compares against the snapshot taken by AcceptChanges; before the first
					// AcceptChanges no column has changed. Columns not listed here report
					// false.
					return this.entityData.TaskId != _originalData.TaskId;
				case TaskColumn.ProjectId:
					return this.entityData.ProjectId != _originalData.ProjectId;
				case TaskColumn.Id:
					return this.entityData.Id != _originalData.Id;
				case TaskColumn.Wbs:
					// String columns compare by content, so a value set back to its original text
					// reads as unchanged.
					return this.entityData.Wbs != _originalData.Wbs;
				case TaskColumn.OutlineNumber:
					return this.entityData.OutlineNumber != _originalData.OutlineNumber;
				case TaskColumn.OutlineLevel:
					return this.entityData.OutlineLevel != _originalData.OutlineLevel;
				case TaskColumn.IsSummary:
					return this.entityData.IsSummary != _originalData.IsSummary;
				case TaskColumn.Name:
					return this.entityData.Name != _originalData.Name;
				case TaskColumn.Description:
					return this.entityData.Description != _originalData.Description;
				// Nullable columns use lifted !=. Null against null is false, and null against 0
				// is true.
				case TaskColumn.Work:
					return this.entityData.Work != _originalData.Work;
				case TaskColumn.Duration:
					return this.entityData.Duration != _originalData.Duration;
				case TaskColumn.Start:
					// Dates compare by ticks, so only the tick count matters, not the Kind.
					return this.entityData.Start != _originalData.Start;
				case TaskColumn.Finish:
					return this.entityData.Finish != _originalData.Finish;
				case TaskColumn.Cost:
					return this.entityData.Cost != _originalData.Cost;
				case TaskColumn.ActualWork:
					return this.entityData.ActualWork != _originalData.ActualWork;
				case TaskColumn.ActualDuration:
					return this.entityData.ActualDuration != _originalData.ActualDuration;
				case TaskColumn.ActualStart:
					return this.entityData.ActualStart != _originalData.ActualStart;
				case TaskColumn.ActualFinish:
					return this.entityData.ActualFinish != _originalData.ActualFinish;
				case TaskColumn.ActualCost:
					return this.entityData.ActualCost != _originalData.ActualCost;
				case TaskColumn.IsAlert:
					return this.entityData.IsAlert != _originalData.IsAlert;
				case TaskColumn.IsMilestone:
					return this.entityData.IsMilestone != _originalData.IsMilestone;
				case TaskColumn.ConstraintType:
					return this.entityData.ConstraintType != _originalData.ConstraintType;
				case TaskColumn.ConstraintDate:
					return this.entityData.ConstraintDate != _originalData.ConstraintDate;
				case TaskColumn.Priority:
					return this.entityData.Priority != _originalData.Priority;
				case TaskColumn.PercentComplete:
					return this.entityData.PercentComplete != _originalData.PercentComplete;
				case TaskColumn.Type:
					return this.entityData.Type != _originalData.Type;
				case TaskColumn.IsLock:
					return this.entityData.IsLock != _originalData.IsLock;
				case TaskColumn.RiskId:
					return this.entityData.RiskId != _originalData.RiskId;
				case TaskColumn.IssueId:
					return this.entityData.IssueId != _originalData.IssueId;
				case TaskColumn.ChangeId:
					return this.entityData.ChangeId != _originalData.ChangeId;
				case TaskColumn.Notes:
					return this.entityData.Notes != _originalData.Notes;
				case TaskColumn.HasTimesheet:
					return this.entityData.HasTimesheet != _originalData.HasTimesheet;
				case TaskColumn.Color:
					return this.entityData.Color != _originalData.Color;
				default:
					return false;
			}
		}		
	
		/// <summary>
		/// Determines whether the Current data is different from the original data. 
		/// </summary>
		/// <returns>True if the data has changed; otherwise false.</returns>
		public bool HasDataChanged()
		{
			// Returns false when there is no snapshot, as IsPropertyChanged does, even if columns
			// have been edited since the task was created.
			if (this._originalData == null)
				return false;
			bool result = false;
			// The || chain stops comparing after the first difference. Only the 33 columns are
			// compared; related entities, child lists and EntityState are not.
			result = result || this.entityData.TaskId != _originalData.TaskId;
			result = result || this.entityData.ProjectId != _originalData.ProjectId;
			result = result || this.entityData.Id != _originalData.Id;
			result = result || this.entityData.Wbs != _originalData.Wbs;
			result = result || this.entityData.OutlineNumber != _originalData.OutlineNumber;
			result = result || this.entityData.OutlineLevel != _originalData.OutlineLevel;
			result = result || this.entityData.IsSummary != _originalData.IsSummary;
			result = result || this.entityData.Name != _originalData.Name;
			result = result || this.entityData.Description != _originalData.Description;
			result = result || this.entityData.Work != _originalData.Work;
			result = result || this.entityData.Duration != _originalData.Duration;
			result = result || this.entityData.Start != _originalData.Start;
			result = result || this.entityData.Finish != _originalData.Finish;
			result = result || this.entityData.Cost != _originalData.Cost;
			result = result || this.entityData.ActualWork != _originalData.ActualWork;
			result = result || this.entityData.ActualDuration != _originalData.ActualDuration;
			result = result || this.entityData.ActualStart != _originalData.ActualStart;
			result = result || this.entityData.ActualFinish != _originalData.ActualFinish;
			result = result || this.entityData.ActualCost != _originalData.ActualCost;
			result = result || this.entityData.IsAlert != _originalData.IsAlert;
			result = result || this.entityData.IsMilestone != _originalData.IsMilestone;
			result = result || this.entityData.ConstraintType != _originalData.ConstraintType;
			result = result || this.entityData.ConstraintDate != _originalData.ConstraintDate;
			result = result || this.entityData.Priority != _originalData.Priority;
			result = result || this.entityData.PercentComplete != _originalData.PercentComplete;
			result = result || this.entityData.Type != _originalData.Type;
			result = result || this.entityData.IsLock != _originalData.IsLock;
			result = result || this.entityData.RiskId != _originalData.RiskId;
			result = result || this.entityData.IssueId != _originalData.IssueId;
			result = result || this.entityData.ChangeId != _originalData.ChangeId;
			result = result || this.entityData.Notes != _originalData.Notes;
			result = result || this.entityData.HasTimesheet != _originalData.HasTimesheet;
			result = result || this.entityData.Color != _originalData.Color;
			return result;
		}		
		
		/// <summary>
		/// Gets the original values of this object.
		/// </summary>
		/// <returns>A copy of this <see cref="Task"/> instance, with the original values.</returns>
		public Task GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// The result is a new Task built through CreateTask from the snapshot's column
				// values. Related entities and child lists are not carried over.
				return Task.CreateTask(this._originalData.ProjectId, this._originalData.Id, this._originalData.Wbs, this._originalData.OutlineNumber, this._originalData.OutlineLevel, this._originalData.IsSummary, this._originalData.Name, this._originalData.Description, this._originalData.Work, this._originalData.Duration, this._originalData.Start, this._originalData.Finish, this._originalData.Cost, this._originalData.ActualWork, this._originalData.ActualDuration, this._originalData.ActualStart, this._originalData.ActualFinish, this._originalData.ActualCost, this._originalData.IsAlert, this._originalData.IsMilestone, this._originalData.ConstraintType, this._originalData.ConstraintDate, this._originalData.Priority, this._originalData.PercentComplete, this._originalData.Type, this._originalData.IsLock, this._originalData.RiskId, this._originalData.IssueId, this._originalData.ChangeId, this._originalData.Notes, this._originalData.HasTimesheet, this._originalData.Color);
			}
			else
			{
				// Without a snapshot, a full Copy of the current state is returned, with related
				// objects included.
				return (Task) this.Clone();
			}
		}
		
		/// <summary>
		/// Returns a value indicating whether this instance is equivalent to the specified <see cref="Task"/> instance.
		/// </summary>
		/// <param name="Object1">A <see cref="Task"/> instance to compare to this instance.</param>
		/// <returns>true if <i>Object1</i> is a <see cref="Task"/> instance and has the same value as this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Null, DBNull.Value and any object that is not a TaskBase give false. Everything else
			// goes to ValueEquals, so two different instances with the same column values are
			// equal.
			return Object1 == null || Object1 == DBNull.Value || !(Object1 is TaskBase) ? false : TaskBase.ValueEquals(this, (TaskBase)Object1);		
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{		
			// XOR the hash codes of all the column values in this object
			return 
				this.TaskId.GetHashCode() 
				^ this.ProjectId.GetHashCode() 
				^ this.Id.GetHashCode() 
				^ ((this.Wbs == null ? String.Empty : this.Wbs.ToString()).GetHashCode())
				^ (this.OutlineNumber == null ? String.Empty : this.OutlineNumber).GetHashCode() 
				^ this.OutlineLevel.GetHashCode() 
				^ this.IsSummary.GetHashCode() 
				^ (this.Name == null ? String.Empty : this.Name).GetHashCode() 
				^ ((this.Description == null ? String.Empty : this.Description.ToString()).GetHashCode())
				^ ((this.Work == null ? String.Empty : this.Work.ToString()).GetHashCode())
				^ ((this.Duration == null ? String.Empty : this.Duration.ToString()).GetHashCode())
				^ this.Start.GetHashCode() 
				^ this.Finish.GetHashCode() 
				^ ((this.Cost == null ? String.Empty : this.Cost.ToString()).GetHashCode())
				^ ((this.ActualWork == null ? String.Empty : this.ActualWork.ToString()).GetHashCode())
				^ ((this.ActualDuration == null ? String.Empty : this.ActualDuration.ToString()).GetHashCode())
				^ ((this.ActualStart == null ? String.Empty : this.ActualStart.ToString()).GetHashCode())
				^ ((this.ActualFinish == null ? String.Empty : this.ActualFinish.ToString()).GetHashCode())
				^ ((this.ActualCost == null ? String.Empty : this.ActualCost.ToString()).GetHashCode())
				^ this.IsAlert.GetHashCode() 
				^ this.IsMilestone.GetHashCode() 
				^ ((this.ConstraintType == null ? String.Empty : this.ConstraintType.ToString()).GetHashCode())
				^ ((this.ConstraintDate == null ? String.Empty : this.ConstraintDate.ToString()).GetHashCode())
				^ ((this.Priority == null ? String.Empty : this.Priority.ToString()).GetHashCode())
				^ ((this.PercentComplete == null ? String.Empty : this.PercentComplete.ToString()).GetHashCode())
				^ ((this.Type == null ? String.Empty : this.Type.ToString()).GetHashCode())
				^ this.IsLock.GetHashCode() 
				^ ((this.RiskId == null ? String.Empty : this.RiskId.ToString()).GetHashCode())
				^ ((this.IssueId == null ? String.Empty : this.IssueId.ToString()).GetHashCode())
				^ ((this.ChangeId == null ? String.Empty : this.ChangeId.ToString()).GetHashCode())
				^ ((this.Notes == null ? String.Empty : this.Notes.ToString()).GetHashCode())
				^ this.HasTimesheet.GetHashCode() 
				^ ((this.Color == null ? String.Empty : this.Color.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Compares this instance to a specified <see cref="Task"/> object.
		/// </summary>
		/// <param name="toObject">A <see cref="Task"/>.</param>
		/// <returns>true if <i>toObject</i> is a <see cref="Task"/> and has the same value; otherwise, false.</returns>
		public virtual bool Equals(TaskBase toObject)
		{
			// A null argument gives false here, while the static ValueEquals treats two nulls as
			// equal.
			if (toObject == null)
			{
				return false;
			}
			return TaskBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the values of two <see cref="Task"/> objects.
		/// </summary>
		/// <param name="Object1">A <see cref="Task"/>.</param>
		/// <param name="Object2">A <see cref="Task"/>.</param>
		/// <returns>true if both objects have the same value; otherwise, false.</returns>
		public static bool ValueEquals(TaskBase Object1, TaskBase Object2)
		{
			// Two null references are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			if (Object1 == null || Object2 == null)
			{
				return false;
			}
			// Every column is checked without returning early, so the comparison takes the same
			// work whether the first or the last column differs.
			bool equal = true;
			if (Object1.TaskId != Object2.TaskId)
			{
				equal = false;
			}
			if (Object1.ProjectId != Object2.ProjectId)
			{
				equal = false;
			}
			if (Object1.Id != Object2.Id)
			{
				equal = false;
			}
			// This is the guarded pattern used for nullable columns. When both sides have values
			// they are compared; otherwise the XOR is true only when exactly one side is null.
			// Example: Wbs null on both sides skips both branches and leaves equal unchanged.
			if (Object1.Wbs != null & Object2.Wbs != null)
			{
				if (Object1.Wbs != Object2.Wbs)
				{
					equal = false;
				}
			}
			else if (Object1.Wbs == null ^ Object2.Wbs == null)
			{
				equal = false;
			}
			// OutlineNumber and Name cannot be null by their rules, so they are compared directly
			// by string content.
			if (Object1.OutlineNumber != Object2.OutlineNumber)
			{
				equal = false;
			}
			if (Object1.OutlineLevel != Object2.OutlineLevel)
			{
				equal = false;
			}
			if (Object1.IsSummary != Object2.IsSummary)
			{
				equal = false;
			}
			if (Object1.Name != Object2.Name)
			{
				equal = false;
			}
			if (Object1.Description != null & Object2.Description != null)
			{
				if (Object1.Description != Object2.Description)
				{
					equal = false;
				}
			}
			else if (Object1.Description == null ^ Object2.Description == null)
			{
				equal = false;
			}
			// Example: Work 8 on one side and null on the other fails the first test, the XOR is
			// then true, and the tasks are unequal.
			if (Object1.Work != null && Object2.Work != null)
			{
				if (Object1.Work != Object2.Work)
				{
					equal = false;
				}
			}
			else if (Object1.Work == null ^ Object2.Work == null)
			{
				equal = false;
			}
			if (Object1.Duration != null && Object2.Duration != null)
			{
				if (Object1.Duration != Object2.Duration)
				{
					equal = false;
				}
			}
			else if (Object1.Duration == null ^ Object2.Duration == null)
			{
				equal = false;
			}
			// Start and Finish compare by ticks, as in their setters.
			if (Object1.Start != Object2.Start)
			{
				equal = false;
			}
			if (Object1.Finish != Object2.Finish)
			{
				equal = false;
			}
			// Decimal comparison ignores scale here as well, so costs of 2.0 and 2.00 are equal.
			if (Object1.Cost != null && Object2.Cost != null)
			{
				if (Object1.Cost != Object2.Cost)
				{
					equal = false;
				}
			}
			else if (Object1.Cost == null ^ Object2.Cost == null)
			{
				equal = false;
			}
			if (Object1.ActualWork != null && Object2.ActualWork != null)
			{
				if (Object1.ActualWork != Object2.ActualWork)
				{
					equal = false;
				}
			}
			else if (Object1.ActualWork == null ^ Object2.ActualWork == null)
			{
				equal = false;
			}
			if (Object1.ActualDuration != null && Object2.ActualDuration != null)
			{
				if (Object1.ActualDuration != Object2.ActualDuration)
				{
					equal = false;
				}
			}
			else if (Object1.ActualDuration == null ^ Object2.ActualDuration == null)
			{
				equal = false;
			}
			if (Object1.ActualStart != null && Object2.ActualStart != null)
			{
				if (Object1.ActualStart != Object2.ActualStart)
				{
					equal = false;
				}
			}
			else if (Object1.ActualStart == null ^ Object2.ActualStart == null)
			{
				equal = false;
			}
			if (Object1.ActualFinish != null && Object2.ActualFinish != null)
			{
				if (Object1.ActualFinish != Object2.ActualFinish)
				{
					equal = false;
				}
			}
			else if (Object1.ActualFinish == null ^ Object2.ActualFinish == null)
			{
				equal = false;
			}
			if (Object1.ActualCost != null && Object2.ActualCost != null)
			{
				if (Object1.ActualCost != Object2.ActualCost)
				{
					equal = false;
				}
			}
			else if (Object1.ActualCost == null ^ Object2.ActualCost == null)
			{
				equal = false;
			}
			if (Object1.IsAlert != Object2.IsAlert)
			{
				equal = false;
			}
			if (Object1.IsMilestone != Object2.IsMilestone)
			{
				equal = false;
			}
			if (Object1.ConstraintType != null && Object2.ConstraintType != null)
			{
				if (Object1.ConstraintType != Object2.ConstraintType)
				{
					equal = false;
				}
			}
			else if (Object1.ConstraintType == null ^ Object2.ConstraintType == null)
			{
				equal = false;
			}
			if (Object1.ConstraintDate != null && Object2.ConstraintDate != null)
			{
				if (Object1.ConstraintDate != Object2.ConstraintDate)
				{
					equal = false;
				}
			}
			else if (Object1.ConstraintDate == null ^ Object2.ConstraintDate == null)
			{
				equal = false;
			}
			if (Object1.Priority != null && Object2.Priority != null)
			{
				if (Object1.Priority != Object2.Priority)
				{
					equal = false;
				}
			}
			else if (Object1.Priority == null ^ Object2.Priority == null)
			{
				equal = false;
			}
			if (Object1.PercentComplete != null && Object2.PercentComplete != null)
			{
				if (Object1.PercentComplete != Object2.PercentComplete)
				{
					equal = false;
				}
			}
			else if (Object1.PercentComplete == null ^ Object2.PercentComplete == null)
			{
				equal = false;
			}
			if (Object1.Type != null && Object2.Type != null)
			{
				if (Object1.Type != Object2.Type)
				{
					equal = false;
				}
			}
			else if (Object1.Type == null ^ Object2.Type == null)
			{
				equal = false;
			}
			if (Object1.IsLock != Object2.IsLock)
			{
				equal = false;
			}
			if (Object1.RiskId != null && Object2.RiskId != null)
			{
				if (Object1.RiskId != Object2.RiskId)
				{
					equal = false;
				}
			}
			else if (Object1.RiskId == null ^ Object2.RiskId == null)
			{
				equal = false;
			}
			if (Object1.IssueId != null && Object2.IssueId != null)
			{
				if (Object1.IssueId != Object2.IssueId)
				{
					equal = false;
				}
			}
			else if (Object1.IssueId == null ^ Object2.IssueId == null)
			{
				equal = false;
			}
			if (Object1.ChangeId != null && Object2.ChangeId != null)
			{
				if (Object1.ChangeId != Object2.ChangeId)
				{
					equal = false;
				}
			}
			else if (Object1.ChangeId == null ^ Object2.ChangeId == null)
			{
				equal = false;
			}
			// Notes follows the same pattern as Wbs, so null on both sides counts as equal.
			if (Object1.Notes != null & Object2.Notes != null)
			{
				if (Object1.Notes != Object2.Notes)
				{
					equal = false;
				}
			}
			else if (Object1.Notes == null ^ Object2.Notes == null)
			{
				equal = false;
			}
			if (Object1.HasTimesheet != Object2.HasTimesheet)
			{
				equal = false;
			}
			if (Object1.Color != null && Object2.Color != null)
			{
				if (Object1.Color != Object2.Color)
				{
					equal = false;
				}
			}
			else if (Object1.Color == null ^ Object2.Color == null)
			{
				equal = false;
			}
			// Related entities, child lists, EntityState and the tracking key have no effect on
			// the result.
			return equal;
		}

		/// <summary>
		/// Specifies the <see cref="ISite"/> associated with the <see cref="IComponent"/>.
		/// </summary>
		/// <returns>A <see cref="ISite"/> object.</returns>
		[XmlIgnore(), SoapIgnore(), Browsable(false)]
		public ISite Site
		{
			// Stored only to satisfy IComponent; nothing in this class reads it.
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs after the component is disposed by a call to the System.ComponentModel.MarshalByValueComponent.Dispose() 
		/// method.
		/// </summary>
		public event EventHandler Disposed
		{
			// Disposed subscriptions use the same compare-and-swap loop as the other events,
			// working on eventDisposed.
			add
			{
				EventHandler handler = this.eventDisposed;
				EventHandler prevHandler;
				do
				{
					prevHandler = handler;
					EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventDisposed, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
			remove
			{
				EventHandler handler = this.eventDisposed;
				EventHandler prevHandler;
				do
				{
					prevHandler = handler;
					EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.eventDisposed, newHandler, prevHandler);
				}
				while (handler != prevHandler);
			}
		}
		
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed fires, so handlers see an entity with no
			// collection, and later edits send no parent notification.
			this.parentCollection = null;
			this.Dispose(true);
            // Tells the runtime that no finalizer run is needed after an explicit Dispose.
            GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; False to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path; with false nothing happens.
			// SuppressEntityEvents is not checked here.
			if (disposing)
			{
				// Release Managed Resources
				EventHandler handler = this.eventDisposed;
				if (handler != null)
				{
					// Handlers are not removed afterwards, so calling Dispose twice raises
					// Disposed twice.
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion Methods
		
		#region Data Properties

		/// <summary>
		/// Gets or sets the values that uniquely identify the associated Entity.
		/// </summary>
		[XmlIgnore]
		public virtual TaskKey EntityId
		{
			get
			{
				// The key is created on first read and then reused. It is built from this entity,
				// and the TaskId setter keeps its TaskId in step afterwards.
				if (this._entityId == null)
				{
					this._entityId = new TaskKey(this);
				}
				return this._entityId;
			}
			set
			{
				// An assigned key is pointed at this entity. Assigning null clears it, and the
				// next read builds a fresh one.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the tracking key of the entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached; a task with TaskId 42 gets "Task|42". A later
				// TaskId change does not rebuild it, so the value read reflects the id at the time
				// of the first read unless it is set explicitly.
				if (this.entityTrackingKey == null)
				{
					this.entityTrackingKey = new StringBuilder("Task")
						.Append("|").Append(this.TaskId.ToString())
						.ToString();
				}
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so this setter cannot clear the cached key.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion Data Properties
		#region Source Foreign Key Property

		/// <summary>
		/// Retrieves the mapped <see cref="Project"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			// Related entities live in entityData next to the columns. Setting one raises no
			// events, does not mark the entity changed and does not update ProjectId.
			get { return this.entityData.ProjectIdSource; }
			set { this.entityData.ProjectIdSource = value; }
		}

		/// <summary>
		/// Retrieves the mapped <see cref="Risk"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Risk RiskIdSource
		{
			// Like ProjectIdSource, this is a plain reference held in entityData and swapped with
			// it by CancelEdit and CancelChanges.
			get { return this.entityData.RiskIdSource; }
			set { this.entityData.RiskIdSource = value; }
		}

		/// <summary>
		/// Retrieves the mapped <see cref="Issue"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Issue IssueIdSource
		{
			// Copy reuses an already copied Issue from its dictionary before falling back to
			// MakeCopyOf.
			get { return this.entityData.IssueIdSource; }
			set { this.entityData.IssueIdSource = value; }
		}

		/// <summary>
		/// Retrieves the mapped <see cref="Change"/> object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Change ChangeIdSource
		{
			// Assigning null clears only the reference; ChangeId keeps its value.
			get { return this.entityData.ChangeIdSource; }
			set { this.entityData.ChangeIdSource = value; }
		}

		#endregion
		#region ToString Method

		/// <summary>
		/// Creates and returns a string representation of the current entity.
		/// </summary>
		/// <returns>String representation of this entity data.</returns>
		public override string ToString()
		{
			// Indexes 0 to 32 are the columns in TableColumns order, 33 is Environment.NewLine,
			// and 34 is the runtime type. The output therefore starts with the type name on its
			// own line, followed by one "- Name: value" line per column. InvariantCulture applies
			// to the values String.Format formats itself, while nullable values already turned
			// into strings by ToString() use the current culture.
			return String.Format
			(
				CultureInfo.InvariantCulture,
				#region String Format
				"{34}{33}- TaskId: {0}{33}- ProjectId: {1}{33}- Id: {2}{33}- Wbs: {3}{33}- OutlineNumber: {4}{33}- OutlineLevel: {5}{33}- IsSummary: {6}{33}- Name: {7}{33}- Description: {8}{33}- Work: {9}{33}- Duration: {10}{33}- Start: {11}{33}- Finish: {12}{33}- Cost: {13}{33}- ActualWork: {14}{33}- ActualDuration: {15}{33}- ActualStart: {16}{33}- ActualFinish: {17}{33}- ActualCost: {18}{33}- IsAlert: {19}{33}- IsMilestone: {20}{33}- ConstraintType: {21}{33}- ConstraintDate: {22}{33}- Priority: {23}{33}- PercentComplete: {24}{33}- Type: {25}{33}- IsLock: {26}{33}- RiskId: {27}{33}- IssueId: {28}{33}- ChangeId: {29}{33}- Notes: {30}{33}- HasTimesheet: {31}{33}- Color: {32}{33}"
				#endregion
				,this.TaskId
				,this.ProjectId
				,this.Id
				,this.Wbs == null ? String.Empty : this.Wbs.ToString()
				,this.OutlineNumber
				,this.OutlineLevel
				,this.IsSummary
				,this.Name
				,this.Description == null ? String.Empty : this.Description.ToString()
				,this.Work == null ? String.Empty : this.Work.ToString()
				,this.Duration == null ? String.Empty : this.Duration.ToString()
				,this.Start
				,this.Finish
				,this.Cost == null ? String.Empty : this.Cost.ToString()
				,this.ActualWork == null ? String.Empty : this.ActualWork.ToString()
				,this.ActualDuration == null ? String.Empty : this.ActualDuration.ToString()
				,this.ActualStart == null ? String.Empty : this.ActualStart.ToString()
				,this.ActualFinish == null ? String.Empty : this.ActualFinish.ToString()
				,this.ActualCost == null ? String.Empty : this.ActualCost.ToString()
				,this.IsAlert
				,this.IsMilestone
				,this.ConstraintType == null ? String.Empty : this.ConstraintType.ToString()
				,this.ConstraintDate == null ? String.Empty : this.ConstraintDate.ToString()
				,this.Priority == null ? String.Empty : this.Priority.ToString()
				,this.PercentComplete == null ? String.Empty : this.PercentComplete.ToString()
				,this.Type == null ? String.Empty : this.Type.ToString()
				,this.IsLock
				,this.RiskId == null ? String.Empty : this.RiskId.ToString()
				,this.IssueId == null ? String.Empty : this.IssueId.ToString()
				,this.ChangeId == null ? String.Empty : this.ChangeId.ToString()
				,this.Notes == null ? String.Empty : this.Notes.ToString()
				,this.HasTimesheet
				,this.Color == null ? String.Empty : this.Color.ToString()
				, Environment.NewLine
				, this.GetType()
			);
		}

		/// <summary>
		/// Raise the ColumnChanging event outside of the class.
		/// </summary>
		/// <remarks>TaskBase will raise ColumnChanging, with <see cref="System.ComponentModel.PropertyChangedEventArgs"/>, when OnColumnChanging method was called. This method only raise the ColumnChanging, not with <see cref="System.ComponentModel.PropertyChangedEventArgs"/>.</remarks>
		/// <param name="column">Column to raise</param>
		public virtual void OnColumnChanging(TaskColumn column)
		{
			// Passes null as the value, so handlers cannot tell this call from a setter reporting
			// an old value of null.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raise the ColumnChanged event outside of the class.
		/// </summary>
		/// <remarks>TaskBase will raise ColumnChanged, with <see cref="System.ComponentModel.PropertyChangedEventArgs"/>, when OnColumnChanging method was called. This method only raise the ColumnChanging, not with <see cref="System.ComponentModel.PropertyChangedEventArgs"/>.</remarks>
		/// <param name="column">Column to raise</param>
		public virtual void OnColumnChanged(TaskColumn column)
		{
			// Also notifies the parent collection through OnColumnChanged, unless events are
			// suppressed.
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="TaskColumn"/> column.</param>
		/// <param name="value">A value.</param>
		public virtual void OnColumnChanging(TaskColumn column, object value)
		{		
			// Before any event is raised, a tracked entity that is not in the Added state is
			// removed from EntityManager by its tracking key, but only when the manager is set not
			// to track changed entities. This step runs even while SuppressEntityEvents is set.
			if (this.IsEntityTracked 
				&& this.EntityState != EntityState.Added
				&& !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			// Only the event is controlled by SuppressEntityEvents; the tracking step above is
			// not.
			if (!this.SuppressEntityEvents)
			{
				TaskEventHandler handler = this.eventChanging;
				if (handler != null)
				{
					// Each call builds new TaskEventArgs with the column and the value passed in;
					// from a setter, that value is the old one.
					handler(this, new TaskEventArgs(column, value));
				}
			}
		}
			
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="TaskColumn"/> column.</param>
		/// <param name="value">A value.</param>
		public virtual void OnColumnChanged(TaskColumn column, object value)
		{
			// When events are suppressed, neither ColumnChanged nor the parent notification
			// happens. Copy sets SuppressEntityEvents on the new object, so filling a copy takes
			// this path.
			if (!this.SuppressEntityEvents)
			{
				TaskEventHandler handler = this.eventChanged;
				if (handler != null)
				{
					handler(this, new TaskEventArgs(column, value));
				}
				// The parent is notified after the handlers, so the collection hears of the change
				// once the ColumnChanged subscribers have run.
				this.EntityChanged();
			}
		}

		#endregion ToString Method
		
		#region TaskBase.TaskEntityData nested class

		/// <summary>
		/// Holds the entity properties.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class TaskEntityData : ICloneable, ICloneableEx
		{
			#region Private Instance Fields

			/// <summary>
			/// A new data object starts in the Added state, which CurrentEntityState at the end of
			/// this class exposes.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
						
			/// <summary>
			/// These are public fields with no change logic of their own. The TaskBase setters add
			/// the events and state changes, so code that writes these fields directly bypasses all
			/// of it.
			/// </summary>
			public System.Int32 TaskId;			
			public System.Int32 ProjectId;			
			public System.Int32 Id;			
			public System.String Wbs;			
			/// <summary>
			/// OutlineNumber and Name start as empty strings rather than null, so a fresh task
			/// passes their NotNull rules. Wbs, Description and Notes start as null.
			/// </summary>
			public System.String OutlineNumber = string.Empty;			
			public System.Int32 OutlineLevel;			
			public System.Boolean IsSummary;			
			public System.String Name = string.Empty;			
			public System.String Description;			
			/// <summary>
			/// Nullable columns start as null, meaning no value, so the first assignment of a
			/// number always counts as a change.
			/// </summary>
			public System.Int32? Work = null;			
			public System.Int32? Duration = null;			
			/// <summary>
			/// The non-nullable dates start at DateTime.MinValue until they are set.
			/// </summary>
			public System.DateTime Start = System.DateTime.MinValue;			
			public System.DateTime Finish = System.DateTime.MinValue;			
			public System.Decimal? Cost = null;			
			public System.Int32? ActualWork = null;			
			public System.Int32? ActualDuration = null;			
			public System.DateTime? ActualStart = null;			
			public System.DateTime? ActualFinish = null;			
			public System.Decimal? ActualCost = null;			
			public System.Boolean IsAlert;			
			public System.Boolean IsMilestone;			
			public System.Byte? ConstraintType = null;			
			public System.DateTime? ConstraintDate = null;			
			public System.Int32? Priority = null;			
			public System.Byte? PercentComplete = null;			
			public System.Byte? Type = null;			
			public System.Boolean IsLock;			
			public System.Int32? RiskId = null;			
			public System.Int32? IssueId = null;			
			public System.Int32? ChangeId = null;			
			public System.String Notes;			
			public System.Boolean HasTimesheet;			
			public System.Int32? Color = null;
			
			/// <summary>
			/// References to related entities are held here, so replacing entityData as a whole
			/// also replaces them.
			/// </summary>
			private Project _projectIdSource;	
			private Risk _riskIdSource;	
			private Issue _issueIdSource;	
			private Change _changeIdSource;	

			#endregion
			
			#region Private Collection Fields
			
			/// <summary>
			/// The child list fields start as null and are created on first read by their
			/// properties.
			/// </summary>
			private TList<TaskAlertUser> _taskAlertUserTaskId;
			private TList<Resource> resourceIdResourceCollectionFromAssignment;
			private TList<TaskBaseline> _taskBaselineTaskId;
			private TList<Task> predIdTaskCollectionFromLink;
			private TList<BusinessUser> userIdBusinessUserCollectionFromTaskAlertUser;
			private TList<Project> projectIdProjectCollectionFromAssignment;
			private TList<Timesheet> _timesheetTaskId;
			/// <summary>
			/// _linkSuccIdGetByPredId backs LinkCollectionGetByPredId, and _linkSuccIdGetBySuccId
			/// backs LinkCollectionGetBySuccId.
			/// </summary>
			private TList<Link> _linkSuccIdGetByPredId;
			private TList<Link> _linkSuccIdGetBySuccId;
			private TList<Task> succIdTaskCollectionFromLink;
			private TList<Assignment> _assignmentTaskId;
			private TList<ExtendedColumnValue> _extendedColumnValueTaskId;
			#endregion
			
			#region Source Foreign Key Property
		
			/// <summary>
			/// Retrieves the mapped <see cref="Project"/> object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Project ProjectIdSource
			{
				// A plain field accessor with no events; TaskBase.ProjectIdSource reads and writes
				// through it.
				get { return this._projectIdSource; }
				set { this._projectIdSource = value; }
			}
			
			/// <summary>
			/// Retrieves the mapped <see cref="Risk"/> object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Risk RiskIdSource
			{
				get { return this._riskIdSource; }
				set { this._riskIdSource = value; }
			}
			
			/// <summary>
			/// Retrieves the mapped <see cref="Issue"/> object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Issue IssueIdSource
			{
				get { return this._issueIdSource; }
				set { this._issueIdSource = value; }
			}
			
			/// <summary>
			/// Retrieves the mapped <see cref="Change"/> object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual Change ChangeIdSource
			{
				get { return this._changeIdSource; }
				set { this._changeIdSource = value; }
			}

			
		#endregion
			
			#region Child Collection Property
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;TaskAlertUser&gt;"/> object.
			/// </summary>
			public TList<TaskAlertUser> TaskAlertUserTaskId
			{
				get
				{
					// Lazy creation means this getter never returns null. A null assigned through
					// the setter lasts only until the next read, which makes a new empty list.
					if( _taskAlertUserTaskId == null)
					{
						_taskAlertUserTaskId = new TList<TaskAlertUser>();
					}
					
					return _taskAlertUserTaskId;
				}
				
				set { _taskAlertUserTaskId = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Resource&gt;"/> object.
			/// </summary>
			public TList<Resource> ResourceIdResourceCollection_From_Assignment
			{
				get
				{
					// The same lazy creation applies here: the first read of an unset list creates
					// an empty TList<Resource>.
					if( resourceIdResourceCollectionFromAssignment == null)
					{
						resourceIdResourceCollectionFromAssignment = new TList<Resource>();
					}
					
					return resourceIdResourceCollectionFromAssignment;
				}
				
				set { resourceIdResourceCollectionFromAssignment = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;TaskBaseline&gt;"/> object.
			/// </summary>
			public TList<TaskBaseline> TaskBaselineTaskId
			{
				get
				{
					// Baselines are created on demand the same way, so reading the list on an
					// unloaded task gives an empty list, not null.
					if( _taskBaselineTaskId == null)
					{
						_taskBaselineTaskId = new TList<TaskBaseline>();
					}
					
					return _taskBaselineTaskId;
				}
				
				set { _taskBaselineTaskId = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Task&gt;"/> object.
			/// </summary>
			public TList<Task> PredIdTaskCollection_From_Link
			{
				get
				{
					if( predIdTaskCollectionFromLink == null)
					{
						predIdTaskCollectionFromLink = new TList<Task>();
					}
					
					return predIdTaskCollectionFromLink;
				}
				
				set { predIdTaskCollectionFromLink = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;BusinessUser&gt;"/> object.
			/// </summary>
			public TList<BusinessUser> UserIdBusinessUserCollection_From_TaskAlertUser
			{
				get
				{
					if( userIdBusinessUserCollectionFromTaskAlertUser == null)
					{
						userIdBusinessUserCollectionFromTaskAlertUser = new TList<BusinessUser>();
					}
					
					return userIdBusinessUserCollectionFromTaskAlertUser;
				}
				
				set { userIdBusinessUserCollectionFromTaskAlertUser = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Project&gt;"/> object.
			/// </summary>
			public TList<Project> ProjectIdProjectCollection_From_Assignment
			{
				get
				{
					if( projectIdProjectCollectionFromAssignment == null)
					{
						projectIdProjectCollectionFromAssignment = new TList<Project>();
					}
					
					return projectIdProjectCollectionFromAssignment;
				}
				
				set { projectIdProjectCollectionFromAssignment = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Timesheet&gt;"/> object.
			/// </summary>
			public TList<Timesheet> TimesheetTaskId
			{
				get
				{
					// Timesheet lists follow the same create-on-read rule.
					if( _timesheetTaskId == null)
					{
						_timesheetTaskId = new TList<Timesheet>();
					}
					
					return _timesheetTaskId;
				}
				
				set { _timesheetTaskId = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Link&gt;"/> object.
			/// </summary>
			public TList<Link> LinkCollectionGetByPredId
			{
				get
				{
					// The first read creates an empty list in the oddly named predecessor-side
					// field.
					if( _linkSuccIdGetByPredId == null)
					{
						_linkSuccIdGetByPredId = new TList<Link>();
					}
					
					return _linkSuccIdGetByPredId;
				}
				
				set { _linkSuccIdGetByPredId = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Link&gt;"/> object.
			/// </summary>
			public TList<Link> LinkCollectionGetBySuccId
			{
				get
				{
					if( _linkSuccIdGetBySuccId == null)
					{
						_linkSuccIdGetBySuccId = new TList<Link>();
					}
					
					return _linkSuccIdGetBySuccId;
				}
				
				set { _linkSuccIdGetBySuccId = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Task&gt;"/> object.
			/// </summary>
			public TList<Task> SuccIdTaskCollection_From_Link
			{
				get
				{
					if( succIdTaskCollectionFromLink == null)
					{
						succIdTaskCollectionFromLink = new TList<Task>();
					}
					
					return succIdTaskCollectionFromLink;
				}
				
				set { succIdTaskCollectionFromLink = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;Assignment&gt;"/> object.
			/// </summary>
			public TList<Assignment> AssignmentTaskId
			{
				get
				{
					// Assignments are created on demand as well, so Copy always finds a list to
					// copy.
					if( _assignmentTaskId == null)
					{
						_assignmentTaskId = new TList<Assignment>();
					}
					
					return _assignmentTaskId;
				}
				
				set { _assignmentTaskId = value; }
			}
			
			/// <summary>
			/// Gets or sets the <see cref="TList&lt;ExtendedColumnValue&gt;"/> object.
			/// </summary>
			public TList<ExtendedColumnValue> ExtendedColumnValueTaskId
			{
				get
				{
					if( _extendedColumnValueTaskId == null)
					{
						_extendedColumnValueTaskId = new TList<ExtendedColumnValue>();
					}
					
					return _extendedColumnValueTaskId;
				}
				
				set { _extendedColumnValueTaskId = value; }
			}

			#endregion
			
			#region Entity State
			
			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				// A plain value with no checks on which state follows which.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion

		}
		
		#endregion TaskBase.TaskEntityData nested class

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
