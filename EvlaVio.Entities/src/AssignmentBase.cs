using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Text;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	#region AssignmentBase Class
	/// <summary>
	///		Encapsulates access to a row of data in the dbo.Assignment table.
	/// </summary>
	[CLSCompliant(true)]	
	[Serializable()]
	[DataObject()]	
	public abstract partial class AssignmentBase : EntityBase, IEntityId<AssignmentKey>, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, System.IDisposable, IAssignment, ICloneableEx, IEntity
	{
		#region Variable Declarations

		/// <summary>
		/// Hold the database values.
		/// </summary>
		private AssignmentBase.EntityData entityData;

		/// <summary>
		/// Original entity values which are set when the data is fetched from the database.
		/// </summary>
		private AssignmentBase.EntityData _originalData = null;

		/// <summary>
		/// Hold backup of the values in case user cancels the edit.
		/// </summary>
		private AssignmentBase.EntityData backupData = null;

		/// <summary>
		/// A unique key that identifies this object.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Indicates if object is currently in edit mode by the user. e.g. For win applications.
		/// </summary>
		private bool inTxn = false;	

		/// <summary>
		/// A collection of objects that contain the parent objects for this object.
		/// </summary>
		[NonSerialized]
		private TList<Assignment> parentCollection;	


		#endregion Variable Declarations
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AssignmentBase"/> class.
		/// </summary>
		public AssignmentBase()
		{
			// The data object must exist before any property setter runs, because every getter and
			// setter reads it.
			this.entityData = new AssignmentBase.EntityData();
			this.backupData = null;
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="AssignmentBase"/> class. Initializes with required data.
        ///</summary> 
        /// <param name="_taskId"></param>
        /// <param name="_projectId"></param>
        /// <param name="_resourceId"></param>
        /// <param name="_percentUsage">Specifies the percentage of a resources available time that can be allocated to this task.  Used for leveling resouces.</param>
        /// <param name="_percentContribution">Specifies the percentage of effort that this resource will contibute towards completion of this task. Calculated field = PercentUsage of Assignment/ SUM(PercentUsage of all Assignments for Task) * 100 </param>
        public AssignmentBase(System.Int32 _taskId, System.Int32 _projectId, System.Int32 _resourceId, System.Int16 _percentUsage, System.Decimal _percentContribution)
		{
			this.entityData = new AssignmentBase.EntityData();
			this.backupData = null;

			// Going through the setters rather than the fields keeps the composite key in EntityId
			// in step and raises the change events.
			this.TaskId = _taskId;
			this.ProjectId = _projectId;
			this.ResourceId = _resourceId;
			this.PercentUsage = _percentUsage;
			this.PercentContribution = _percentContribution;
		}

		#endregion Constructors

		#region Events; Triggers


		#region ColumnChanging Event		
		/// <summary>
		/// Occurs when a property value is changing.
		///	</summary>
		[field: NonSerialized]
	    public event AssignmentEventHandler ColumnChanging;		
		#endregion ColumnChanging Event
		
		
		#region ColumnChanged Event		
		/// <summary>
		/// Occurs after a property value has changed.
		///	</summary>
		[field: NonSerialized]
	    public event AssignmentEventHandler ColumnChanged;		
		#endregion ColumnChanged Event	

		#endregion Events; Triggers


        
		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="Assignment"/> instance.
		///	<param name="_taskId"></param>
		/// <param name="_projectId"></param>
		/// <param name="_resourceId"></param>
		/// <param name="_percentUsage">Specifies the percentage of a resources available time that can be allocated to this task.  Used for leveling resouces.</param>
		/// <param name="_percentContribution">Specifies the percentage of effort that this resource will contibute towards completion of this task. Calculated field = PercentUsage of Assignment/ SUM(PercentUsage of all Assignments for Task) * 100 </param>
		///</summary>		
		public static Assignment CreateAssignment(System.Int32 _taskId, System.Int32 _projectId, System.Int32 _resourceId, System.Int16 _percentUsage, System.Decimal _percentContribution)
		{
			// This builds through the setters as well. A fresh entity does not start Unchanged, so
			// these calls leave its state as it is.
			Assignment newAssignment = new Assignment();
			newAssignment.TaskId = _taskId;
			newAssignment.ProjectId = _projectId;
			newAssignment.ResourceId = _resourceId;
			newAssignment.PercentUsage = _percentUsage;
			newAssignment.PercentContribution = _percentContribution;
			return newAssignment;
		}

		#endregion Static Factory methods 
			
		#region Properties


		#region TaskId
		[DataObjectField(true, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.Int32 TaskId
		{
			get
			{
				return this.entityData.TaskId; 
			}
			
			set
			{
				// Assigning the same value is a no-op: no events fire and the state stays as it
				// is. The key class relies on this to stop the loop between itself and the entity.
				if (this.entityData.TaskId == value)
				{
					return;
				}

				// The old value goes to ColumnChanging, before the field is overwritten.
				OnColumnChanging(Entities.AssignmentColumn.TaskId, this.entityData.TaskId);
				// The field must be updated before EntityId. The key setter writes the value back
				// into this property, and that nested call only returns at once because the values
				// already match.
				this.entityData.TaskId = value;
				this.EntityId.TaskId = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when edited.
				if (this.EntityState == EntityState.Unchanged)
				{
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(AssignmentColumn.TaskId, this.entityData.TaskId);
				OnPropertyChanged("TaskId"); 
			}
		}
		#endregion

		#region OriginalTaskId
		/// <summary>
		/// Gets the original TaskId value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalTaskId
		{
			get { return this.entityData.OriginalTaskId; }
			set { this.entityData.OriginalTaskId = value; }
		}		
		#endregion

		#region ProjectId
		[DataObjectField(true, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.Int32 ProjectId
		{
			get
			{
				return this.entityData.ProjectId; 
			}
			
			set
			{
				// Same pattern as TaskId: store the field first, then update the key, whose setter
				// calls back here and returns on equality.
				if (this.entityData.ProjectId == value)
				{
					return;
				}

				OnColumnChanging(Entities.AssignmentColumn.ProjectId, this.entityData.ProjectId);
				this.entityData.ProjectId = value;
				this.EntityId.ProjectId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(AssignmentColumn.ProjectId, this.entityData.ProjectId);
				OnPropertyChanged("ProjectId"); 
			}
		}
		#endregion

		#region OriginalProjectId
		/// <summary>
		/// Gets the original ProjectId value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalProjectId
		{
			get { return this.entityData.OriginalProjectId; }
			set { this.entityData.OriginalProjectId = value; }
		}		
		#endregion

		#region ResourceId
		[DataObjectField(true, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.Int32 ResourceId
		{
			get
			{
				return this.entityData.ResourceId; 
			}
			
			set
			{
				// Same pattern as TaskId: store the field first, then update the key, whose setter
				// calls back here and returns on equality.
				if (this.entityData.ResourceId == value)
				{
					return;
				}

				OnColumnChanging(Entities.AssignmentColumn.ResourceId, this.entityData.ResourceId);
				this.entityData.ResourceId = value;
				this.EntityId.ResourceId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(AssignmentColumn.ResourceId, this.entityData.ResourceId);
				OnPropertyChanged("ResourceId"); 
			}
		}
		#endregion

		#region OriginalResourceId
		/// <summary>
		/// Gets the original ResourceId value.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalResourceId
		{
			get { return this.entityData.OriginalResourceId; }
			set { this.entityData.OriginalResourceId = value; }
		}		
		#endregion

		#region PercentUsage
		/// <summary>
		/// Specifies the percentage of a resources available time that can be allocated to this task.  Used for leveling resouces.
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("Specifies the percentage of a resources available time that can be allocated to this task.  Used for leveling resouces.")]
		public virtual System.Int16 PercentUsage
		{
			get
			{
				return this.entityData.PercentUsage; 
			}
			
			set
			{
				// This column is not part of the key, so EntityId is left untouched.
				if (this.entityData.PercentUsage == value)
				{
					return;
				}

				OnColumnChanging(Entities.AssignmentColumn.PercentUsage, this.entityData.PercentUsage);
				this.entityData.PercentUsage = value;
				if (this.EntityState == EntityState.Unchanged)
				{
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(AssignmentColumn.PercentUsage, this.entityData.PercentUsage);
				OnPropertyChanged("PercentUsage"); 
			}
		}
		#endregion

		#region PercentContribution
		/// <summary>
		/// Specifies the percentage of effort that this resource will contibute towards completion of this task. Calculated field = PercentUsage of Assignment/ SUM(PercentUsage of all Assignments for Task) * 100 
		///</summary>
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("Specifies the percentage of effort that this resource will contibute towards completion of this task. Calculated field = PercentUsage of Assignment/ SUM(PercentUsage of all Assignments for Task) * 100 ")]
		public virtual System.Decimal PercentContribution
		{
			// The contribution is stored here, not computed. With usages of 50 and 150 on one
			// task, the formula gives 25 and 75; keeping that in step is up to the caller.
			get
			{
				return this.entityData.PercentContribution; 
			}
			
			set
			{
				// Decimal equality ignores scale, so 25.0 and 25.00 count as equal and raise no
				// events.
				if (this.entityData.PercentContribution == value)
				{
					return;
				}

				OnColumnChanging(Entities.AssignmentColumn.PercentContribution, this.entityData.PercentContribution);
				this.entityData.PercentContribution = value;
				if (this.EntityState == EntityState.Unchanged)
				{
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(AssignmentColumn.PercentContribution, this.entityData.PercentContribution);
				OnPropertyChanged("PercentContribution"); 
			}
		}
		#endregion


		#endregion Properties

		#region Methods
		/// <summary>
		/// Validate data based on defined rule.
		/// </summary>
		protected override void AddValidationRules()
		{
			// No rules are registered, so any percentage, including negative values or values over
			// 100, is accepted.
			return;
		}

		/// <summary>
		/// Gets a string identifying the entity's source table.
		/// </summary>		
		/// <value>The name of this entity's source table.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "Assignment"; }
		}

		/// <summary>
		/// Gets a string array identifying this entity's table columns.
		/// </summary>
		/// <value>The names of all table columns in the data source as strings.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on every call, so a caller changing it has no effect on the
			// entity.
			get { return new string[] { "TaskId", "ProjectId", "ResourceId", "PercentUsage", "PercentContribution" }; }
		}	

        
		/// <summary>
		/// Occurs before a new item is added to the collection by <see cref="System.ComponentModel.IEditableObject.EndEdit"/> as part of <see cref="System.ComponentModel.IBindingList.AddNew"/>.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; 

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
			{
				return;
			}

			if (CancelAddNew != null)
			{
				CancelAddNew(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the values from the first
			// call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as AssignmentBase.EntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Cancels an edit on an object.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the snapshot taken by BeginEdit. Any ColumnChanged notifications
				// already sent are not undone.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
			
				// A row created through the binding list's AddNew and then cancelled is removed
				// from its parent collection.
				if (this.bindingIsNew)
				{					
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Assignment)this);
					}					
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="M:System.ComponentModel.IEditableObject.BeginEdit"/> or <see cref="System.ComponentModel.IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The snapshot is dropped, so a later CancelEdit can no longer revert these edits.
				this.backupData = null;
				
				if (this.IsDirty)
				{
					// A new binding row with changes becomes Added. An existing Unchanged row
					// becomes Changed.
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

				// This is cleared even when nothing changed, so a later CancelEdit will not remove
				// the row from the collection.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the parent collection containing this instance.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The "as" cast stores null for any object that is not a TList of Assignment.
			set { this.parentCollection = value as TList<Assignment>; }
		}

		/// <summary>
		/// Called by a child object when it wants its parent to know 
		/// that something about it has changed.
		/// </summary>
		private void ApplyChild()
		{
			// Parent notification is held back during an edit and while events are suppressed.
			if (this.SuppressEntityEvents || this.inTxn)
			{
				return;
			}

			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Assignment);
			}
		}
		#endregion Methods	
		
		#region Copy Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance. This is a shallow copy.
		/// </summary>
		/// <param name="existingCopies">Contains a list of existing objects already copied.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual Assignment Copy(IDictionary existingCopies)
		{
		    if (existingCopies == null)
		    {
		        // The map links each source object to its copy, so shared or circular references
		        // resolve to a single copy.
		        existingCopies = new Hashtable();
		    }
			Assignment copy = new Assignment();
			// This is registered before the related objects are copied, so a cycle that leads back
			// here reuses this copy. Hashtable.Add throws if the same source is already in the
			// map.
			existingCopies.Add(this, copy);
				// Events are suppressed so the setters do not notify listeners or the parent
				// collection while the copy is filled in.
				copy.SuppressEntityEvents = true;
				copy.TaskId = this.TaskId;
				copy.OriginalTaskId = this.OriginalTaskId;
				copy.ProjectId = this.ProjectId;
				copy.OriginalProjectId = this.OriginalProjectId;
				copy.ResourceId = this.ResourceId;
				copy.OriginalResourceId = this.OriginalResourceId;
				copy.PercentUsage = this.PercentUsage;
				copy.PercentContribution = this.PercentContribution;
				// A related object already copied in this pass is reused; otherwise it is copied
				// now, and a null source stays null.
				copy.TaskIdSource = (this.TaskIdSource != null && existingCopies.Contains(this.TaskIdSource)) ? existingCopies[this.TaskIdSource] as Task : Assignment.MakeCopyOf(this.TaskIdSource, existingCopies) as Task;
				copy.ResourceIdSource = (this.ResourceIdSource != null && existingCopies.Contains(this.ResourceIdSource)) ? existingCopies[this.ResourceIdSource] as Resource : Assignment.MakeCopyOf(this.ResourceIdSource, existingCopies) as Resource;
				copy.ProjectIdSource = (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource)) ? existingCopies[this.ProjectIdSource] as Project : Assignment.MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
				copy.TimesheetCollection = (TList<Timesheet>)Assignment.MakeCopyOf(this.TimesheetCollection, existingCopies);
				// The state is copied after all the setters, so the state they change does not
				// override the source's state.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Assignment Copy()
		{
			return this.Copy(null);
		}
		#endregion Copy Methods
		#region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>        
		public object Clone()
		{
		    // This starts a fresh copy map, so nothing is shared with an earlier copy operation.
		    return this.Copy(null);
		}
		#endregion

		#region ICloneableEx Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">A dictionary containing any copies that have already occur.</param>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <exception cref="System.NotSupportedException">X does not implement ICloneable or IClonableEx</exception>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}

			// Only plain ICloneable is used here, so related objects get no shared copy map.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

		    throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <param name="existingCopies">Contains any copies that have already occurred.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <exception cref="System.NotSupportedException">X does not implement ICloneable or IClonableEx</exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}

			// ICloneableEx is tried first so that the copy map passes through the whole object
			// graph.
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
		#endregion
		
		#region DeepCopy Methods
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance and all its child properties.</returns>
		public virtual Assignment DeepCopy()
		{
			return EntityHelper.Clone<Assignment>(this as Assignment);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancels any pending changes to the entity.
		/// </summary>
		/// <remarks>This works only if IEditableObject.BeginEdit was called.</remarks>
		public override void CancelChanges()
		{		
			// revert back to the values we had before entering edit mode
			IEditableObject obj = this;
			// This restores the BeginEdit snapshot, if there is one.
			obj.CancelEdit();

			// Reset data from original state.
			// With no accepted snapshot, entityData keeps its current values.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as AssignmentBase.EntityData;
			}
		}

		/// <summary>
		/// Accepts any changes made to the entity.		
		/// </summary>
		public override void AcceptChanges()
		{
			// The current values become the new baseline for IsPropertyChanged and HasDataChanged.
			base.AcceptChanges();
			
			// Used to reset original value states.
			this._originalData = null;
			// A clone is stored so that later edits to entityData do not change the baseline.
			this._originalData = this.entityData.Clone() as AssignmentBase.EntityData;
		}

		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(AssignmentColumn column)
		{
			if (this._originalData == null)
				return false;
			// This compares against the last AcceptChanges snapshot; with none nothing has
			// changed.
			switch (column)
			{
				case AssignmentColumn.TaskId:
					return (this.entityData.TaskId != this._originalData.TaskId);
				case AssignmentColumn.ProjectId:
					return (this.entityData.ProjectId != this._originalData.ProjectId);
				case AssignmentColumn.ResourceId:
					return (this.entityData.ResourceId != this._originalData.ResourceId);
				case AssignmentColumn.PercentUsage:
					return (this.entityData.PercentUsage != this._originalData.PercentUsage);
				case AssignmentColumn.PercentContribution:
					return (this.entityData.PercentContribution != this._originalData.PercentContribution);
				// Columns not listed here always report as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any data in the entity has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the entity has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			// Each comparison short-circuits once a difference has been found.
			result = result || (this.entityData.TaskId != this._originalData.TaskId);
			result = result || (this.entityData.ProjectId != this._originalData.ProjectId);
			result = result || (this.entityData.ResourceId != this._originalData.ResourceId);
			result = result || (this.entityData.PercentUsage != this._originalData.PercentUsage);
			result = result || (this.entityData.PercentContribution != this._originalData.PercentContribution);
			return result;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original entity. Returns a new Assignment is unable to locate the original entity.</returns>
		public Assignment GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// This builds a new entity from the baseline values only. The original key fields
				// and related objects are not carried over.
				return AssignmentBase.CreateAssignment(this._originalData.TaskId, this._originalData.ProjectId, this._originalData.ResourceId, this._originalData.PercentUsage, this._originalData.PercentContribution);
			}
			else
			{
				// With no baseline, a copy of the current state is returned instead, so the caller
				// cannot tell the two cases apart.
				return (Assignment)this.Clone();
			}
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Equality compares all five values, not just the key, so two records for the same
			// task, project and resource differ if their percentages differ.
			return (Object1 != null && 
				    Object1 != System.DBNull.Value && 
				    Object1 is AssignmentBase &&
				    ValueEquals(this, (AssignmentBase)Object1));
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash covers the same five values as Equals. Equal values cancel under XOR:
			// TaskId 7 and ProjectId 7 together add 0.
			int hashCode = 0;
 
			hashCode ^= this.TaskId.GetHashCode();
			hashCode ^= this.ProjectId.GetHashCode();
			hashCode ^= this.ResourceId.GetHashCode();
			hashCode ^= this.PercentUsage.GetHashCode();
			hashCode ^= this.PercentContribution.GetHashCode();
			return hashCode;
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The to object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(AssignmentBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Serves as a <see cref="T:System.Collections.IComparer"/> for type <see cref="T:AssignmentBase"/>
		/// </summary>
		/// <param name="Object1">The Object1.</param>
		/// <param name="Object2">The Object2.</param>
		/// <returns>A true or false value indicating the result of the equality test.</returns>
		public static bool ValueEquals(AssignmentBase Object1, AssignmentBase Object2)
		{
			// Two nulls count as equal; exactly one null does not.
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
				return false;
			}

			// Every column is checked even after a mismatch; the result is the same as stopping
			// early.
			bool equal = true;
			if (Object1.TaskId != Object2.TaskId)
			{
				equal = false;
			}

			if (Object1.ProjectId != Object2.ProjectId)
			{
				equal = false;
			}

			if (Object1.ResourceId != Object2.ResourceId)
			{
				equal = false;
			}

			if (Object1.PercentUsage != Object2.PercentUsage)
			{
				equal = false;
			}

			if (Object1.PercentContribution != Object2.PercentContribution)
			{
				equal = false;
			}

			return equal;
		}

		#endregion Data Properties

		#region Source Foreign Key Property

		#region ISite Members
		/// <summary>
		/// The default implementation of the Site Method.
		/// </summary>
		private System.ComponentModel.ISite _site;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> object associated with the component; or null, if the component does not have a site.</returns>
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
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
		#endregion

		#region IComponent Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
		/// </summary>		
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before the Disposed event, so handlers see the entity already
			// detached.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing">
		/// 	<c>True</c> to release managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
				{
					this.Disposed(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#endregion	
		
		#region Entity Members
		
		#region EntityId

		private AssignmentKey _entityId;
		
		/// <summary>
		/// Gets or sets the EntityId associated with this instance.
		/// </summary>
		/// <value>The entity id.</value>
		[XmlIgnore()]
		public virtual AssignmentKey EntityId
		{
			get
			{
				// The key is created lazily from the current key values and then kept in step by
				// the key property setters.
				if (_entityId == null)
					_entityId = new AssignmentKey(this);
	
				return _entityId;
			}
			set
			{
				// Assigning a key attaches it to this entity. Its own values are not pushed back
				// to the entity here.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
		#endregion		
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the a key that uniquely identifies this entity instance.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built on first read and cached. It is not rebuilt when TaskId,
				// ProjectId or ResourceId change later. Example: "Assignment|3|1|12".
				if (entityTrackingKey == null)
				{
                    entityTrackingKey = new StringBuilder("Assignment")
                    	.Append("|").Append(TaskId.ToString())
						.Append("|").Append(ProjectId.ToString())
						.Append("|").Append(ResourceId.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
			    // Null is ignored, so once set the key can only be replaced, never cleared.
			    if (value != null)
			    {
			        this.entityTrackingKey = value;
                }
			}
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// Returns an <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			// The invariant culture makes the decimal format the same on every machine, with a dot
			// as the separator.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{6}{5}- TaskId: {0}{5}- ProjectId: {1}{5}- ResourceId: {2}{5}- PercentUsage: {3}{5}- PercentContribution: {4}{5}",
				this.TaskId,
				this.ProjectId,
				this.ResourceId,
				this.PercentUsage,
				this.PercentContribution,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region OnColumnChanging Event Trigger

		/// <summary>
		/// Triggers the <see cref="EvlaVio.Entities.AssignmentBase.ColumnChanging"/> event with the specified operation.
		/// </summary>
		public virtual void OnColumnChanging(Entities.AssignmentColumn column)
		{
			OnColumnChanging(column, null);			
		}

		#endregion OnColumnChanging Event Trigger

		#region OnColumnChanged Event Trigger

		/// <summary>
		/// Triggers the <see cref="EvlaVio.Entities.AssignmentBase.ColumnChanged"/> event with the specified operation.
		/// </summary>
		public virtual void OnColumnChanged(AssignmentColumn column)
		{
			OnColumnChanged(column, null);
		}
		#endregion OnColumnChanged Event Trigger

		#region OnColumnChanging with value Event Trigger

		/// <summary>
		/// Triggers the <see cref="EvlaVio.Entities.AssignmentBase.ColumnChanging"/> event with the specified operation.
		/// </summary>
		public virtual void OnColumnChanging(AssignmentColumn column, object value)
		{
			// The entity is dropped from the entity manager when a tracked, non-new entity changes
			// and changed entities are not tracked. This happens even when events are suppressed.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// This uses the cached field, not the property, so it only acts on a key that has
				// already been built.
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			
			if (SuppressEntityEvents)
			{
				return;
			}
			
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot cause a null call.
			AssignmentEventHandler handler = this.ColumnChanging;	
			
			if ((handler != null))
			{
				handler(this, new AssignmentEventArgs(column, value));
			}
		}
		#endregion OnColumnChanging Event Trigger

		#region OnColumnChanged with value Event Trigger

		/// <summary>
		/// Triggers the <see cref="EvlaVio.Entities.AssignmentBase.ColumnChanged"/> event with the specified operation.
		/// </summary>
		public virtual void OnColumnChanged(AssignmentColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			
			AssignmentEventHandler handler = this.ColumnChanged;	
			
			if ((handler != null))
			{
				handler(this, new AssignmentEventArgs(column, value));
			}
			
			// The parent collection is notified only after ColumnChanged listeners have run.
			this.ApplyChild();
		}		
		#endregion OnColumnChanged Event Trigger
		
		#endregion
		
		//////////////// Start Object Data /////////////////
		#region EntityData class

		/// <summary>
		/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
		/// Encapsulates entity data.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class EntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.Int32 TaskId;
			
			/// <summary>
			/// This is the primary key column: This property is only used internally.
			///</summary>
			public System.Int32 OriginalTaskId;
			
			public System.Int32 ProjectId;
			
			/// <summary>
			/// This is the primary key column: This property is only used internally.
			///</summary>
			public System.Int32 OriginalProjectId;
			
			public System.Int32 ResourceId;
			
			/// <summary>
			/// This is the primary key column: This property is only used internally.
			///</summary>
			public System.Int32 OriginalResourceId;
			
			///<summary>
			/// This column links to the Task table.
			///</summary>
			private Task _taskIdSource;
			
			///<summary>
			/// This column links to the Resource table.
			///</summary>
			private Resource _resourceIdSource;
			
			///<summary>
			/// This column links to the Project table.
			///</summary>
			private Project _projectIdSource;
			
			///<summary>
			/// This column joins to the Timesheet table.
			///</summary>
			private TList<Timesheet> _timesheetTaskIdProjectIdResourceId;
			
			///<summary>
			/// Specifies the percentage of a resources available time that can be allocated to this task.  Used for leveling resouces.
			///</summary>
		    public System.Int16 PercentUsage = 0;
			
			///<summary>
			/// Specifies the percentage of effort that this resource will contibute towards completion of this task. Calculated field = PercentUsage of Assignment/ SUM(PercentUsage of all Assignments for Task) * 100 
			///</summary>
		    public System.Decimal PercentContribution = 0.0m;

			/// <summary>
			/// New data starts as Added, so a record built in code is treated as new until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion Variable Declarations

			#region Properties
			
			/// <summary>
			/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Task TaskIdSource
			{
				get { return _taskIdSource; }
				set { _taskIdSource = value; }
			}
			
			/// <summary>
			/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Resource ResourceIdSource
			{
				get { return _resourceIdSource; }
				set { _resourceIdSource = value; }
			}
			
			/// <summary>
			/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get { return _projectIdSource; }
				set { _projectIdSource = value; }
			}
		
			/// <summary>
			/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
			/// </summary>
			public TList<Timesheet> TimesheetCollection
			{
				get
				{
					// A missing list is created on first read, so this getter never returns null.
					if (_timesheetTaskIdProjectIdResourceId == null)
					{
						_timesheetTaskIdProjectIdResourceId = new TList<Timesheet>();
					}
			
					return _timesheetTaskIdProjectIdResourceId;
				}
				set { _timesheetTaskIdProjectIdResourceId = value; }
			}
			
			/// <summary>
			/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
			/// </summary>			
			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		
			#endregion
		
		} // End class EntityData
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
	#endregion
	
	#region AssignmentComparer

    ///<summary>
    /// Compares two <see cref="EvlaVio.Entities.Assignment"/> entities by a chosen column.
    ///</summary>
    public class AssignmentComparer : System.Collections.Generic.IComparer<Assignment>
	{
	    #region Variable Declarations

        /// <summary>
        /// The column being compared.
        /// </summary>
        internal AssignmentColumn _whichComparison;

		#endregion Variable Declarations

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="T:AssignmentComparer"/> class.
		/// </summary>
		public AssignmentComparer()
		{
			_whichComparison = (AssignmentColumn)System.Enum.GetValues(typeof(AssignmentColumn)).GetValue(0);
		}

	    /// <summary>
		/// Initializes a new instance of the AssignmentComparer class.
		/// </summary>
		public AssignmentComparer(AssignmentColumn column)
		{
			this._whichComparison = column;
		}
		#endregion
		
		#region IComparer<Assignment> Members
		
		/// <summary>
		/// Determines whether two entities compare as equal on the chosen column.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		public bool Equals(Assignment a, Assignment b)
		{
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public int GetHashCode(Assignment entity)
		{
			// The hash comes from all five values, while Equals here compares only one column, so
			// two entities can be equal here yet hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Implements the <see cref="System.Collections.Generic.IComparer{T}.Compare(T, T)"/> method.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		public int Compare(Assignment a, Assignment b)
		{
			// The column name must match a property name on Assignment for the reflective
			// comparer.
			EntityPropertyComparer epc = new EntityPropertyComparer(this._whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column in which to perform the comparison on.
		/// </summary>
		public AssignmentColumn WhichComparison
		{
			get { return this._whichComparison; }
			set { this._whichComparison = value; }
		}

		#endregion
	}
	
    #endregion
    
	#region AssignmentEventArgs
	
	///<summary>
	/// Provides data for the <see cref="ColumnChanging"/> or <see cref="ColumnChanged"/> event.
	///</summary>
	public class AssignmentEventArgs : System.EventArgs
	{
		#region Variable Declarations
		internal AssignmentColumn _column;
		internal object _value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the AssignmentEventArgs class.
		/// </summary>
		public AssignmentEventArgs(AssignmentColumn column)
		{
			this._column = column;
		}

		/// <summary>
		/// Initializes a new instance of the AssignmentEventArgs class.
		/// </summary>
		public AssignmentEventArgs(AssignmentColumn column, object value)
		{
			this._column = column;
			this._value = value;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets the <see cref="AssignmentColumn"/> column associated with the event.
		/// </summary>
		/// <value>One of the <see cref="AssignmentColumn"/> values.</value>
		public AssignmentColumn Column
		{
			get { return this._column; }
		}
		
		/// <summary>
		/// Gets the value the column is being changed to.
		/// </summary>
		/// <value>The value similar to using GetOldValue but casting is not needed.</value>
		public object Value
		{
			get { return this._value; }
		}
		#endregion
	}
	#endregion

	#region AssignmentKey Class	
	/// <summary>
	///		Wraps the unique identifier values for the <c>AssignmentBase</c> class.
	///</summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class AssignmentKey : EntityKeyBase
	{
		#region Variable Declarations
		private AssignmentBase _entity;
		private int _taskId;
		private int _projectId;
		private int _resourceId;
		#endregion

		#region Constructors

		public AssignmentKey()
		{
		}
	
		public AssignmentKey(AssignmentBase entity)
		{
			// Entity is set first, so the setters below write each value back to the entity; since
			// the values match, nothing changes there.
			this.Entity = entity;
			if (entity != null)
			{
				this.TaskId = entity.TaskId;
				
				this.ProjectId = entity.ProjectId;
				
				this.ResourceId = entity.ResourceId;
				
			}
		}

		/// <summary>
		/// A key built from values alone has no entity, so its setters change only the key.
		/// </summary>
		public AssignmentKey(int _taskId, int _projectId, int _resourceId)
		{
			this.TaskId = _taskId;
			this.ProjectId = _projectId;
			this.ResourceId = _resourceId;
		}
		
		#endregion

		#region Properties

		public AssignmentBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		public int TaskId
		{
			get { return this._taskId; }
			set
			{
				// When the key is attached, changing it changes the entity too, and that raises
				// the entity's change events.
				if (this.Entity != null)
				{
					this.Entity.TaskId = value;
				}
				this._taskId = value;
			}
		}
		
		public int ProjectId
		{
			get { return this._projectId; }
			set
			{
				// The entity is updated before the key's own field; the entity's setter writes
				// back into this key, which ends when the value matches.
				if (this.Entity != null)
				{
					this.Entity.ProjectId = value;
				}
				this._projectId = value;
			}
		}
		
		public int ResourceId
		{
			get { return this._resourceId; }
			set
			{
				// The entity is updated before the key's own field; the entity's setter writes
				// back into this key, which ends when the value matches.
				if (this.Entity != null)
				{
					this.Entity.ResourceId = value;
				}
				this._resourceId = value;
			}
		}

		#endregion Properties

		#region Methods




		/// <summary>
		/// Load ForeignKey Values from a collection.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0. Hashtable returns null for an absent key
				// rather than throwing.
				this.TaskId = values["TaskId"] != null ? (Int32)EntityUtil.ChangeType(values["TaskId"], typeof(Int32)) : 0;
				this.ProjectId = values["ProjectId"] != null ? (Int32)EntityUtil.ChangeType(values["ProjectId"], typeof(Int32)) : 0;
				this.ResourceId = values["ResourceId"] != null ? (Int32)EntityUtil.ChangeType(values["ResourceId"], typeof(Int32)) : 0;
			}
		}

		/// <summary>
		/// Convert class into a dictionary
		/// </summary>
		/// <returns>A collection of type <see cref="IDictionary"/>.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The names match the ones Load reads, so ToDictionary and Load round-trip.
			values.Add("TaskId", this.TaskId);
			values.Add("ProjectId", this.ProjectId);
			values.Add("ResourceId", this.ResourceId);
			return values;
		}

		/// <summary>
		/// Returns an <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			string newLine = System.Environment.NewLine;
			string pkValue = string.Empty;
			
			// Each part ends with a newline, including the last one.
			pkValue += "TaskId: " + TaskId.ToString() + newLine;
			pkValue += "ProjectId: " + ProjectId.ToString() + newLine;
			pkValue += "ResourceId: " + ResourceId.ToString() + newLine;
			return pkValue;
		}
		#endregion Methods
	}
	#endregion AssignmentKey Class
}
