#region Using Directives

using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;

using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is the base class for the ExpenseRecurrence and ExpenseRecurrenceHistory classes .
	/// </summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class ExpenseRecurrenceBase
		: EntityBase, IEntityId<ExpenseRecurrenceKey>, System.ICloneable, ICloneableEx, IExpenseRecurrence, IEditableObject, IComponent
	{
		#region Variable Declarations

		#region Entity Member Variables
		
		private ExpenseRecurrenceBase.ExpenseRecurrenceBaseData entityData;
		private ExpenseRecurrenceBase.ExpenseRecurrenceBaseData _originalData;
		private ExpenseRecurrenceBase.ExpenseRecurrenceBaseData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<ExpenseRecurrence> parentCollection;
		
		private bool inTxn = false;

		[NonSerialized]
		private ExpenseRecurrenceEventHandler onColumnChanging;
		[NonSerialized]
		private ExpenseRecurrenceEventHandler onColumnChanged;
		[NonSerialized]
		private ExpenseRecurrenceBase.CancelAddNewEventHandler onCancelAddNew;
		
		#endregion Entity Member Variables

		#region IComponent Support
		//*********** IComponent Support ************
		private System.ComponentModel.ISite _site;
		[NonSerialized]
		private System.EventHandler onDisposed;
		#endregion
		
		#region Key Member Variable
		
		private ExpenseRecurrenceKey _entityId;
		#endregion

		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Default constructor for <see cref="ExpenseRecurrenceBase"/> class.
		/// </summary>
		public ExpenseRecurrenceBase()
		{
			entityData = new ExpenseRecurrenceBase.ExpenseRecurrenceBaseData();
			backupData = null;
		}
		
		/// <summary>
		/// Constructor for <see cref="ExpenseRecurrenceBase"/> class.
		/// </summary>
		/// <param name="_expenseRecurrenceTypeId"><see cref="ExpenseRecurrence.ExpenseRecurrenceTypeId"/> property value.</param>
		/// <param name="_dailyRecurrenceId"><see cref="ExpenseRecurrence.DailyRecurrenceId"/> property value.</param>
		/// <param name="_weeklyRecurrenceId"><see cref="ExpenseRecurrence.WeeklyRecurrenceId"/> property value.</param>
		/// <param name="_monthlyRecurrenceId"><see cref="ExpenseRecurrence.MonthlyRecurrenceId"/> property value.</param>
		/// <param name="_yearlyRecurrenceId"><see cref="ExpenseRecurrence.YearlyRecurrenceId"/> property value.</param>
		/// <param name="_startDate"><see cref="ExpenseRecurrence.StartDate"/> property value.</param>
		/// <param name="_useProjectEndDate"><see cref="ExpenseRecurrence.UseProjectEndDate"/> property value.</param>
		/// <param name="_occurrenceCount"><see cref="ExpenseRecurrence.OccurrenceCount"/> property value.</param>
		/// <param name="_endDate"><see cref="ExpenseRecurrence.EndDate"/> property value.</param>
		public ExpenseRecurrenceBase(int _expenseRecurrenceTypeId, System.Nullable<int> _dailyRecurrenceId, System.Nullable<int> _weeklyRecurrenceId, System.Nullable<int> _monthlyRecurrenceId, System.Nullable<int> _yearlyRecurrenceId, System.DateTime _startDate, bool _useProjectEndDate, System.Nullable<int> _occurrenceCount, System.Nullable<System.DateTime> _endDate)
		{
			entityData = new ExpenseRecurrenceBase.ExpenseRecurrenceBaseData();
			backupData = null;

			this.ExpenseRecurrenceTypeId = _expenseRecurrenceTypeId;
			this.DailyRecurrenceId = _dailyRecurrenceId;
			this.WeeklyRecurrenceId = _weeklyRecurrenceId;
			this.MonthlyRecurrenceId = _monthlyRecurrenceId;
			this.YearlyRecurrenceId = _yearlyRecurrenceId;
			this.StartDate = _startDate;
			this.UseProjectEndDate = _useProjectEndDate;
			this.OccurrenceCount = _occurrenceCount;
			this.EndDate = _endDate;
		}
		#endregion Constructors

		#region Events
			
		/// <summary>
		/// Occurs when a value is being changed for the specified column.
		/// </summary>
	    public event ExpenseRecurrenceEventHandler ColumnChanging
		{
			add
			{
				// Lock-free subscribe: the combined list is stored only if no other thread
				// replaced the field meanwhile. Otherwise the loop retries with the newer list, so
				// no concurrent subscription is lost.
				ExpenseRecurrenceEventHandler handler = this.onColumnChanging;
				ExpenseRecurrenceEventHandler prev;
				do
				{
					prev = handler;
					ExpenseRecurrenceEventHandler next = 
						System.Delegate.Combine(prev, value) as ExpenseRecurrenceEventHandler;
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanging, next, prev);
				}
				while ((object)handler != (object)prev);
			}
			remove
			{
				// Same compare-and-swap retry as add, so concurrent unsubscribes do not resurrect
				// removed handlers.
				ExpenseRecurrenceEventHandler handler = this.onColumnChanging;
				ExpenseRecurrenceEventHandler prev;
				do
				{
					prev = handler;
					ExpenseRecurrenceEventHandler next = 
						System.Delegate.Remove(prev, value) as ExpenseRecurrenceEventHandler;
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanging, next, prev);
				}
				while ((object)handler != (object)prev);
			}
		}
			
		/// <summary>
		/// Occurs after the specified <see cref="ExpenseRecurrence"/> column value has been changed.
		/// </summary>
		public event ExpenseRecurrenceEventHandler ColumnChanged
		{
			add
			{
				ExpenseRecurrenceEventHandler handler = this.onColumnChanged;
				ExpenseRecurrenceEventHandler prev;
				do
				{
					prev = handler;
					ExpenseRecurrenceEventHandler next = 
						System.Delegate.Combine(prev, value) as ExpenseRecurrenceEventHandler;
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanged, next, prev);
				}
				while ((object)handler != (object)prev);
			}
			remove
			{
				ExpenseRecurrenceEventHandler handler = this.onColumnChanged;
				ExpenseRecurrenceEventHandler prev;
				do
				{
					prev = handler;
					ExpenseRecurrenceEventHandler next = 
						System.Delegate.Remove(prev, value) as ExpenseRecurrenceEventHandler;
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanged, next, prev);
				}
				while ((object)handler != (object)prev);
			}
		}
		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="ExpenseRecurrence"/> instance.
		/// </summary>
		public static ExpenseRecurrence CreateExpenseRecurrence(int _expenseRecurrenceTypeId, System.Nullable<int> _dailyRecurrenceId, System.Nullable<int> _weeklyRecurrenceId, System.Nullable<int> _monthlyRecurrenceId, System.Nullable<int> _yearlyRecurrenceId, System.DateTime _startDate, bool _useProjectEndDate, System.Nullable<int> _occurrenceCount, System.Nullable<System.DateTime> _endDate)
		{
			ExpenseRecurrence item = new ExpenseRecurrence();
			
			item.ExpenseRecurrenceTypeId = _expenseRecurrenceTypeId;
			item.DailyRecurrenceId = _dailyRecurrenceId;
			item.WeeklyRecurrenceId = _weeklyRecurrenceId;
			item.MonthlyRecurrenceId = _monthlyRecurrenceId;
			item.YearlyRecurrenceId = _yearlyRecurrenceId;
			item.StartDate = _startDate;
			item.UseProjectEndDate = _useProjectEndDate;
			item.OccurrenceCount = _occurrenceCount;
			item.EndDate = _endDate;
			return item;
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		///	Gets or sets the ExpenseRecurrenceId property. 
		/// </summary>
		[Description("")]
		[ReadOnly(false)]
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)]
		public virtual int ExpenseRecurrenceId
		{
			get { return entityData.ExpenseRecurrenceId; }

			set
			{
				// Equal values return early, so assigning the same id raises no events and leaves
				// EntityState as it is.
				if (entityData.ExpenseRecurrenceId == value)
					return;

				// Changing is raised with the old value and Changed with the new one. Handlers see
				// both sides of the edit.
				OnColumnChanging(ExpenseRecurrenceColumn.ExpenseRecurrenceId, entityData.ExpenseRecurrenceId);
				entityData.ExpenseRecurrenceId = value;
				// Keeps the cached key object in step with the id. This creates the key through
				// the EntityId getter if none exists yet.
				EntityId.ExpenseRecurrenceId = value;
				// Only Unchanged moves to Changed. Added stays Added, so a new row is still
				// inserted.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.ExpenseRecurrenceId, entityData.ExpenseRecurrenceId);
				OnPropertyChanged("ExpenseRecurrenceId");
			}
		}

		/// <summary>
		///	Gets or sets the ExpenseRecurrenceTypeId property. 
		/// </summary>
		[Description("")]
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		public virtual int ExpenseRecurrenceTypeId
		{
			get { return entityData.ExpenseRecurrenceTypeId; }

			set
			{
				// The same early return, event order and state rule apply to every column setter
				// below.
				if (entityData.ExpenseRecurrenceTypeId == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.ExpenseRecurrenceTypeId, entityData.ExpenseRecurrenceTypeId);
				entityData.ExpenseRecurrenceTypeId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.ExpenseRecurrenceTypeId, entityData.ExpenseRecurrenceTypeId);
				OnPropertyChanged("ExpenseRecurrenceTypeId");
			}
		}

		/// <summary>
		///	Gets or sets the DailyRecurrenceId property. 
		/// </summary>
		[Description("")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> DailyRecurrenceId
		{
			get { return entityData.DailyRecurrenceId; }

			set
			{
				if (entityData.DailyRecurrenceId == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.DailyRecurrenceId, entityData.DailyRecurrenceId);
				entityData.DailyRecurrenceId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.DailyRecurrenceId, entityData.DailyRecurrenceId);
				OnPropertyChanged("DailyRecurrenceId");
			}
		}

		/// <summary>
		///	Gets or sets the WeeklyRecurrenceId property. 
		/// </summary>
		[Description("")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> WeeklyRecurrenceId
		{
			get { return entityData.WeeklyRecurrenceId; }

			set
			{
				if (entityData.WeeklyRecurrenceId == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.WeeklyRecurrenceId, entityData.WeeklyRecurrenceId);
				entityData.WeeklyRecurrenceId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.WeeklyRecurrenceId, entityData.WeeklyRecurrenceId);
				OnPropertyChanged("WeeklyRecurrenceId");
			}
		}

		/// <summary>
		///	Gets or sets the MonthlyRecurrenceId property. 
		/// </summary>
		[Description("")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> MonthlyRecurrenceId
		{
			get { return entityData.MonthlyRecurrenceId; }

			set
			{
				if (entityData.MonthlyRecurrenceId == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.MonthlyRecurrenceId, entityData.MonthlyRecurrenceId);
				entityData.MonthlyRecurrenceId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.MonthlyRecurrenceId, entityData.MonthlyRecurrenceId);
				OnPropertyChanged("MonthlyRecurrenceId");
			}
		}

		/// <summary>
		///	Gets or sets the YearlyRecurrenceId property. 
		/// </summary>
		[Description("")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> YearlyRecurrenceId
		{
			get { return entityData.YearlyRecurrenceId; }

			set
			{
				if (entityData.YearlyRecurrenceId == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.YearlyRecurrenceId, entityData.YearlyRecurrenceId);
				entityData.YearlyRecurrenceId = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.YearlyRecurrenceId, entityData.YearlyRecurrenceId);
				OnPropertyChanged("YearlyRecurrenceId");
			}
		}

		/// <summary>
		///	Gets or sets the StartDate property. 
		/// </summary>
		[Description("")]
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime StartDate
		{
			get { return entityData.StartDate; }

			set
			{
				if (entityData.StartDate == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.StartDate, entityData.StartDate);
				entityData.StartDate = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.StartDate, entityData.StartDate);
				OnPropertyChanged("StartDate");
			}
		}

		/// <summary>
		///	Gets or sets the UseProjectEndDate property. 
		/// </summary>
		[Description("")]
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		public virtual bool UseProjectEndDate
		{
			get { return entityData.UseProjectEndDate; }

			set
			{
				if (entityData.UseProjectEndDate == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.UseProjectEndDate, entityData.UseProjectEndDate);
				entityData.UseProjectEndDate = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.UseProjectEndDate, entityData.UseProjectEndDate);
				OnPropertyChanged("UseProjectEndDate");
			}
		}

		/// <summary>
		///	Gets or sets the OccurrenceCount property. 
		/// </summary>
		[Description("")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> OccurrenceCount
		{
			get { return entityData.OccurrenceCount; }

			set
			{
				if (entityData.OccurrenceCount == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.OccurrenceCount, entityData.OccurrenceCount);
				entityData.OccurrenceCount = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.OccurrenceCount, entityData.OccurrenceCount);
				OnPropertyChanged("OccurrenceCount");
			}
		}

		/// <summary>
		///	Gets or sets the EndDate property. 
		/// </summary>
		[Description("")]
		[XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> EndDate
		{
			get { return entityData.EndDate; }

			set
			{
				if (entityData.EndDate == value)
					return;

				OnColumnChanging(ExpenseRecurrenceColumn.EndDate, entityData.EndDate);
				entityData.EndDate = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseRecurrenceColumn.EndDate, entityData.EndDate);
				OnPropertyChanged("EndDate");
			}
		}
		
		#region Source Based Properties


		#endregion
		
		#endregion

		#region Source Column Methods

		#endregion

		#region Foreign Key Properties
		#endregion
		
		#region Reverse Foreign Key Properties

		#endregion

		#region ValidationRules Methods
		
		/// <summary>
		/// Called by the default constructor to initialize any AddRules and AddRuleSet here.
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		
		#endregion ValidationRules Methods
		
		#region TableName
		/// <summary>
		/// Returns the Table Name for this SQL Table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{ 
			get 
			{ 
				return "ExpenseRecurrence"; 
			}
		}
		#endregion
		
		#region TableColumns
		/// <summary>
		/// Returns the Fields array for this SQL Table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] 
				{
					"ExpenseRecurrenceId",
					"ExpenseRecurrenceTypeId",
					"DailyRecurrenceId",
					"WeeklyRecurrenceId",
					"MonthlyRecurrenceId",
					"YearlyRecurrenceId",
					"StartDate",
					"UseProjectEndDate",
					"OccurrenceCount",
					"EndDate"
				};
			}
		}
		#endregion
	
		#region CancelAddNew Event
		
		/// <summary>
		/// Delegate for handling the CancelAddNew event, which is raised when CancelAddNew is called for a Entity inside a collection. This is used to remove the newly added entity during a AddNew() call if that entity is later canceled
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Occurs before when the CancelAddNew event is raised
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler handler = this.onCancelAddNew;
				CancelAddNewEventHandler prev;
				do
				{
					prev = handler;
					CancelAddNewEventHandler next =
						System.Delegate.Combine(prev, value) as CancelAddNewEventHandler;
					handler = System.Threading.Interlocked.CompareExchange(ref onCancelAddNew, next, prev);
				}
				while ((object)handler != (object)prev);
			}
			remove
			{
				CancelAddNewEventHandler handler = this.onCancelAddNew;
				CancelAddNewEventHandler prev;
				do
				{
					prev = handler;
					CancelAddNewEventHandler next =
						System.Delegate.Remove(prev, value) as CancelAddNewEventHandler;
					handler = System.Threading.Interlocked.CompareExchange(ref onCancelAddNew, next, prev);
				}
				while ((object)handler != (object)prev);
			}
		}
		
		/// <summary>
		/// Raises the CancelAddNew event
		/// </summary>
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, the cancel notification is not sent and a list
			// waiting for it keeps the row.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = onCancelAddNew;
				if( handler != null ) 
				{
					handler(this, System.EventArgs.Empty );
				} //if
			} //if
		}	

		#endregion
		
		#region IEditableObject interface

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				//Start Transaction
				backupData = entityData.Clone() as ExpenseRecurrenceBase.ExpenseRecurrenceBaseData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			// Without a matching BeginEdit this does nothing, so a stray CancelEdit cannot swap
			// entityData for a null backupData.
			if (inTxn)
			{
				// Rollback Transaction
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// if this record was new, try to remove it from the collection...
				if (this.bindingIsNew)
				{
					//Remove from current collection...
					if (parentCollection != null) 
					{
						parentCollection.Remove(this as ExpenseRecurrence);
					} //if
				} //if
			} //if
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{	
				// Commit Transaction
				backupData = null;
				// IsDirty here reflects edits made during the transaction. Clean edits leave
				// EntityState as it was.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A new row committed with changes becomes Added, which marks it for
						// insert rather than update.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						// Only change the state if it's currently not Added, Deleted, or Invalid...
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit does not remove a row
				// that was already committed.
				this.bindingIsNew = false;
				
				inTxn = false;
			}
		}

		#endregion

		#region Parent Collection

		/// <summary>
		/// Gets the parent collection (if one exists) that contains this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList of ExpenseRecurrence is stored as null, which detaches
			// the entity from list notifications.
			set { parentCollection = value as TList<ExpenseRecurrence>; }
		}
		
		private void ChangedTransaction()
		{
			// Changes made inside a BeginEdit/EndEdit pair do not notify the parent list. Only
			// changes outside a transaction, with events on, reach EntityChanged.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Notify the parent list that an entity belonging to the list was updated...
				parentCollection.EntityChanged(this as ExpenseRecurrence);
			}
		}

		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		protected virtual ExpenseRecurrence Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				// A fresh map per top-level copy records each source-to-copy pair. Shared or
				// circular children then map to the same copy instead of recursing forever.
				existingCopies = new System.Collections.Hashtable();
			}
			ExpenseRecurrence copy = new ExpenseRecurrence();
			// Registered before the children are copied, so a child that refers back to this
			// entity reuses this copy. Copying the same instance twice with one map throws,
			// because Hashtable.Add rejects duplicate keys.
			existingCopies.Add(this, copy);
			// Suppressed so the field assignments below raise no column or property events on the
			// copy and do not notify a list.
			copy.SuppressEntityEvents = true;
				// Setting the id also updates EntityId, so the copy's key carries the same id.
				copy.ExpenseRecurrenceId = this.ExpenseRecurrenceId;
				copy.ExpenseRecurrenceTypeId = this.ExpenseRecurrenceTypeId;
				copy.DailyRecurrenceId = this.DailyRecurrenceId;
				copy.WeeklyRecurrenceId = this.WeeklyRecurrenceId;
				copy.MonthlyRecurrenceId = this.MonthlyRecurrenceId;
				copy.YearlyRecurrenceId = this.YearlyRecurrenceId;
				copy.StartDate = this.StartDate;
				copy.UseProjectEndDate = this.UseProjectEndDate;
				copy.OccurrenceCount = this.OccurrenceCount;
				copy.EndDate = this.EndDate;
				// The child expense list goes through the shared map, so its items are deep-copied
				// with cycles preserved.
				copy.ExpenseCollection = (EvlaVio.Entities.TList<Expense>) MakeCopyOf(this.ExpenseCollection, existingCopies);
				
			// Set last because the setters above would otherwise leave the state decided by their
			// own Unchanged-to-Changed rule. The copy ends in the same state as the source.
			copy.EntityState = this.EntityState;
			// parentCollection is not copied, so the copy belongs to no list.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <returns></returns>
		public virtual ExpenseRecurrence Copy()
		{
			return this.Copy(null);
		}


		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this object, reusing the copies already made.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the object passed in as parameter.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();

			throw (new System.NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}
		
		/// <summary>
		/// Returns a copy of the object passed in as parameter.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies) 
		{
			if (x == null)
				return null;
				
			// The dictionary-aware clone is preferred so nested entities reuse copies already
			// made. Plain ICloneable objects are cloned without the map and may duplicate shared
			// children.
			if (x is EvlaVio.Entities.ICloneableEx)
				return ((EvlaVio.Entities.ICloneableEx)x).Clone(existingCopies);

			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();

			throw (new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}

		/// <summary>
		/// Returns a deep copy of this object, it's entire graph of child objects and also a copy of all Lazy Loaded properties regardless of whether they have been loaded or not.
		/// </summary>
		public virtual ExpenseRecurrence DeepCopy()
		{
			return EntityHelper.Clone(this as ExpenseRecurrence);
		}
		#endregion ICloneable Members
		
		
		#region AcceptChanges
		/// <summary>
		/// Cancels the changes made to this object since the last call to AcceptChanges()
		/// </summary>
		public override void CancelChanges()
		{
			// Rolls back any open form edit first, so backupData cannot later overwrite the
			// restored values.
			IEditableObject editable = (IEditableObject) this;
			editable.CancelEdit();
			// If AcceptChanges was never called, entityData keeps its current values.
			if (_originalData != null)
				entityData = _originalData.Clone() as ExpenseRecurrenceBase.ExpenseRecurrenceBaseData;
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();			
			_originalData = null;
			// The accepted values are copied, not shared, so later edits to entityData do not
			// alter the baseline used by IsPropertyChanged and CancelChanges.
			_originalData = entityData.Clone() as ExpenseRecurrenceBase.ExpenseRecurrenceBaseData;
		}
		
		/// <summary>
		/// Determines whether the specific column's value has been changed.  This is only useful during the ColumnChanging and ColumnChanged events.
		/// </summary>
		/// <param name="column"><see cref="ExpenseRecurrenceColumn"/> to check for.</param>
		public bool IsPropertyChanged(ExpenseRecurrenceColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ExpenseRecurrenceColumn.ExpenseRecurrenceId:
					// These comparisons read _originalData, which is set only by AcceptChanges.
					// Before that first call nothing is reported changed.
					return (this.entityData.ExpenseRecurrenceId != _originalData.ExpenseRecurrenceId);
				case ExpenseRecurrenceColumn.ExpenseRecurrenceTypeId:
					return (this.entityData.ExpenseRecurrenceTypeId != _originalData.ExpenseRecurrenceTypeId);
				case ExpenseRecurrenceColumn.DailyRecurrenceId:
					return (this.entityData.DailyRecurrenceId != _originalData.DailyRecurrenceId);
				case ExpenseRecurrenceColumn.WeeklyRecurrenceId:
					return (this.entityData.WeeklyRecurrenceId != _originalData.WeeklyRecurrenceId);
				case ExpenseRecurrenceColumn.MonthlyRecurrenceId:
					return (this.entityData.MonthlyRecurrenceId != _originalData.MonthlyRecurrenceId);
				case ExpenseRecurrenceColumn.YearlyRecurrenceId:
					return (this.entityData.YearlyRecurrenceId != _originalData.YearlyRecurrenceId);
				case ExpenseRecurrenceColumn.StartDate:
					return (this.entityData.StartDate != _originalData.StartDate);
				case ExpenseRecurrenceColumn.UseProjectEndDate:
					return (this.entityData.UseProjectEndDate != _originalData.UseProjectEndDate);
				case ExpenseRecurrenceColumn.OccurrenceCount:
					return (this.entityData.OccurrenceCount != _originalData.OccurrenceCount);
				case ExpenseRecurrenceColumn.EndDate:
					return (this.entityData.EndDate != _originalData.EndDate);
				default:
					return false;
			}

		}
		
		/// <summary>
		/// Determines whether the changed column's value.
		/// </summary>
		/// <returns>true if there is any difference since the last call to AcceptChanges. Otherwise, false.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// The false seed lets each column be added or removed as one line. Like
			// IsPropertyChanged, this reports no change before the first AcceptChanges.
			return( false
				 || ( this.entityData.ExpenseRecurrenceId != _originalData.ExpenseRecurrenceId )
				 || ( this.entityData.ExpenseRecurrenceTypeId != _originalData.ExpenseRecurrenceTypeId )
				 || ( this.entityData.DailyRecurrenceId != _originalData.DailyRecurrenceId )
				 || ( this.entityData.WeeklyRecurrenceId != _originalData.WeeklyRecurrenceId )
				 || ( this.entityData.MonthlyRecurrenceId != _originalData.MonthlyRecurrenceId )
				 || ( this.entityData.YearlyRecurrenceId != _originalData.YearlyRecurrenceId )
				 || ( this.entityData.StartDate != _originalData.StartDate )
				 || ( this.entityData.UseProjectEndDate != _originalData.UseProjectEndDate )
				 || ( this.entityData.OccurrenceCount != _originalData.OccurrenceCount )
				 || ( this.entityData.EndDate != _originalData.EndDate )
				);
		}
		#endregion
		
		#region GetOriginalEntity
		
		/// <summary>
		/// Gets a copy of this entity with the changed properties set to their original values.
		/// </summary>
		public ExpenseRecurrence GetOriginalEntity()
		{
			// Built from the original values through the factory, so the result is a new
			// ExpenseRecurrence whose ExpenseRecurrenceId is left at its default and whose child
			// expenses are not copied.
			if (_originalData != null)
			{	
				return CreateExpenseRecurrence(_originalData.ExpenseRecurrenceTypeId, _originalData.DailyRecurrenceId, _originalData.WeeklyRecurrenceId, _originalData.MonthlyRecurrenceId, _originalData.YearlyRecurrenceId, _originalData.StartDate, _originalData.UseProjectEndDate, _originalData.OccurrenceCount, _originalData.EndDate);
			}
			else
				return (ExpenseRecurrence)this.Clone();
		}
		#endregion
		
		#region Value Equality methods
		
		/// <summary>
		/// Determines if the underlying data of this object has the same value of the underlying data of Object2.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>A bool of whether the underlying data of these objects are equal in value.</returns>
		public static bool ValueEquals(ExpenseRecurrenceBase Object1, ExpenseRecurrenceBase Object2)
		{
			
			// Two nulls count as equal and exactly one null as unequal. The XOR is true only when
			// the null checks differ.
			if ((Object1 == null) && (Object2 == null)) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
				
			// Every column is compared with no early exit. The child expense list and EntityState
			// play no part in equality.
			bool equalData = true;
			
			if (Object1.ExpenseRecurrenceId != Object2.ExpenseRecurrenceId)
				equalData = false;
			if (Object1.ExpenseRecurrenceTypeId != Object2.ExpenseRecurrenceTypeId)
				equalData = false;
			if (Object1.DailyRecurrenceId != Object2.DailyRecurrenceId)
				equalData = false;
			if (Object1.WeeklyRecurrenceId != Object2.WeeklyRecurrenceId)
				equalData = false;
			if (Object1.MonthlyRecurrenceId != Object2.MonthlyRecurrenceId)
				equalData = false;
			if (Object1.YearlyRecurrenceId != Object2.YearlyRecurrenceId)
				equalData = false;
			if (Object1.StartDate != Object2.StartDate)
				equalData = false;
			if (Object1.UseProjectEndDate != Object2.UseProjectEndDate)
				equalData = false;
			if (Object1.OccurrenceCount != Object2.OccurrenceCount)
				equalData = false;
			if (Object1.EndDate != Object2.EndDate)
				equalData = false;
			
			return equalData;
		}
		#endregion
			
		#region Misc Methods
		
		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		///</summary>
		/// <returns>
		/// true if the current object is equal to the <paramref name="Object1"/> parameter; otherwise, false.
		///</returns>
		/// <param name="Object1">An object to compare with this object.
		///</param>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null so data-bound comparisons with database nulls return
			// false instead of throwing on the cast.
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is EvlaVio.Entities.ExpenseRecurrenceBase)) return false;			
			return ValueEquals(this, (EvlaVio.Entities.ExpenseRecurrenceBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table. 
		///</summary>
		///<returns>
		///A hash code for the current <see cref="T:System.Object"/>.
		///</returns>
		public override int GetHashCode()
		{
			// Uses the same columns as ValueEquals, so equal entities hash alike. The hash changes
			// whenever a column changes, so an entity must not be edited while it is a key in a
			// hashed collection. A null nullable hashes as the empty string, so for example a null
			// DailyRecurrenceId and a null OccurrenceCount contribute the same value.
			return ExpenseRecurrenceId.GetHashCode() ^ ExpenseRecurrenceTypeId.GetHashCode() ^ (DailyRecurrenceId.HasValue ? DailyRecurrenceId.ToString() : String.Empty).GetHashCode() ^ (WeeklyRecurrenceId.HasValue ? WeeklyRecurrenceId.ToString() : String.Empty).GetHashCode() ^ (MonthlyRecurrenceId.HasValue ? MonthlyRecurrenceId.ToString() : String.Empty).GetHashCode() ^ (YearlyRecurrenceId.HasValue ? YearlyRecurrenceId.ToString() : String.Empty).GetHashCode() ^ StartDate.GetHashCode() ^ UseProjectEndDate.GetHashCode() ^ (OccurrenceCount.HasValue ? OccurrenceCount.ToString() : String.Empty).GetHashCode() ^ (EndDate.HasValue ? EndDate.ToString() : String.Empty).GetHashCode();
		}
		/// <summary>
		/// Indicates whether the current object is equal to another object of the same type.
		///</summary>
		/// <returns>
		/// true if the current object is equal to the <paramref name="toObject"/> parameter; otherwise, false.
		///</returns>
		/// <param name="toObject">An object to compare with this object.
		///</param>
		public virtual bool Equals(ExpenseRecurrenceBase toObject)
		{
			if (toObject == null) return false;
			return ExpenseRecurrenceBase.ValueEquals(this, toObject);
		}
		#endregion

		#region IComponent Implementation
		
		#region Site
	
		/// <summary>
		/// Gets or sets the site of the <see cref="ExpenseRecurrence"/> object.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{ return _site;}
			set{ _site = value;}
		}
		#endregion
		#region Disposed Event
		/// <summary>
		/// Adds or removes the disposed event handler.
		/// </summary>
		public event System.EventHandler Disposed
		{
			add
			{
				System.EventHandler handler = onDisposed;
				System.EventHandler prev;
				do
				{
					prev = handler;
					System.EventHandler next = (System.EventHandler)System.Delegate.Combine(prev,  value ) ;
					handler = System.Threading.Interlocked.CompareExchange(ref onDisposed, next, prev);
				}
				while ((object)handler != (object)prev);
			}
			remove
			{
				System.EventHandler handler = onDisposed;
				System.EventHandler prev;
				do
				{
					prev = handler;
					System.EventHandler next = (System.EventHandler)System.Delegate.Remove(prev,  value) ;
					handler = System.Threading.Interlocked.CompareExchange(ref onDisposed, next, prev);
				}
				while ((object)handler != (object)prev);
			}
		}
		#endregion 
		#region Dispose
		/// <summary>
		/// Disposes the object instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed handlers run, so they find the entity
			// detached from any list.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes the specified instance.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = onDisposed;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion Dispose
		#endregion IComponent Implementation
		
		#region IEntityId<ExpenseRecurrenceKey> Members

		/// <summary>
		/// Gets or sets the EntityId of this <see cref="ExpenseRecurrence"/> instance.

		/// </summary>
		[XmlIgnore]
		public virtual ExpenseRecurrenceKey EntityId
		{
			get
			{
				// Created lazily and tied to this entity, so the key is built only when first
				// asked for.
				if (this._entityId == null)
					this._entityId = new ExpenseRecurrenceKey(this);

				return this._entityId;
			}
			set
			{
				// Binds the incoming key back to this entity. A null value clears the key, and the
				// next get rebuilds it.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Returns a unique identifier for this specific Entity instance.  This is primarily used for the Entity Traching provided by
		/// the <see cref="EntityManager"/>.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the id at first read and then kept. If the id changes
				// afterwards, the key still holds the old id. For example, with
				// ExpenseRecurrenceId 42 the key is "ExpenseRecurrence|42".
				if (entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("ExpenseRecurrence").Append("|").Append(this.ExpenseRecurrenceId.ToString()).ToString();
				} //if
				
				return entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so once built or set the key cannot be cleared through this
				// setter.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#region ToString Method
		
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current object.</returns>
		public override System.String ToString()
		{
			// Argument 11 is the runtime type and 10 a newline, so the text opens with the type
			// name, then lists one "- Name: value" line per column. Nulls print as empty text, and
			// InvariantCulture keeps dates and numbers the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{11}{10}- ExpenseRecurrenceId: {0}{10}- ExpenseRecurrenceTypeId: {1}{10}- DailyRecurrenceId: {2}{10}- WeeklyRecurrenceId: {3}{10}- MonthlyRecurrenceId: {4}{10}- YearlyRecurrenceId: {5}{10}- StartDate: {6}{10}- UseProjectEndDate: {7}{10}- OccurrenceCount: {8}{10}- EndDate: {9}{10}", this.ExpenseRecurrenceId, this.ExpenseRecurrenceTypeId, (this.DailyRecurrenceId.HasValue ? this.DailyRecurrenceId.ToString() : String.Empty), (this.WeeklyRecurrenceId.HasValue ? this.WeeklyRecurrenceId.ToString() : String.Empty), (this.MonthlyRecurrenceId.HasValue ? this.MonthlyRecurrenceId.ToString() : String.Empty), (this.YearlyRecurrenceId.HasValue ? this.YearlyRecurrenceId.ToString() : String.Empty), this.StartDate, this.UseProjectEndDate, (this.OccurrenceCount.HasValue ? this.OccurrenceCount.ToString() : String.Empty), (this.EndDate.HasValue ? this.EndDate.ToString() : String.Empty), System.Environment.NewLine, GetType());
		}
		
		#endregion
		
		#region COLUMN CHANGED EVENT HANDLING

        /// <summary>
        /// Raises the <see cref="ExpenseRecurrence.ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The <see cref="ExpenseRecurrenceColumn"/> being changed.</param>
        public virtual void OnColumnChanging(ExpenseRecurrenceColumn column)
        {
            this.OnColumnChanging(column, null);
        }
        
		/// <summary>
		/// Raises the <see cref="ExpenseRecurrence.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseRecurrenceColumn"/> being changed.</param>
		public virtual void OnColumnChanged(ExpenseRecurrenceColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ExpenseRecurrence.ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseRecurrenceColumn"/> being changed.</param>
		/// <param name="value">The value the property will be changed to.</param>
		public virtual void OnColumnChanging(ExpenseRecurrenceColumn column, object value)
		{
	        // When the entity is tracked, was not just added, and the manager does not track
	        // changed entities, the first column change drops it from tracking so a cached
	        // instance no longer stands for the stored row. This runs even when entity events are
	        // suppressed, so Copy and CancelChanges paths still untrack.
	        if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
		    	// Uses the cached entityTrackingKey field, not the property, so if the key was
		    	// never built this passes null rather than building it now from the current
		    	// ExpenseRecurrenceId.
		    	EntityManager.StopTracking(this.entityTrackingKey);
			}
	        
			if (!SuppressEntityEvents)
			{
				// Copied to a local so a handler removed on another thread between the null check
				// and the call cannot cause a null invocation.
				ExpenseRecurrenceEventHandler handler = this.onColumnChanging;
				if( handler != null ) 
				{
					handler(this, new ExpenseRecurrenceEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ExpenseRecurrence.ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseRecurrenceColumn"/> that was changed.</param>
		/// <param name="value">Teh new value for this column.</param>
		public virtual void OnColumnChanged(ExpenseRecurrenceColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ExpenseRecurrenceEventHandler handler = this.onColumnChanged;
				if( handler != null ) 
				{
					handler(this, new ExpenseRecurrenceEventArgs(column, value));
				} //if
				
				// The parent list is told only after the ColumnChanged handlers run, and only
				// while events are on.
				ChangedTransaction();
			} //if
		}
		
		#endregion

		#region DATA PROPERTIES

		/// <summary>
		/// This type is used internally by the Entity Framework, 
		/// it contains the actual properties for the Entity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		protected internal partial class ExpenseRecurrenceBaseData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			/// <summary>
			/// A new data object starts as Added, so freshly built entities count as new rows until
			/// their state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			///	Base ExpenseRecurrenceId property. 
			/// </summary>
			public int ExpenseRecurrenceId;

			/// <summary>
			///	Base ExpenseRecurrenceTypeId property. 
			/// </summary>
			public int ExpenseRecurrenceTypeId;

			/// <summary>
			///	Base DailyRecurrenceId property. 
			/// </summary>
			public System.Nullable<int> DailyRecurrenceId = null;

			/// <summary>
			///	Base WeeklyRecurrenceId property. 
			/// </summary>
			public System.Nullable<int> WeeklyRecurrenceId = null;

			/// <summary>
			///	Base MonthlyRecurrenceId property. 
			/// </summary>
			public System.Nullable<int> MonthlyRecurrenceId = null;

			/// <summary>
			///	Base YearlyRecurrenceId property. 
			/// </summary>
			public System.Nullable<int> YearlyRecurrenceId = null;

			/// <summary>
			///	Base StartDate property. 
			/// </summary>
			public System.DateTime StartDate = DateTime.MinValue;

			/// <summary>
			///	Base UseProjectEndDate property. 
			/// </summary>
			public bool UseProjectEndDate;

			/// <summary>
			///	Base OccurrenceCount property. 
			/// </summary>
			public System.Nullable<int> OccurrenceCount = null;

			/// <summary>
			///	Base EndDate property. 
			/// </summary>
			public System.Nullable<System.DateTime> EndDate = null;

			/// <summary>
			/// The child expense list lives inside the data object. Because of that, BeginEdit's
			/// snapshot and CancelEdit's rollback, which both go through this object, also cover
			/// it.
			/// </summary>
			TList<Expense> _expenseExpenseRecurrenceId;

			#endregion
			
			/// <summary>
			/// Initializes a new instance of the <see cref="ExpenseRecurrenceBaseData"/> class.
			/// </summary>
			public ExpenseRecurrenceBaseData() { }
		
			#region Append Child Association Lists
			/// <summary>
			/// ExpenseCollection property.
			/// </summary>
			public TList<Expense> ExpenseCollection
			{
				get
				{
					// Created on first read, so ExpenseCollection is never null, but reading it on
					// a copy source allocates an empty list.
					if (_expenseExpenseRecurrenceId == null)
					{
						_expenseExpenseRecurrenceId = new TList<Expense>();
					}
					return _expenseExpenseRecurrenceId;
				}
				set { _expenseExpenseRecurrenceId = value; }
			}
			#endregion
			
			/// <summary>
			/// Gets or sets an internal value that corresponds to the state of this Entity.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}

		#endregion
	}
}
