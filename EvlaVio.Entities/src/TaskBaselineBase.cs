using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using System.ComponentModel;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	///<summary>
	/// An object representation of the 'TaskBaseline' table.<br/>
	/// Primary Key: BaselineId
	///</summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract partial class TaskBaselineBase : EntityBase, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, IEntityId<TaskBaselineKey>, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, ITaskBaseline
	{
		#region Variable Declarations
		private TaskBaselineEntityData entityData;
        private TaskBaselineEntityData _originalData;
		private TaskBaselineEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized] private TList<TaskBaseline> parentCollection;
		private	bool inTxn = false;
		[NonSerialized]private TaskBaselineEventHandler onColumnChanging;
		[NonSerialized]private TaskBaselineEventHandler onColumnChanged;
		[NonSerialized]private CancelAddNewEventHandler onCancelAddNew;
		private ISite _site;
		[NonSerialized]private EventHandler onDisposed;
		private TaskBaselineKey _entityId;
		#endregion
		
		#region Constructors
		/// <summary>
		///  The default constructor for TaskBaselineBase class.
		/// </summary>
		public TaskBaselineBase()
		{ 
            entityData = new TaskBaselineEntityData();
			backupData = null;
		}

		/// <summary>
		///  The constructor for TaskBaselineBase class.
		///    It assigns the given values to this instance.
		/// </summary>
		public TaskBaselineBase(int _taskId, int _projectId, int _number, int? _duration, int? _work, DateTime _start, DateTime? _finish, decimal? _cost) : this()
		{
			// Values go through the property setters, so change events and state updates apply
			// here as well.
			this.TaskId = _taskId;
			this.ProjectId = _projectId;
			this.Number = _number;
			this.Duration = _duration;
			this.Work = _work;
			this.Start = _start;
			this.Finish = _finish;
			this.Cost = _cost;
		}
		
		/// <summary>
		/// An event that clients can use to be notified whenever a
		/// column value is about to change.
		/// </summary>
		public event TaskBaselineEventHandler ColumnChanging
		{
			add
			{
				TaskBaselineEventHandler check;
				TaskBaselineEventHandler comparand;
				do
				{
					// This is a lock-free subscribe. The loop retries until no other thread has
					// replaced the delegate between the read and the swap.
					comparand = this.onColumnChanging;
					check = (TaskBaselineEventHandler)Delegate.Combine(comparand, value);
				} while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanging, check, comparand) != comparand);
			}
			remove
			{
				TaskBaselineEventHandler check;
				TaskBaselineEventHandler comparand;
				do
				{
					// This is a lock-free unsubscribe, using the same retry rule as add.
					comparand = this.onColumnChanging;
					check = (TaskBaselineEventHandler)Delegate.Remove(comparand, value);
				} while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanging, check, comparand) != comparand);
			}
		}
		/// <summary>
		/// An event that clients can use to be notified whenever a
		/// column value has changed.
		/// </summary>
		public event TaskBaselineEventHandler ColumnChanged
		{
			add
			{
				TaskBaselineEventHandler check;
				TaskBaselineEventHandler comparand;
				do
				{
					comparand = this.onColumnChanged;
					check = (TaskBaselineEventHandler)Delegate.Combine(comparand, value);
				} while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanged, check, comparand) != comparand);
			}
			remove
			{
				TaskBaselineEventHandler check;
				TaskBaselineEventHandler comparand;
				do
				{
					comparand = this.onColumnChanged;
					check = (TaskBaselineEventHandler)Delegate.Remove(comparand, value);
				} while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanged, check, comparand) != comparand);
			}
		}
		
		/// <summary>
		/// Create a new TaskBaseline object.
		/// </summary>
		public static TaskBaseline CreateTaskBaseline(int _taskId, int _projectId, int _number, int? _duration, int? _work, DateTime _start, DateTime? _finish, decimal? _cost)
		{
			// This method builds the concrete TaskBaseline with the same setter sequence as the
			// constructor, so each assignment raises change events like an ordinary edit.
			TaskBaseline newInstance = new TaskBaseline();
			newInstance.TaskId = _taskId;
			newInstance.ProjectId = _projectId;
			newInstance.Number = _number;
			newInstance.Duration = _duration;
			newInstance.Work = _work;
			newInstance.Start = _start;
			newInstance.Finish = _finish;
			newInstance.Cost = _cost;
			return newInstance;
		}
		#endregion Constructors
		#region Properties 

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		public virtual int BaselineId
		{
			get { return entityData.BaselineId; }
			
			set
			{
				// Writing an equal value is a no-op: no events fire and the state stays as it was.
				if (entityData.BaselineId == value) return;
				
				OnColumnChanging(TaskBaselineColumn.BaselineId, entityData.BaselineId);
				entityData.BaselineId = value;
				// The key object mirrors BaselineId, so key-based lookups follow a change of the
				// primary key.
				EntityId.BaselineId = value;
				// Only Unchanged moves to Changed. Added and other states are kept, so a new row
				// still inserts rather than updates.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.BaselineId, entityData.BaselineId);
				OnPropertyChanged("BaselineId");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int TaskId
		{
			get { return entityData.TaskId; }
			
			set
			{
				if (entityData.TaskId == value) return;
				
				OnColumnChanging(TaskBaselineColumn.TaskId, entityData.TaskId);
				entityData.TaskId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.TaskId, entityData.TaskId);
				OnPropertyChanged("TaskId");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int ProjectId
		{
			get { return entityData.ProjectId; }
			
			set
			{
				if (entityData.ProjectId == value) return;
				
				OnColumnChanging(TaskBaselineColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}

		/// <summary>
		/// The collection of baseline values associated with the task, resource or assignment.
		/// </summary>
		[Description("The collection of baseline values associated with the task, resource or assignment.")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual int Number
		{
			get { return entityData.Number; }
			
			set
			{
				if (entityData.Number == value) return;
				
				OnColumnChanging(TaskBaselineColumn.Number, entityData.Number);
				entityData.Number = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.Number, entityData.Number);
				OnPropertyChanged("Number");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		public virtual int? Duration
		{
			get { return entityData.Duration; }
			
			set
			{
				if (entityData.Duration == value) return;
				
				OnColumnChanging(TaskBaselineColumn.Duration, entityData.Duration);
				entityData.Duration = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.Duration, entityData.Duration);
				OnPropertyChanged("Duration");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		public virtual int? Work
		{
			get { return entityData.Work; }
			
			set
			{
				if (entityData.Work == value) return;
				
				OnColumnChanging(TaskBaselineColumn.Work, entityData.Work);
				entityData.Work = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.Work, entityData.Work);
				OnPropertyChanged("Work");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual DateTime Start
		{
			get { return entityData.Start; }
			
			set
			{
				if (entityData.Start == value) return;
				
				OnColumnChanging(TaskBaselineColumn.Start, entityData.Start);
				entityData.Start = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.Start, entityData.Start);
				OnPropertyChanged("Start");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		public virtual DateTime? Finish
		{
			get { return entityData.Finish; }
			
			set
			{
				if (entityData.Finish == value) return;
				
				OnColumnChanging(TaskBaselineColumn.Finish, entityData.Finish);
				entityData.Finish = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.Finish, entityData.Finish);
				OnPropertyChanged("Finish");
			}
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		public virtual decimal? Cost
		{
			get { return entityData.Cost; }
			
			set
			{
				if (entityData.Cost == value) return;
				
				OnColumnChanging(TaskBaselineColumn.Cost, entityData.Cost);
				entityData.Cost = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TaskBaselineColumn.Cost, entityData.Cost);
				OnPropertyChanged("Cost");
			}
		}

	
	
		#endregion Properties

        #region Validation

        /// <summary>
        /// No validation rules are registered for this entity.
        /// </summary>
        protected override void AddValidationRules()
        {
		}
        #endregion

        #region Source Foreign Key Property
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get { return "TaskBaseline"; }
        }

        [Browsable(false), XmlIgnore]
        public override string[] TableColumns
        {
            get
            {
                // The order here matches the TaskBaselineColumn enum values, 0 to 8.
                string[] sColumns = new string[9];
                sColumns[0] = "BaselineId";
                sColumns[1] = "TaskId";
                sColumns[2] = "ProjectId";
                sColumns[3] = "Number";
                sColumns[4] = "Duration";
                sColumns[5] = "Work";
                sColumns[6] = "Start";
                sColumns[7] = "Finish";
                sColumns[8] = "Cost";
                return sColumns;
            }
        }
        #endregion  // Source Foreign Key Property
        
		#region Events
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler check;
				CancelAddNewEventHandler comparand;
				do
				{
					comparand = this.onCancelAddNew;
					check = (CancelAddNewEventHandler) Delegate.Combine(comparand, value);
				} while (Interlocked.CompareExchange(ref this.onCancelAddNew, check, comparand) != comparand);
			}
			remove
			{
				CancelAddNewEventHandler check;
				CancelAddNewEventHandler comparand;
				do
				{
					comparand = this.onCancelAddNew;
					check = (CancelAddNewEventHandler) Delegate.Remove(comparand, value);
				} while (Interlocked.CompareExchange(ref this.onCancelAddNew, check, comparand) != comparand);
			}
		}

		public void OnCancelAddNew()
		{
			// Copies and other suppressed operations raise no cancel notification.
			if (SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = this.onCancelAddNew;
			if (handler != null) handler(this, EventArgs.Empty);
		}
		
		# endregion
		
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// The backup is a separate clone, so edits made during the transaction change
				// entityData and leave the saved state untouched. A second BeginEdit while one is
				// open keeps the first backup.
				backupData = entityData.Clone() as TaskBaselineEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// This swaps the whole data object back in rather than copying field values. No
				// change events are raised for the restored values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that data binding added but never committed is taken out of its parent
				// list when the edit is cancelled.
				if (this.bindingIsNew)
				{
					// The row is removed only if a parent list has been attached.
					if (this.parentCollection != null) this.parentCollection.Remove((TaskBaseline)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;

                // An entity that binding added becomes Added only if something was set during the
                // edit. Clean new rows are just unflagged.
                if (this.IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if ((this.EntityState == EntityState.Unchanged)) this.EntityState = EntityState.Changed;
                    }                    
                }
                // This is cleared on every commit, dirty or not, so a later CancelEdit never
                // removes the row from its list.
                this.bindingIsNew = false;								
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection { get { return parentCollection; } set { parentCollection = value as TList<TaskBaseline>; } }
		
		#endregion Parent Property
		
		#region _Immedidate Children

		/// <summary>
		/// Notifies the parent collection that this entity has changed,
		/// unless events are suppressed or an edit is in progress.
		/// </summary>
		private void MarkAsDirty()
		{
			if (SuppressEntityEvents) return;
			// While a binding edit is open, the parent is not notified for each column. The commit
			// or cancel path decides the final state instead.
			if (!inTxn)	if (parentCollection != null) parentCollection.EntityChanged(this as TaskBaseline);
		}
		
		#endregion _Children

		#region Copy Methods 

		protected virtual TaskBaseline Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) existingCopies = new Hashtable();
			TaskBaseline newCopy = new TaskBaseline();
			// The mapping is registered before the related sources are copied. A cycle that leads
			// back to this entity then reuses newCopy instead of recursing forever.
			existingCopies.Add(this, newCopy);
			// Suppression keeps the property setters below from raising events or notifying a
			// parent during the copy.
			newCopy.SuppressEntityEvents = true;
			newCopy.BaselineId = this.BaselineId;
			newCopy.TaskId = this.TaskId;
			newCopy.ProjectId = this.ProjectId;
			newCopy.Number = this.Number;
			newCopy.Duration = this.Duration;
			newCopy.Work = this.Work;
			newCopy.Start = this.Start;
			newCopy.Finish = this.Finish;
			newCopy.Cost = this.Cost;
			// A related entity already copied in this pass is shared, so one source object is
			// never duplicated inside the copied graph.
			if(this.TaskIdSource != null && existingCopies.Contains(this.TaskIdSource))
				newCopy.TaskIdSource = existingCopies[this.TaskIdSource] as Task;
			else
				newCopy.TaskIdSource = MakeCopyOf(this.TaskIdSource, existingCopies) as Task;
			if(this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
				newCopy.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
			else
				newCopy.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
			// The setters may have marked the copy as changed, so the source state is written last
			// to overwrite that.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Create a copy of TaskBaseline Object.
		/// </summary>
		public virtual TaskBaseline Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a copy of TaskBaseline Object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a copy of TaskBaseline Object. With existing copies set.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a clone (copy) of any object sent to it, as long as that object implements the ICloneable interface.  
		/// Usage: object NewObject = OriginalObject.Clone();
		/// </summary>
		/// <param name="x">Any object</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
				return((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a clone (copy) of any object sent to it, as long as that object implements the ICloneableEx interface.  
		/// Usage: object NewObject = OriginalObject.Clone();
		/// </summary>
		/// <param name="x">Any object</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// This performs a full recursive copy of the object (and all children beneath this object), 
		/// but suppresses all events as it copies the object values.
		/// </summary>
		public virtual TaskBaseline DeepCopy()
		{
			return EntityHelper.Clone<TaskBaseline>(this as TaskBaseline);
		}				

		#endregion Copy Methods
		#region Misc Methods 

		/// <summary>
		/// Reset the object's data to its original values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// When AcceptChanges has never run, _originalData is null and the current data is
			// kept.
			if(_originalData != null)
			{
				entityData = null;
				entityData = _originalData.Clone() as TaskBaselineEntityData;
			}
		}
		
		/// <summary>
		/// Accept all changes occurred in the object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
            _originalData = null;
			// The snapshot is a clone, so later edits to entityData do not alter the values that
			// IsPropertyChanged and HasDataChanged compare against.
			_originalData = entityData.Clone() as TaskBaselineEntityData;
		}
		
		/// <summary>
		/// Returns true if the given column has been changed since the last
		/// time the object was edited.
		/// </summary>
		/// <param name="column">Column to examine for changes</param>
		/// <returns>Whether the specified column has been changed</returns>
		public bool IsPropertyChanged(TaskBaselineColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case TaskBaselineColumn.BaselineId:
					// Every comparison in this method reads _originalData, so nothing has changed
					// before the first AcceptChanges.
					return (entityData.BaselineId != _originalData.BaselineId);
				case TaskBaselineColumn.TaskId:
					return (entityData.TaskId != _originalData.TaskId);
				case TaskBaselineColumn.ProjectId:
					return (entityData.ProjectId != _originalData.ProjectId);
				case TaskBaselineColumn.Number:
					return (entityData.Number != _originalData.Number);
				case TaskBaselineColumn.Duration:
					return (entityData.Duration != _originalData.Duration);
				case TaskBaselineColumn.Work:
					return (entityData.Work != _originalData.Work);
				case TaskBaselineColumn.Start:
					return (entityData.Start != _originalData.Start);
				case TaskBaselineColumn.Finish:
					return (entityData.Finish != _originalData.Finish);
				case TaskBaselineColumn.Cost:
					return (entityData.Cost != _originalData.Cost);
				default:
					return false;			}
		}

		/// <summary>
		///  Returns true or false depending on whether data within this object has been changed since
		/// the last edit operation.
		/// </summary>
		/// <returns>whether an object has been changed.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			// Each check is ORed into the result, so the first difference decides it. The
			// remaining comparisons still run but cannot set the result back to false.
			result = result || (entityData.BaselineId != _originalData.BaselineId);
			result = result || (entityData.TaskId != _originalData.TaskId);
			result = result || (entityData.ProjectId != _originalData.ProjectId);
			result = result || (entityData.Number != _originalData.Number);
			result = result || (entityData.Duration != _originalData.Duration);
			result = result || (entityData.Work != _originalData.Work);
			result = result || (entityData.Start != _originalData.Start);
			result = result || (entityData.Finish != _originalData.Finish);
			result = result || (entityData.Cost != _originalData.Cost);
			return result;			
		}

        /// <summary>
		/// Returns the original entity before any changes were made to the object.
		/// </summary>
		public TaskBaseline GetOriginalEntity()
        {
            // With no accepted snapshot this falls back to a copy of the current state. The
            // rebuilt entity carries every column but BaselineId, so that value stays at its
            // default in the result.
            return (this._originalData != null) ? TaskBaseline.CreateTaskBaseline(this._originalData.TaskId, this._originalData.ProjectId, this._originalData.Number, this._originalData.Duration, this._originalData.Work, this._originalData.Start, this._originalData.Finish, this._originalData.Cost) : this.Clone() as TaskBaseline;
        }

		#endregion Misc Methods 

		#region Equals 
		/// <summary>
		/// Returns true if Objects are the same instance, or their primary key values are the same.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and other types never compare equal, even when they carry the same key.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is TaskBaselineBase)
				return ValueEquals(this, (TaskBaselineBase)Object1);
			return false;
		}

		/// <summary>
		/// Returns the value of the object's primary key values as a hashcode.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Every column feeds the hash, matching ValueEquals, so two entities that compare
			// equal always hash alike. Nullable columns hash via their text, with null hashing as
			// the empty string.
			return (BaselineId.GetHashCode()
				 ^ TaskId.GetHashCode()
				 ^ ProjectId.GetHashCode()
				 ^ Number.GetHashCode()
				 ^ ((Duration == null) ? string.Empty : Duration.ToString()).GetHashCode()
				 ^ ((Work == null) ? string.Empty : Work.ToString()).GetHashCode()
				 ^ Start.GetHashCode()
				 ^ ((Finish == null) ? string.Empty : Finish.ToString()).GetHashCode()
				 ^ ((Cost == null) ? string.Empty : Cost.ToString()).GetHashCode());
		}
		
		/// <summary>
		/// Compare to object for equality.
		/// </summary>
		public virtual bool Equals(TaskBaselineBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static function. Pass in two objects to check for equality.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(TaskBaselineBase Object1, TaskBaselineBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null argument means not equal. Two null arguments count as equal.
			if (Object1 == null ^ Object2 == null) return false;

            bool _equals = true;
            if (Object1.BaselineId != Object2.BaselineId) _equals = false;
            if (Object1.TaskId != Object2.TaskId) _equals = false;
            if (Object1.ProjectId != Object2.ProjectId) _equals = false;
            if (Object1.Number != Object2.Number) _equals = false;
            // Both values must be null, or both non-null and equal. One null and one value counts
            // as a difference.
            if (Object1.Duration != null && Object2.Duration != null) { if (Object1.Duration != Object2.Duration) _equals = false; } else if (!(Object1.Duration == null && Object2.Duration == null)) _equals = false;
            if (Object1.Work != null && Object2.Work != null) { if (Object1.Work != Object2.Work) _equals = false; } else if (!(Object1.Work == null && Object2.Work == null)) _equals = false;
            if (Object1.Start != Object2.Start) _equals = false;
            if (Object1.Finish != null && Object2.Finish != null) { if (Object1.Finish != Object2.Finish) _equals = false; } else if (!(Object1.Finish == null && Object2.Finish == null)) _equals = false;
            if (Object1.Cost != null && Object2.Cost != null) { if (Object1.Cost != Object2.Cost) _equals = false; } else if (!(Object1.Cost == null && Object2.Cost == null)) _equals = false;

            return _equals;
		}
		#endregion Equals 

		#region IComponent Members 

		/// <summary>
		/// Gets or sets the site of the object.					
		/// </summary>
		/// <value></value>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}	

		#endregion IComponent Members 

		#region IDisposable Members 

		public event EventHandler Disposed
		{
			add
			{
				EventHandler check;
				EventHandler comparand;
				do
				{
					comparand = onDisposed;
					check = (EventHandler) Delegate.Combine(comparand, value);
				} while (Interlocked.CompareExchange(ref onDisposed, check, comparand) != comparand);
			}
			remove
			{
				EventHandler check;
				EventHandler comparand;
				do
				{
					comparand = onDisposed;
					check = (EventHandler) Delegate.Remove(comparand, value);
				} while (Interlocked.CompareExchange(ref onDisposed, check, comparand) != comparand);
			}
		}
		
		public virtual void Dispose() 
		{ 
			// The parent link is dropped first, so Disposed handlers no longer see the entity as
			// part of its list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Finalizer-path calls do nothing. Handlers run only on an explicit Dispose.
			if (!disposing) return;
			EventHandler handler = onDisposed;
			if (handler != null) handler(this, EventArgs.Empty);
		}
		
		#endregion
		
		#region IEntity Members 

		/// <summary>
		/// Returns the Entity Unique Identifier mapped to the object
		/// </summary>
        [XmlIgnore]
		public virtual TaskBaselineKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so it reads its values from
				// here.
				if(_entityId == null) _entityId = new TaskBaselineKey(this);
				return _entityId;
			}
			set
			{
				// An assigned key is rebound to this entity before it is stored.
				if(value != null) value.Entity = this;
				_entityId = value;
			}
		}				

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the BaselineId at first read and then cached. A later
				// change of BaselineId does not alter it. Example: BaselineId 42 gives
				// "TaskBaseline|42".
				if (entityTrackingKey == null) 
                    entityTrackingKey = new StringBuilder("TaskBaseline")
						.Append("|").Append(this.BaselineId.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be reset to force it to be rebuilt.
				if (value != null)entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method 

		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			// Invariant culture keeps the output independent of the thread culture. Index 10 is
			// the runtime type, placed first, and index 9 is the newline between fields. Null
			// values print as empty.
			return string.Format(culture, "{10}{9}- BaselineId: {0}{9}- TaskId: {1}{9}- ProjectId: {2}{9}- Number: {3}{9}- Duration: {4}{9}- Work: {5}{9}- Start: {6}{9}- Finish: {7}{9}- Cost: {8}{9}", new object[] { 
				this.BaselineId
				, this.TaskId
				, this.ProjectId
				, this.Number
				, ((this.Duration == null) ? string.Empty : this.Duration.ToString())
				, ((this.Work == null) ? string.Empty : this.Work.ToString())
				, this.Start
				, ((this.Finish == null) ? string.Empty : this.Finish.ToString())
				, ((this.Cost == null) ? string.Empty : this.Cost.ToString())
				, System.Environment.NewLine, this.GetType() });
		}

		#endregion ToString Method 

		#region OnColumnChanging/Changed Methods 
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(TaskBaselineColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(TaskBaselineColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(TaskBaselineColumn column, object value)
		{
            // Tracking stops before the suppression check, so it happens even for event-suppressed
            // writes. Entities in the Added state stay tracked.
            if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
                EntityManager.StopTracking(entityTrackingKey);

            if (SuppressEntityEvents) return;
			TaskBaselineEventHandler handler = this.onColumnChanging;
				if (handler != null) handler(this, new TaskBaselineEventArgs(column, value));
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(TaskBaselineColumn column, object value)
		{
            if (SuppressEntityEvents) return;
            TaskBaselineEventHandler handler = this.onColumnChanged;
            if (handler != null) handler(this, new TaskBaselineEventArgs(column, value));
            // The parent collection is told only after the ColumnChanged handlers have run. It is
            // skipped while an IEditableObject edit is open.
            this.MarkAsDirty();
		}
		#endregion
		
		#region TaskBaselineEntityData Inner Class
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal partial class TaskBaselineEntityData : ICloneable, ICloneableEx
		{
            private Task _taskIdSource;
            private Project _projectIdSource;

			/// <summary>
			/// New data starts as Added, so an entity that was never loaded is treated as an
			/// insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
			public int BaselineId = default(int);
			public int TaskId = default(int);
			public int ProjectId = default(int);
			public int Number = default(int);
			public int? Duration = default(int?);
			public int? Work = default(int?);
			/// <summary>
			/// A Start value that was never set is DateTime.MinValue, not null.
			/// </summary>
			public DateTime Start = DateTime.MinValue;
			public DateTime? Finish = default(DateTime?);
			public decimal? Cost = default(decimal?);
			
			public TaskBaselineEntityData() { }
			#region Source Navigation Property
			
			[Browsable(false)]
			[XmlIgnore]
			public virtual Task TaskIdSource
			{
				set { _taskIdSource = value; }
				get { return _taskIdSource; }
			}
			
			[Browsable(false)]
			[XmlIgnore]
			public virtual Project ProjectIdSource
			{
				set { _projectIdSource = value; }
				get { return _projectIdSource; }
			}
			#endregion
			
			[Browsable(false)]
			public EntityState EntityState 	
			{ 
				set { currentEntityState = value; }
				get { return currentEntityState; }
			}
		}
		#endregion TaskBaselineEntityData Inner Class


		#region CancelAddNewEventHandler Delegate
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
    }

#if false // a repeat of TaskBaselineColumn: the build uses the one in EvlaVio.Entities.cs
	#region TaskBaselineColumn Enum

	/// <summary>
	/// Enumerate the TaskBaseline columns.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public enum TaskBaselineColumn : int
	{
		[DescriptionAttribute(@"")]
		BaselineId,
		[DescriptionAttribute(@"")]
		TaskId,
		[DescriptionAttribute(@"")]
		ProjectId,
		/// <summary>
		/// The collection of baseline values associated with the task, resource or assignment.
		/// </summary>
		[DescriptionAttribute(@"The collection of baseline values associated with the task, resource or assignment.")]
		Number,
		[DescriptionAttribute(@"")]
		Duration,
		[DescriptionAttribute(@"")]
		Work,
		[DescriptionAttribute(@"")]
		Start,
		[DescriptionAttribute(@"")]
		Finish,
		[DescriptionAttribute(@"")]
		Cost
	};
	#endregion
#endif
}
