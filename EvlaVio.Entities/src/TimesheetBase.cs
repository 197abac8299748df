using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using EvlaVio.Entities.Validation;

using EvlaVio.Entities;
 
namespace EvlaVio.Entities
{
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class TimesheetBase : EntityBase, IComponent, IEditableObject, INotifyPropertyChanged, IEntityId<TimesheetKey>, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, ITimesheet
	{	
		#region Variable Declarations

		// Holds the original data for the object

		private TimesheetEntityData entityData;
		
		/// <summary>
		/// This is the snapshot taken at AcceptChanges. It is null until AcceptChanges is first
		/// called, and CancelChanges and GetOriginalEntity read it.
		/// </summary>
		private TimesheetEntityData _originalData;

		/// <summary>
		/// This holds the BeginEdit snapshot only while inTxn is true.
		/// </summary>
		private TimesheetEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<Timesheet> parentCollection;

		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit. It also delays collection
		/// notifications.
		/// </summary>
		private bool inTxn = false;

		#endregion
		#region Constructors
		public TimesheetBase()
		{
			// A new data block starts with its own defaults, and no backup exists until BeginEdit.
			entityData = new TimesheetEntityData();
			backupData = null;
		}

		public TimesheetBase(int _taskId, int _projectId, Nullable<int> _resourceId, System.DateTime _date, string _description, bool _approved, decimal _hours, Nullable<System.DateTime> _approvedDate, Nullable<System.Guid> _approvedBy, System.Guid _createdBy, System.DateTime _createdDate, System.Guid _modifiedBy, System.DateTime _modifiedDate)
		{
			entityData = new TimesheetEntityData();
			backupData = null;

			this.TaskId = _taskId;
			this.ProjectId = _projectId;
			this.ResourceId = _resourceId;
			this.Date = _date;
			this.Description = _description;
			this.Approved = _approved;
			this.Hours = _hours;
			this.ApprovedDate = _approvedDate;
			this.ApprovedBy = _approvedBy;
			this.CreatedBy = _createdBy;
			this.CreatedDate = _createdDate;
			this.ModifiedBy = _modifiedBy;
			this.ModifiedDate = _modifiedDate;
		}
		#endregion
		#region Events
			

			[NonSerialized]
			private TimesheetEventHandler onColumnChangingPrivate;
			[NonSerialized]
			private TimesheetEventHandler onColumnChangedPrivate;
			
			/// <summary>
			/// Fires when a column is Changing.
			/// </summary>
			public event TimesheetEventHandler ColumnChanging
			{
				add
				{
					TimesheetEventHandler onColumnChangingHandler;
					do
					{
						onColumnChangingHandler = onColumnChangingPrivate;
					}
					// Lock-free subscribe: read the current delegate, build the combined one, and
					// swap it in only if no other thread changed the field meanwhile. Delegates
					// are immutable, so a lost race just loops, re-reads and combines again.
					while (onColumnChangingHandler != System.Threading.Interlocked.CompareExchange<TimesheetEventHandler>(
							ref onColumnChangingPrivate, 
							(TimesheetEventHandler)System.Delegate.Combine(onColumnChangingHandler, value), 
							onColumnChangingHandler));
				}
				remove
				{
					TimesheetEventHandler onColumnChangingHandler;
					do
					{
						onColumnChangingHandler = onColumnChangingPrivate;
					}
					// Same compare-and-swap retry as the add accessor, so a concurrent add and
					// remove cannot overwrite each other.
					while (onColumnChangingHandler != System.Threading.Interlocked.CompareExchange<TimesheetEventHandler>(
							ref onColumnChangingPrivate, 
							(TimesheetEventHandler)System.Delegate.Remove(onColumnChangingHandler, value), 
							onColumnChangingHandler));
				}
			}
			
			/// <summary>
			/// Fires when a Column has been changed.
			/// </summary>
			public event TimesheetEventHandler ColumnChanged
			{
				add
				{
					TimesheetEventHandler onColumnChangedHandler;
					do
					{
						onColumnChangedHandler = onColumnChangedPrivate;
					}
					while (onColumnChangedHandler != System.Threading.Interlocked.CompareExchange<TimesheetEventHandler>(
							ref onColumnChangedPrivate, 
							(TimesheetEventHandler)System.Delegate.Combine(onColumnChangedHandler, value), 
							onColumnChangedHandler));
				}
				remove
				{
					TimesheetEventHandler onColumnChangedHandler;
					do
					{
						onColumnChangedHandler = onColumnChangedPrivate;
					}
					while (onColumnChangedHandler != System.Threading.Interlocked.CompareExchange<TimesheetEventHandler>(
							ref onColumnChangedPrivate, 
							(TimesheetEventHandler)System.Delegate.Remove(onColumnChangedHandler, value), 
							onColumnChangedHandler));
				}
			}
		#endregion
		#region Factory Methods

		///<summary>
		/// Creates a new <see cref="Timesheet"/> object.
		///</summary>
		public static Timesheet CreateTimesheet(int _taskId, int _projectId, Nullable<int> _resourceId, System.DateTime _date, string _description, bool _approved, decimal _hours, Nullable<System.DateTime> _approvedDate, Nullable<System.Guid> _approvedBy, System.Guid _createdBy, System.DateTime _createdDate, System.Guid _modifiedBy, System.DateTime _modifiedDate)
		{
			// The setters run on the new entity, so the same equality checks and column events
			// apply as for any assignment.
			Timesheet newTimesheet = new Timesheet();
			newTimesheet.TaskId = _taskId;
			newTimesheet.ProjectId = _projectId;
			newTimesheet.ResourceId = _resourceId;
			newTimesheet.Date = _date;
			newTimesheet.Description = _description;
			newTimesheet.Approved = _approved;
			newTimesheet.Hours = _hours;
			newTimesheet.ApprovedDate = _approvedDate;
			newTimesheet.ApprovedBy = _approvedBy;
			newTimesheet.CreatedBy = _createdBy;
			newTimesheet.CreatedDate = _createdDate;
			newTimesheet.ModifiedBy = _modifiedBy;
			newTimesheet.ModifiedDate = _modifiedDate;
			return newTimesheet;
		}
		#endregion Factory Methods
		#region Properties

			
		#region TimesheetId
		///<summary>
		/// 
		///	<para>
		/// Primary Key; Identity; Not Null.
		///</para>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		public virtual System.Int32 TimesheetId
		{
			get { return entityData.TimesheetId; }
			
			set
			{
				
				// An unchanged value returns early, so no event fires and EntityState stays as it
				// is.
				if (entityData.TimesheetId == value) //if the property is unchanged, return...
					return;
				
				
				// The Changing event gets the old value because it is raised before the store, and
				// the Changed event below gets the new one. Swapping this order would give
				// handlers the wrong value.
				OnColumnChanging(TimesheetColumn.TimesheetId, entityData.TimesheetId);

								entityData.TimesheetId = value;

				//Update the EntityId property if this property is part of the PK
				EntityId.TimesheetId = value;


				// Only Unchanged is promoted to Changed, so an Added entity stays Added and is
				// still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.TimesheetId, entityData.TimesheetId);
				OnPropertyChanged("TimesheetId");
				
			}
		}
		#endregion
		#region TaskId
		///<summary>
		/// 
		///	<para>
		/// Range: '-2147483648' through '2147483647'.
		///</para>
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual System.Int32 TaskId
		{
			get { return entityData.TaskId; }
			
			set
			{
				
				if (entityData.TaskId == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.TaskId, entityData.TaskId);

								entityData.TaskId = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.TaskId, entityData.TaskId);
				OnPropertyChanged("TaskId");
				
			}
		}
		#endregion
		#region ProjectId
		///<summary>
		/// 
		///	<para>
		/// Range: '-2147483648' through '2147483647'.
		///</para>
		///</summary>
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual System.Int32 ProjectId
		{
			get { return entityData.ProjectId; }
			
			set
			{
				
				if (entityData.ProjectId == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.ProjectId, entityData.ProjectId);

								entityData.ProjectId = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
				
			}
		}
		#endregion
		#region ResourceId
		///<summary>
		/// 
		///	<para>
		/// Nullable.<br/>
		/// Range: '-2147483648' through '2147483647'.
		///</para>
		///</summary>
		[XmlElement(IsNullable=true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Nullable<System.Int32> ResourceId
		{
			get { return entityData.ResourceId; }
			
			set
			{
				
				if (entityData.ResourceId == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.ResourceId, entityData.ResourceId);

								entityData.ResourceId = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.ResourceId, entityData.ResourceId);
				OnPropertyChanged("ResourceId");
				
			}
		}
		#endregion
		#region Date
		///<summary>
		/// 
		///	<para>
		/// Range: '1753-01-01 00:00:00.000' through '9999-12-31 23:59:59.997'.
		///</para>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.DateTime Date
		{
			get { return entityData.Date; }
			
			set
			{
				
				if (entityData.Date == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.Date, entityData.Date);

								entityData.Date = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.Date, entityData.Date);
				OnPropertyChanged("Date");
				
			}
		}
		#endregion
		#region Description
		///<summary>
		/// 
		///	<para>
		/// Nullable.
		///</para>
		///</summary>
		[Description("")]
		[XmlElement(IsNullable=true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 1000)]
		public virtual System.String Description
		{
			get { return entityData.Description; }
			
			set
			{
				
				if (entityData.Description == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.Description, entityData.Description);

								entityData.Description = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
				
			}
		}
		#endregion
		#region Approved
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean Approved
		{
			get { return entityData.Approved; }
			
			set
			{
				
				if (entityData.Approved == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.Approved, entityData.Approved);

								entityData.Approved = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.Approved, entityData.Approved);
				OnPropertyChanged("Approved");
				
			}
		}
		#endregion
		#region Hours
		///<summary>
		/// 
		///	<para>
		/// Total Hours of the week.<br/>
		/// Range: '-922337203685477.5808' through '922337203685477.5807'.
		///</para>
		///</summary>
		///<remarks>
		/// Total Hours of the week.
		///</remarks>
		[Description("Total Hours of the week")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Decimal Hours
		{
			get { return entityData.Hours; }
			
			set
			{
				
				if (entityData.Hours == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.Hours, entityData.Hours);

								entityData.Hours = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.Hours, entityData.Hours);
				OnPropertyChanged("Hours");
				
			}
		}
		#endregion
		#region ApprovedDate
		///<summary>
		/// 
		///	<para>
		/// Nullable.<br/>
		/// Range: '1753-01-01 00:00:00.000' through '9999-12-31 23:59:59.997'.
		///</para>
		///</summary>
		[XmlElement(IsNullable=true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Nullable<System.DateTime> ApprovedDate
		{
			get { return entityData.ApprovedDate; }
			
			set
			{
				
				if (entityData.ApprovedDate == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.ApprovedDate, entityData.ApprovedDate);

								entityData.ApprovedDate = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.ApprovedDate, entityData.ApprovedDate);
				OnPropertyChanged("ApprovedDate");
				
			}
		}
		#endregion
		#region ApprovedBy
		///<summary>
		/// 
		///	<para>
		/// Nullable.
		///</para>
		///</summary>
		[XmlElement(IsNullable=true)]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Nullable<System.Guid> ApprovedBy
		{
			get { return entityData.ApprovedBy; }
			
			set
			{
				
				if (entityData.ApprovedBy == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.ApprovedBy, entityData.ApprovedBy);

								entityData.ApprovedBy = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.ApprovedBy, entityData.ApprovedBy);
				OnPropertyChanged("ApprovedBy");
				
			}
		}
		#endregion
		#region CreatedBy
		///<summary>
		/// 
		///	<para>
		/// Has a default value.
		///</para>
		///</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Guid CreatedBy
		{
			get { return entityData.CreatedBy; }
			
			set
			{
				
				if (entityData.CreatedBy == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.CreatedBy, entityData.CreatedBy);

								entityData.CreatedBy = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.CreatedBy, entityData.CreatedBy);
				OnPropertyChanged("CreatedBy");
				
			}
		}
		#endregion
		#region CreatedDate
		///<summary>
		/// 
		///	<para>
		/// Has a default value.<br/>
		/// Range: '1753-01-01 00:00:00.000' through '9999-12-31 23:59:59.997'.
		///</para>
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.DateTime CreatedDate
		{
			get { return entityData.CreatedDate; }
			
			set
			{
				
				if (entityData.CreatedDate == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.CreatedDate, entityData.CreatedDate);

								entityData.CreatedDate = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
				
			}
		}
		#endregion
		#region ModifiedBy
		///<summary>
		/// 
		///	<para>
		/// Has a default value.
		///</para>
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Guid ModifiedBy
		{
			get { return entityData.ModifiedBy; }
			
			set
			{
				
				if (entityData.ModifiedBy == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.ModifiedBy, entityData.ModifiedBy);

								entityData.ModifiedBy = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.ModifiedBy, entityData.ModifiedBy);
				OnPropertyChanged("ModifiedBy");
				
			}
		}
		#endregion
		#region ModifiedDate
		///<summary>
		/// 
		///	<para>
		/// Has a default value.<br/>
		/// Range: '1753-01-01 00:00:00.000' through '9999-12-31 23:59:59.997'.
		///</para>
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.DateTime ModifiedDate
		{
			get { return entityData.ModifiedDate; }
			
			set
			{
				
				if (entityData.ModifiedDate == value) //if the property is unchanged, return...
					return;
				
				
				OnColumnChanging(TimesheetColumn.ModifiedDate, entityData.ModifiedDate);

								entityData.ModifiedDate = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed; 			
			  	
				OnColumnChanged(TimesheetColumn.ModifiedDate, entityData.ModifiedDate);
				OnPropertyChanged("ModifiedDate");
				
			}
		}
		#endregion
		
	#endregion Properties
	#region Validation
	/// <summary>
	/// The 1000-character limit matches the length declared in DataObjectField on Description. A
	/// longer text fails validation instead of being cut short.
	/// </summary>
	protected override void AddValidationRules()
	{
		//Add validation rules for TimesheetBase
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));

	}
	#endregion
	
	#region GENERATED CODE
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Timesheet"; }
		}

		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
					"TimesheetId", 
					"TaskId", 
					"ProjectId", 
					"ResourceId", 
					"Date", 
					"Description", 
					"Approved", 
					"Hours", 
					"ApprovedDate", 
					"ApprovedBy", 
					"CreatedBy", 
					"CreatedDate", 
					"ModifiedBy", 
					"ModifiedDate"
				};
			}
		}
		#endregion GENERATED CODE
	
	#region IEditable

		
		
		/// <summary>
		/// Occurs when user's changes are cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		 
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{	
			// Suppressed entity events also silence this notification.
			if (SuppressEntityEvents) return;
				
			if ( CancelAddNew != null )
				CancelAddNew(this, EventArgs.Empty);
		}	

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{	
			// Nested BeginEdit calls are ignored, so the snapshot always holds the values from
			// before the first call. Data-bound grids may call BeginEdit several times on one row.
			if (!inTxn)
			{
				backupData = entityData.Clone() as TimesheetEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data block is swapped back in one step, so every column returns to its
				// BeginEdit value. No per-column events fire for the rollback.
				entityData = backupData;
				backupData = null;
				inTxn = false;
			
				// A row added through the binding list and then cancelled is taken back out of its
				// collection, so an abandoned new row does not stay behind.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Timesheet)this);
				}
				
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/>.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// IsDirty decides whether anything moves. A new binding row becomes Added, and an
				// existing row only moves from Unchanged to Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}	
				// This is cleared even when nothing was dirty, so a later CancelEdit will not
				// remove a row that already went through one completed edit.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion IEditable
	
	#region IBindingList Members
	///<summary>
	/// Gets or sets the parent collection.
	///</summary>
	[Browsable(false), XmlIgnore]
	public override Object ParentCollection
	{
		get
		{
			return parentCollection;
		}
		set
		{
			parentCollection = value as TList<Timesheet>;
		}
	}
	
	private void AddRelatedObjects()
	{
		if ( SuppressEntityEvents )
			return;
	
	    // only notify if the object is not in an edit transaction
		if ( !inTxn && parentCollection != null )
		{
			parentCollection.EntityChanged(this as Timesheet);
		}
	}

	#endregion
	
	#region Copy Methods
	
	/// <summary>
	/// Creates a new <see cref="Timesheet"/> object that is a copy of the current instance.
	/// </summary>
	protected virtual Timesheet Copy(IDictionary existingCopies)
	{
		if ( existingCopies == null )
			existingCopies = new Hashtable();

		// A fresh Timesheet is used, so the copy shares no data block with the source.
		Timesheet copy = new Timesheet();
		
		// The copy is registered before any references are followed. A reference graph that leads
		// back to this entity then reuses this copy instead of recursing without end.
		existingCopies.Add(this, copy);

				
		// Events are off while the fields are filled, so the copy raises no column events and does
		// not notify a collection for each assignment.
		copy.SuppressEntityEvents = true;
		
					copy.TimesheetId = this.TimesheetId;
					copy.TaskId = this.TaskId;
					copy.ProjectId = this.ProjectId;
					copy.ResourceId = this.ResourceId;
					copy.Date = this.Date;
					copy.Description = this.Description;
					copy.Approved = this.Approved;
					copy.Hours = this.Hours;
					copy.ApprovedDate = this.ApprovedDate;
					copy.ApprovedBy = this.ApprovedBy;
					copy.CreatedBy = this.CreatedBy;
					copy.CreatedDate = this.CreatedDate;
					copy.ModifiedBy = this.ModifiedBy;
					copy.ModifiedDate = this.ModifiedDate;
			// references
			if ( 
				TaskIdProjectIdResourceIdSource != null && existingCopies.Contains(TaskIdProjectIdResourceIdSource) )
			{
				copy.TaskIdProjectIdResourceIdSource = existingCopies[TaskIdProjectIdResourceIdSource] as Assignment;
			}
			else
			{
				copy.TaskIdProjectIdResourceIdSource = MakeCopyOf(TaskIdProjectIdResourceIdSource, existingCopies) as Assignment;
			}
			
			if ( 
				ProjectIdSource != null && existingCopies.Contains(ProjectIdSource) )
			{
				copy.ProjectIdSource = existingCopies[ProjectIdSource] as Project;
			}
			else
			{
				copy.ProjectIdSource = MakeCopyOf(ProjectIdSource, existingCopies) as Project;
			}
			
			if ( 
				ResourceIdSource != null && existingCopies.Contains(ResourceIdSource) )
			{
				copy.ResourceIdSource = existingCopies[ResourceIdSource] as Resource;
			}
			else
			{
				copy.ResourceIdSource = MakeCopyOf(ResourceIdSource, existingCopies) as Resource;
			}
						
			if ( 
				TaskIdSource != null && existingCopies.Contains(TaskIdSource) )
			{
				copy.TaskIdSource = existingCopies[TaskIdSource] as Task;
			}
			else
			{
				copy.TaskIdSource = MakeCopyOf(TaskIdSource, existingCopies) as Task;
			}
			// The state is copied after the setters, because the setters may move the copy from
			// Unchanged to Changed. The copy ends with the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;	
		return copy;
	}
	
	/// <summary>
	/// Creates a new <see cref="Timesheet"/> object that is a copy of the current instance.
	/// </summary>
	/// <returns>A new <see cref="Timesheet"/> object that is a copy of this instance.</returns>
	public virtual Timesheet Copy()
	{
		return this.Copy(null);
	}

	/// <summary>
	/// See <see cref="Copy()"/> for more information.
	/// </summary>
	public object Clone()
	{
		// Clone starts a new copy pass with an empty map of existing copies.
		return this.Copy(null);
	}
	
	
	/// <summary>
	/// See <see cref="Copy()"/> for more information.
	/// </summary>
	public object Clone(IDictionary existingCopies)
	{
		// The caller's map is passed through, so objects already copied in this pass are reused.
		return this.Copy(existingCopies);
	}
	
	/// <summary>
	/// Creates a Copy of the given object
	/// </summary>
	/// <param name="x">An object that implements the <see cref="ICloneable"/> interface</param>
	public static object MakeCopyOf(object x)
	{
		if ( x == null )
		{
			return null;
		}
		else if ( x is ICloneable )
		{
			return (x as ICloneable).Clone();
		}
		
		// Only null or ICloneable values can be copied. Anything else throws instead of being
		// shared between the original and the copy.
		throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}
	
	/// <summary>
	/// Creates a Copy of the given object
	/// </summary>
	/// <param name="existingCopies">A Hashtable of any existing copies of objects already processed.</param>
	/// <param name="x">An object that implements the <see cref="ICloneable"/> interface</param>
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if ( x == null )
		{
			return null;
		}
		// if x inherits from EntityBase, use the new ICloneableEx support so you can see already processed copies
		else if ( x is ICloneableEx )
		{
			return (x as ICloneableEx).Clone(existingCopies);
		}
		else if ( x is ICloneable )
		{
			return (x as ICloneable).Clone();
		}
		
		// ICloneableEx is checked before ICloneable, so entities keep the shared existingCopies
		// map. Plain ICloneable objects are copied on their own.
		throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}
	
	/// <summary>
	/// Performs a Deep Copy of the object.
	/// </summary>
	public virtual Timesheet DeepCopy()
	{	
		return EntityHelper.Clone<Timesheet>(this as Timesheet);
	}	
	#endregion
	
	#region Data Properties

		/// <summary>
		/// Cancels the changes made to this object since the last <see cref="AcceptChanges"/>.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			
			// Any open edit transaction is rolled back first. After that the data is rebuilt from
			// the last accepted snapshot.
			obj.CancelEdit();
			
			// If AcceptChanges has never been called, _originalData is null and entityData keeps
			// its current values.
			if (_originalData != null)
			{
				entityData = null;
				entityData = _originalData.Clone() as TimesheetEntityData;
			}
		}
		

		///<summary>
		/// Accepts the changes made to this object.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone is stored, so later edits to entityData do not change the accepted snapshot.
			this._originalData = entityData.Clone() as TimesheetEntityData;
		}
		
		
		/// <summary>
		/// Determines if a given column has been modified since the last 
		///		time the EntityState was Unchanged.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>True if a given column has been modified, otherwise False.</returns>
		public bool IsPropertyChanged(TimesheetColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case TimesheetColumn.TimesheetId:
					return (entityData.TimesheetId != this._originalData.TimesheetId);
				case TimesheetColumn.TaskId:
					return (entityData.TaskId != this._originalData.TaskId);
				case TimesheetColumn.ProjectId:
					return (entityData.ProjectId != this._originalData.ProjectId);
				case TimesheetColumn.ResourceId:
					return (entityData.ResourceId != this._originalData.ResourceId);
				case TimesheetColumn.Date:
					return (entityData.Date != this._originalData.Date);
				case TimesheetColumn.Description:
					return (entityData.Description != this._originalData.Description);
				case TimesheetColumn.Approved:
					return (entityData.Approved != this._originalData.Approved);
				case TimesheetColumn.Hours:
					return (entityData.Hours != this._originalData.Hours);
				case TimesheetColumn.ApprovedDate:
					return (entityData.ApprovedDate != this._originalData.ApprovedDate);
				case TimesheetColumn.ApprovedBy:
					return (entityData.ApprovedBy != this._originalData.ApprovedBy);
				case TimesheetColumn.CreatedBy:
					return (entityData.CreatedBy != this._originalData.CreatedBy);
				case TimesheetColumn.CreatedDate:
					return (entityData.CreatedDate != this._originalData.CreatedDate);
				case TimesheetColumn.ModifiedBy:
					return (entityData.ModifiedBy != this._originalData.ModifiedBy);
				case TimesheetColumn.ModifiedDate:
					return (entityData.ModifiedDate != this._originalData.ModifiedDate);
			}
			return false;			
		}
		
		/// <summary>
		/// Determines whether the values in the current properties of this instance differ from the original values.
		/// </summary>
		/// <returns>True if the object values differ from its original values.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			
			retVal = retVal || (entityData.TimesheetId != this._originalData.TimesheetId);
			retVal = retVal || (entityData.TaskId != this._originalData.TaskId);
			retVal = retVal || (entityData.ProjectId != this._originalData.ProjectId);
			retVal = retVal || (entityData.ResourceId != this._originalData.ResourceId);
			retVal = retVal || (entityData.Date != this._originalData.Date);
			retVal = retVal || (entityData.Description != this._originalData.Description);
			retVal = retVal || (entityData.Approved != this._originalData.Approved);
			retVal = retVal || (entityData.Hours != this._originalData.Hours);
			retVal = retVal || (entityData.ApprovedDate != this._originalData.ApprovedDate);
			retVal = retVal || (entityData.ApprovedBy != this._originalData.ApprovedBy);
			retVal = retVal || (entityData.CreatedBy != this._originalData.CreatedBy);
			retVal = retVal || (entityData.CreatedDate != this._originalData.CreatedDate);
			retVal = retVal || (entityData.ModifiedBy != this._originalData.ModifiedBy);
			retVal = retVal || (entityData.ModifiedDate != this._originalData.ModifiedDate);
			return retVal;
		}
		
 		/// <summary>
		/// Gets a copy of this object with the initial (orginal) values.
		/// </summary>
		/// <value>Returns a copy of the <see cref="Timesheet"/>
		/// object with the initial (orginal) values.</value>
		/// <remarks>
		/// The initial values are set when the <see cref="AcceptChanges"/> method is called.
		/// </remarks>
		public  Timesheet GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// The factory takes no TimesheetId, so the returned entity carries the default
				// identity value rather than the original key. Its state is set by the factory's
				// setters, not copied from this entity.
				return CreateTimesheet(this._originalData.TaskId,  this._originalData.ProjectId, this._originalData.ResourceId, this._originalData.Date, this._originalData.Description, this._originalData.Approved, this._originalData.Hours, this._originalData.ApprovedDate, this._originalData.ApprovedBy, this._originalData.CreatedBy, this._originalData.CreatedDate, this._originalData.ModifiedBy, this._originalData.ModifiedDate);
			}
			else
				return (Timesheet)this.Clone();
		}
		#endregion 	Data Properties
		
		#region Methods
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <remarks>This method assumes you're comparing the obj to this object.</remarks>
		/// <returns><c>True</c> if the objects are equal, <c>False</c> otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null. Any TimesheetBase subtype is compared by value only.
			return Object1 != null
				&& Object1 != System.DBNull.Value
				&& Object1 is TimesheetBase
				&& ValueEquals(this, (TimesheetBase)Object1);
		}
		
		/// <summary>
		/// Computes the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		/// <seealso cref="System.ValueType.GetHashCode()"/>
		public override int GetHashCode()
		{		
			// This uses the same fields that ValueEquals compares, so equal entities hash alike.
			// Nullable fields hash as their string form, or as an empty string when null. Because
			// the hashes are combined with XOR, two fields with the same hash cancel out. For
			// example, TaskId 5 and ProjectId 5 add nothing to the result.
			return 
				TimesheetId.GetHashCode()^
				TaskId.GetHashCode()^
				ProjectId.GetHashCode()^
				((ResourceId == null) ? String.Empty : ResourceId.ToString()).GetHashCode()^
				Date.GetHashCode()^
				((Description == null) ? String.Empty : Description.ToString()).GetHashCode()^
				Approved.GetHashCode()^
				Hours.GetHashCode()^
				((ApprovedDate == null) ? String.Empty : ApprovedDate.ToString()).GetHashCode()^
				((ApprovedBy == null) ? String.Empty : ApprovedBy.ToString()).GetHashCode()^
				CreatedBy.GetHashCode()^
				CreatedDate.GetHashCode()^
				ModifiedBy.GetHashCode()^
				ModifiedDate.GetHashCode()^
				0;
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">A <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns><c>True</c> if the <see cref="EvlaVio.Entities.TimesheetBase"/> objects are equal, <c>False</c> otherwise.</returns>
		public virtual bool Equals(TimesheetBase toObject)
		{
			if (toObject == null) return false;
			// The same value comparison as Equals(object), minus the DBNull check.
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="EvlaVio.Entities.TimesheetBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="EvlaVio.Entities.TimesheetBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="EvlaVio.Entities.TimesheetBase"/> to compare.</param>
		/// <returns><c>True</c> if the objects are equal, <c>False</c> otherwise.</returns>
		public static bool ValueEquals(TimesheetBase Object1, TimesheetBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal.
			if(   Object1 == null   &&   Object2 == null)
				return true;
			
			if(   Object1 == null  ^   Object2 == null)
				return false;
			
			// Every field is checked even after a mismatch, and the result is the AND of all of
			// them.
			bool equal = true;
			if (Object1.TimesheetId != Object2.TimesheetId)
			{
				equal = false;
			}
			if (Object1.TaskId != Object2.TaskId)
			{
				equal = false;
			}
			if (Object1.ProjectId != Object2.ProjectId)
			{
				equal = false;
			}
			// For nullable fields, both null counts as equal, one null counts as unequal, and
			// otherwise the values are compared.
			if (Object1.ResourceId != null && Object2.ResourceId != null)
			{
				if (Object1.ResourceId != Object2.ResourceId)
				{
					equal = false;
				}
			}
			else if (Object1.ResourceId == null ^ Object2.ResourceId == null)
			{
				equal = false;
			}
			if (Object1.Date != Object2.Date)
			{
				equal = false;
			}
			if (Object1.Description != null && Object2.Description != null)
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
			if (Object1.Approved != Object2.Approved)
			{
				equal = false;
			}
			if (Object1.Hours != Object2.Hours)
			{
				equal = false;
			}
			if (Object1.ApprovedDate != null && Object2.ApprovedDate != null)
			{
				if (Object1.ApprovedDate != Object2.ApprovedDate)
				{
					equal = false;
				}
			}
			else if (Object1.ApprovedDate == null ^ Object2.ApprovedDate == null)
			{
				equal = false;
			}
			if (Object1.ApprovedBy != null && Object2.ApprovedBy != null)
			{
				if (Object1.ApprovedBy != Object2.ApprovedBy)
				{
					equal = false;
				}
			}
			else if (Object1.ApprovedBy == null ^ Object2.ApprovedBy == null)
			{
				equal = false;
			}
			if (Object1.CreatedBy != Object2.CreatedBy)
			{
				equal = false;
			}
			if (Object1.CreatedDate != Object2.CreatedDate)
			{
				equal = false;
			}
			if (Object1.ModifiedBy != Object2.ModifiedBy)
			{
				equal = false;
			}
			if (Object1.ModifiedDate != Object2.ModifiedDate)
			{
				equal = false;
			}
			return equal;
		}
		
		#region IComponent Members
		
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		// holds the site for this object
		private System.ComponentModel.ISite _site;
		#endregion

		#region IDisposable Members
		
		[NonSerialized]
		private EventHandler onDisposePrivate;
		
		/// <summary>
		/// Occurs when this entityBase instance is disposed of
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				EventHandler onDisposeHandler;
				do
				{
					onDisposeHandler = onDisposePrivate;
				}
				while (onDisposeHandler != System.Threading.Interlocked.CompareExchange<EventHandler>(
				ref onDisposePrivate, (EventHandler)System.Delegate.Combine(onDisposeHandler, value), onDisposeHandler));
			}
			remove
			{
				EventHandler onDisposeHandler;
				do
				{
					onDisposeHandler = onDisposePrivate;
				}
				while (onDisposeHandler != System.Threading.Interlocked.CompareExchange<EventHandler>(
				ref onDisposePrivate, (EventHandler)System.Delegate.Remove(onDisposeHandler, value), onDisposeHandler));
			}
		}
		
		public virtual void Dispose()
		{
			// The collection link is cleared before the Disposed event fires. Handlers then see an
			// entity that no longer reaches its collection.
			parentCollection = null;
			Dispose(true);
			// Finalization is skipped because the explicit Dispose call has already run.
			GC.SuppressFinalize(this);
		}
		 
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler onDisposeHandler = this.onDisposePrivate;
				if (onDisposeHandler != null)
				  onDisposeHandler(this, EventArgs.Empty);			
			}
		}
		#endregion
		#endregion
		
		#region EntityId and EntityTrackingKey Implementation
		private TimesheetKey _entityId;		
			
		///<summary>
		/// Provides access to the strongly typed Primary Key object 
		  ///	that can be used to reference this entity.
		///</summary>
		/// <seealso cref="EvlaVio.Entities.TimesheetKey"/>
		[XmlIgnore]
		public virtual TimesheetKey EntityId
		{
			get
			{
				// The key object is created on first access and bound to this entity. Later
				// TimesheetId changes reach it through the property setter.
				if(_entityId == null)
				{
					_entityId = new TimesheetKey(this);
				}
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is pointed back at this entity, so the key and the entity
					// stay linked.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached, for example "Timesheet|42" for TimesheetId 42.
				// Changing TimesheetId later does not rebuild it.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Timesheet")
					.Append("|").Append( this.TimesheetId.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to force a rebuild.
				if(value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		/// <summary>
		/// Returns a System.String that represents the current Entity.
		/// </summary>
		/// <returns>A System.String that represents the current Entity.</returns>
		/// <remarks>
		/// <para>
		///   The string starts with the type name, followed by one line per property/column.
		/// </para>
		/// <para>
		///   This method is especially helpful for debugging a problem/error.  
		/// </para>
		/// </remarks>
		public override string ToString()
		{
			// Argument 15 is the runtime type name and argument 14 is Environment.NewLine. The
			// type line comes first and each column follows on its own line. Null nullable values
			// print as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				"{15}" + "{14}" + "- TimesheetId: {0}" + "{14}" + "- TaskId: {1}" + "{14}" + "- ProjectId: {2}" + "{14}" + "- ResourceId: {3}" + "{14}" + "- Date: {4}" + "{14}" + "- Description: {5}" + "{14}" + "- Approved: {6}" + "{14}" + "- Hours: {7}" + "{14}" + "- ApprovedDate: {8}" + "{14}" + "- ApprovedBy: {9}" + "{14}" + "- CreatedBy: {10}" + "{14}" + "- CreatedDate: {11}" + "{14}" + "- ModifiedBy: {12}" + "{14}" + "- ModifiedDate: {13}" + "{14}",
				this.TimesheetId,
				this.TaskId,
				this.ProjectId,
				( this.ResourceId == null ) ? string.Empty : this.ResourceId.ToString(),
				this.Date,
				( this.Description == null ) ? string.Empty : this.Description.ToString(),
				this.Approved,
				this.Hours,
				( this.ApprovedDate == null ) ? string.Empty : this.ApprovedDate.ToString(),
				( this.ApprovedBy == null ) ? string.Empty : this.ApprovedBy.ToString(),
				this.CreatedBy,
				this.CreatedDate,
				this.ModifiedBy,
				this.ModifiedDate,
				Environment.NewLine,
				GetType());
		}

		public virtual void OnColumnChanging(TimesheetColumn column)
		{
			// This passes null as the value, so handlers get no value for this column.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(TimesheetColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(TimesheetColumn column, object value)
		{
			// This runs before the SuppressEntityEvents check, so an edit to a tracked entity that
			// is not Added drops it from EntityManager tracking even while events are suppressed,
			// unless TrackChangedEntities is on.
			if( this.IsEntityTracked && this.EntityState != EvlaVio.Entities.EntityState.Added && !EntityManager.TrackChangedEntities )
			{
				EntityManager.StopTracking(entityTrackingKey);
			}				
			
			// Only the event part is suppressed here; the tracking step above has already run.
			if(SuppressEntityEvents)
				return;
			
			
			TimesheetEventHandler handler = onColumnChangingPrivate as TimesheetEventHandler;
			if( handler != null)
			{
				handler(this, new TimesheetEventArgs(column, value));
			}
			
		}
		
		public virtual void OnColumnChanged(TimesheetColumn column, object value)
		{	
			if (SuppressEntityEvents) return;
			
			TimesheetEventHandler handler = onColumnChangedPrivate as TimesheetEventHandler;
			if( handler != null)
			{
				handler(this, new TimesheetEventArgs(column, value));
			}
			
			// The collection is notified after the Changed handlers run, so it sees the stored
			// value.
			AddRelatedObjects();
		}
		
	#region Data Properties

		/// <summary>
		/// Holds all of the mutable data items of the object.
		/// </summary>
		/// <remarks>
		/// This internal class holds all the column data items that the
		/// object encapsulates.  All of the object data properties
		/// use this inner class for internal storage and retrieval.
		/// The reason for creating this inner class is to facilitate
		/// the cloning of the object data for BeginEdit(), 
		/// CancelEdit() and EndEdit() methods.
		/// </remarks>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class TimesheetEntityData : ICloneable, ICloneableEx
		{		
			#region Variable Declarations
			public System.Int32 TimesheetId;
			public System.Int32 TaskId;
			public System.Int32 ProjectId;
			public Nullable<System.Int32> ResourceId = null;
			public System.DateTime Date = System.DateTime.MinValue;
			public System.String Description;
			public System.Boolean Approved;
			/// <summary>
			/// Hours defaults to zero. The non-null date columns default to DateTime.MinValue,
			/// which lies below the stated 1753 lower bound.
			/// </summary>
			public System.Decimal Hours = 0.0m;
			public Nullable<System.DateTime> ApprovedDate = null;
			public Nullable<System.Guid> ApprovedBy = null;
			/// <summary>
			/// Guid.Empty marks an unset creator or modifier.
			/// </summary>
			public System.Guid CreatedBy = System.Guid.Empty;
			public System.DateTime CreatedDate = System.DateTime.MinValue;
			public System.Guid ModifiedBy = System.Guid.Empty;
			public System.DateTime ModifiedDate = System.DateTime.MinValue;
			
			#region Source Variables
			private Assignment _taskIdProjectIdResourceIdSource;
			private Project _projectIdSource;
			private Resource _resourceIdSource;
			private Task _taskIdSource;
			#endregion
			
			/// <summary>
			/// A fresh data block counts as Added until something changes its state.
			/// </summary>
			private EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;
			#endregion
			
			#region Constructors
			public TimesheetEntityData()
			{
			}
			#endregion
			
			#region Source Properties
			
			[Browsable(false), XmlIgnore]
			public virtual Assignment TaskIdProjectIdResourceIdSource
			{
				get
				{
					return _taskIdProjectIdResourceIdSource;
				}
				set
				{
					_taskIdProjectIdResourceIdSource = value;
				}
			}
			
			[Browsable(false), XmlIgnore]
			public virtual Project ProjectIdSource
			{
				get
				{
					return _projectIdSource;
				}
				set
				{
					_projectIdSource = value;
				}
			}
			
			[Browsable(false), XmlIgnore]
			public virtual Resource ResourceIdSource
			{
				get
				{
					return _resourceIdSource;
				}
				set
				{
					_resourceIdSource = value;
				}
			}
			
			[Browsable(false), XmlIgnore]
			public virtual Task TaskIdSource
			{
				get
				{
					return _taskIdSource;
				}
				set
				{
					_taskIdSource = value;
				}
			}
			#endregion
			
			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			/// <value>
			/// The current entity state.
			/// </value>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion Data Properties

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
