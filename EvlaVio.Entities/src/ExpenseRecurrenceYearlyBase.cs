using System;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using EvlaVio.Entities;
#region

#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is the base class for the ExpenseRecurrenceYearly class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant( true ), System.ComponentModel.DataObject]
	public abstract partial class ExpenseRecurrenceYearlyBase : EvlaVio.Entities.EntityBase, EvlaVio.Entities.IEntityId<ExpenseRecurrenceYearlyKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, System.IDisposable, ICloneableEx, IEntity, EvlaVio.Entities.IExpenseRecurrenceYearly
	{
		#region Variable Declarations

		/// <summary>
		/// 	Holds the Entity Data
		/// </summary>
		private ExpenseRecurrenceYearlyEntityData entityData;

		/// <summary>
		/// 	Holds the Original Entity Data
		/// </summary>
		private ExpenseRecurrenceYearlyEntityData _originalData;

		/// <summary>
		/// 	Holds the Backup Entity Data
		/// </summary>
		private ExpenseRecurrenceYearlyEntityData backupData;
        
        /// <summary>
        /// 	Standard tracking identifier
        /// </summary>
        private string entityTrackingKey;
		
		/// <summary>
		/// 	Holds the parent collection
		/// </summary>
		[NonSerialized]
		private TList<ExpenseRecurrenceYearly> parentCollection;

		/// <summary>
		/// 	Indicates whether an edit transaction is in progress.
		/// </summary>
		private bool inTxn;

		#region Event Handler Variables

		/// <summary>
		/// ColumnChanging event handler.
		/// </summary>
		[NonSerialized]
		private ExpenseRecurrenceYearlyEventHandler onColumnChanging;

		/// <summary>
		/// ColumnChanged event handler
		/// </summary>
		[NonSerialized]
		private ExpenseRecurrenceYearlyEventHandler onColumnChanged;

		/// <summary>
		/// OnCancelAddNew event handler 
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;

        /// <summary>
		/// 	Holds the Site
		/// </summary>
		private System.ComponentModel.ISite _site;

		/// <summary>
		/// Disposed event handler.
		/// </summary>
		[NonSerialized]
		private EventHandler onDisposed;
		
		#endregion

		/// <summary>
		/// 	Holds the entity key
		/// </summary>
		private ExpenseRecurrenceYearlyKey _entityId;

		#endregion

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyBase"/> class.
		/// </summary>
		public ExpenseRecurrenceYearlyBase()
		{
			// The data object starts in state Added, and a null backup means no edit transaction
			// is open.
			entityData = new ExpenseRecurrenceYearlyEntityData();
			backupData = null;
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ExpenseRecurrenceYearlyBase"/> class.
		/// </summary>
		/// <param name="_day">A <c>System.Int16</c> instance.</param>
		/// <param name="_month">A <c>System.Int16</c> instance.</param>
		/// <param name="_recurrenceSelectionTypeId">A <c>System.Int32</c> instance.</param>
		/// <param name="_recurrenceDayTypeId">A <c>System.Int32</c> instance.</param>
		public ExpenseRecurrenceYearlyBase( System.Nullable<System.Int16> _day, System.Nullable<System.Int16> _month, System.Nullable<System.Int32> _recurrenceSelectionTypeId, System.Nullable<System.Int32> _recurrenceDayTypeId )
		{
			entityData = new ExpenseRecurrenceYearlyEntityData();
			backupData = null;
			// Values are assigned through the setters, so null arguments are skipped because the
			// fields already hold null.
			this.Day = _day;
			this.Month = _month;
			this.RecurrenceSelectionTypeId = _recurrenceSelectionTypeId;
			this.RecurrenceDayTypeId = _recurrenceDayTypeId;
		}



        #region ColumnChangedEventHandler

        /// <summary>
        /// Occures before a change is made to a <see cref="ExpenseRecurrenceYearly"/> property value.
        /// </summary>
        public event ExpenseRecurrenceYearlyEventHandler ColumnChanging
        {
            add { this.onColumnChanging = ( ExpenseRecurrenceYearlyEventHandler ) System.Delegate.Combine(this.onColumnChanging, value); }
			remove { this.onColumnChanging = ( ExpenseRecurrenceYearlyEventHandler ) System.Delegate.Remove(this.onColumnChanging, value); }
        }
		
		/// <summary>
		/// Occures after a change is made to a <see cref="ExpenseRecurrenceYearly"/> property value.
		/// </summary>
		public event ExpenseRecurrenceYearlyEventHandler ColumnChanged
		{
			add { this.onColumnChanged = ( ExpenseRecurrenceYearlyEventHandler ) System.Delegate.Combine(this.onColumnChanged, value); }
			remove { this.onColumnChanged = ( ExpenseRecurrenceYearlyEventHandler ) System.Delegate.Remove(this.onColumnChanged, value); }
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// 	Creates a new <see cref="ExpenseRecurrenceYearly"/> instance.
		/// </summary>
		/// <param name="_day">A <c>System.Int16</c> instance.</param>
		/// <param name="_month">A <c>System.Int16</c> instance.</param>
		/// <param name="_recurrenceSelectionTypeId">A <c>System.Int32</c> instance.</param>
		/// <param name="_recurrenceDayTypeId">A <c>System.Int32</c> instance.</param>
		/// <returns>A new <see cref="ExpenseRecurrenceYearly"/> instance.</returns>
		public static ExpenseRecurrenceYearly CreateExpenseRecurrenceYearly(System.Nullable<System.Int16> _day, System.Nullable<System.Int16> _month, System.Nullable<System.Int32> _recurrenceSelectionTypeId, System.Nullable<System.Int32> _recurrenceDayTypeId)
		{
			// The factory leaves YearlyRecurrenceId at its default of 0 and goes through the
			// setters, so handlers and state rules apply as for any edit.
			ExpenseRecurrenceYearly newInstance = new ExpenseRecurrenceYearly();
			
			newInstance.Day = _day;
			newInstance.Month = _month;
			newInstance.RecurrenceSelectionTypeId = _recurrenceSelectionTypeId;
			newInstance.RecurrenceDayTypeId = _recurrenceDayTypeId;
			
			return newInstance;
		}
		

		#endregion Factory Methods

		#region Properties

		/// <summary>
		/// 	Gets or sets the value of YearlyRecurrenceId property.
		/// </summary>
		/// <value>This type is <c>System.Int32</c>.</value>
		[DescriptionAttribute( "" )]
		[Bindable( true )]
		[DataObjectField( true, true, false )]
		[ReadOnlyAttribute( false )] 
		public virtual System.Int32 YearlyRecurrenceId
		{
			get
			{
				return entityData.YearlyRecurrenceId;
			}

			set
			{
				// Assigning the value already held is a no-op: no events fire and the state does
				// not move.
				if ( entityData.YearlyRecurrenceId == value )
					return;

	            // ColumnChanging receives the old value before it is overwritten, and
	            // ColumnChanged receives the new one afterwards.
	            OnColumnChanging(ExpenseRecurrenceYearlyColumn.YearlyRecurrenceId, entityData.YearlyRecurrenceId);
				entityData.YearlyRecurrenceId = value;
				// The key object is kept in step with the id. EntityId creates the key on first
				// use.
				this.EntityId.YearlyRecurrenceId = value;
	            // Only Unchanged moves to Changed, so an Added row stays Added until it is saved.
	            if (this.EntityState == EntityState.Unchanged)
	            {
	                this.EntityState = EntityState.Changed;
	            }
	            OnColumnChanged(ExpenseRecurrenceYearlyColumn.YearlyRecurrenceId, entityData.YearlyRecurrenceId);
				OnPropertyChanged("YearlyRecurrenceId");
			}
		}

		/// <summary>
		/// 	Gets or sets the value of Day property.
		/// </summary>
		/// <value>This type is <c>System.Int16</c>.</value>
		[DescriptionAttribute( "" )]
		[Bindable( true )]
		[XmlElement( IsNullable=true )]
		[DataObjectField( false, false, true )]
		public virtual System.Nullable<System.Int16> Day
		{
			get
			{
				return entityData.Day;
			}

			set
			{
				// Nullable equality treats null == null as true, so setting null on a null Day is
				// a no-op, while null against a value counts as a change.
				if ( entityData.Day == value )
					return;

	            OnColumnChanging(ExpenseRecurrenceYearlyColumn.Day, entityData.Day);
				entityData.Day = value;
	            if (this.EntityState == EntityState.Unchanged)
	            {
	                this.EntityState = EntityState.Changed;
	            }
	            OnColumnChanged(ExpenseRecurrenceYearlyColumn.Day, entityData.Day);
				OnPropertyChanged("Day");
			}
		}
		/// <summary>
		/// 	Gets or sets the value of Month property.
		/// </summary>
		/// <value>This type is <c>System.Int16</c>.</value>
		[DescriptionAttribute( "" )]
		[Bindable( true )]
		[XmlElement( IsNullable=true )]
		[DataObjectField( false, false, true )]
		public virtual System.Nullable<System.Int16> Month
		{
			get
			{
				return entityData.Month;
			}

			set
			{
				if ( entityData.Month == value )
					return;

	            OnColumnChanging(ExpenseRecurrenceYearlyColumn.Month, entityData.Month);
				entityData.Month = value;
	            if (this.EntityState == EntityState.Unchanged)
	            {
	                this.EntityState = EntityState.Changed;
	            }
	            OnColumnChanged(ExpenseRecurrenceYearlyColumn.Month, entityData.Month);
				OnPropertyChanged("Month");
			}
		}
		/// <summary>
		/// 	Gets or sets the value of RecurrenceSelectionTypeId property.
		/// </summary>
		/// <value>This type is <c>System.Int32</c>.</value>
		[DescriptionAttribute( "" )]
		[Bindable( true )]
		[XmlElement( IsNullable=true )]
		[DataObjectField( false, false, true )]
		public virtual System.Nullable<System.Int32> RecurrenceSelectionTypeId
		{
			get
			{
				return entityData.RecurrenceSelectionTypeId;
			}

			set
			{
				if ( entityData.RecurrenceSelectionTypeId == value )
					return;

	            OnColumnChanging(ExpenseRecurrenceYearlyColumn.RecurrenceSelectionTypeId, entityData.RecurrenceSelectionTypeId);
				entityData.RecurrenceSelectionTypeId = value;
	            if (this.EntityState == EntityState.Unchanged)
	            {
	                this.EntityState = EntityState.Changed;
	            }
	            OnColumnChanged(ExpenseRecurrenceYearlyColumn.RecurrenceSelectionTypeId, entityData.RecurrenceSelectionTypeId);
				OnPropertyChanged("RecurrenceSelectionTypeId");
			}
		}
		/// <summary>
		/// 	Gets or sets the value of RecurrenceDayTypeId property.
		/// </summary>
		/// <value>This type is <c>System.Int32</c>.</value>
		[DescriptionAttribute( "" )]
		[Bindable( true )]
		[XmlElement( IsNullable=true )]
		[DataObjectField( false, false, true )]
		public virtual System.Nullable<System.Int32> RecurrenceDayTypeId
		{
			get
			{
				return entityData.RecurrenceDayTypeId;
			}

			set
			{
				if ( entityData.RecurrenceDayTypeId == value )
					return;

	            OnColumnChanging(ExpenseRecurrenceYearlyColumn.RecurrenceDayTypeId, entityData.RecurrenceDayTypeId);
				entityData.RecurrenceDayTypeId = value;
	            if (this.EntityState == EntityState.Unchanged)
	            {
	                this.EntityState = EntityState.Changed;
	            }
	            OnColumnChanged(ExpenseRecurrenceYearlyColumn.RecurrenceDayTypeId, entityData.RecurrenceDayTypeId);
				OnPropertyChanged("RecurrenceDayTypeId");
			}
		}

		#endregion

	//-------------------------------------------------------------------------------
		#region Validation
	    
	    /// <summary>
        /// Add validation rules for <see cref="ExpenseRecurrenceYearly"/> properties.
        /// </summary>
	    protected override void AddValidationRules()
	    {
	    }
	  	#endregion

		#region Public Properties

		/// <summary>
		/// 	Gets the name of Table that contains the <see cref="ExpenseRecurrenceYearly"/> object.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "ExpenseRecurrenceYearly"; }
		}
		
		/// <summary>
		/// 	Gets the columns of Table that contains the <see cref="ExpenseRecurrenceYearly"/> object.
		/// </summary>
		/// <value>The columns of Table as a String Array.</value>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// Each read returns a new array, so a caller that changes it does not affect later
				// reads.
				string[] _tableColumns = new string[]
				{
					"YearlyRecurrenceId",
					"Day",
					"Month",
					"RecurrenceSelectionTypeID",
					"RecurrenceDayTypeId"
				};
				
				return _tableColumns;
			}
		}

		#endregion

		#region Cancel Support
		/// <summary>
		/// OnCancelAddNew event. 
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
        {
            add { this.onCancelAddNew = (CancelAddNewEventHandler) System.Delegate.Combine(this.onCancelAddNew, value); }
			remove { this.onCancelAddNew = (CancelAddNewEventHandler) System.Delegate.Remove(this.onCancelAddNew, value); }
		}
		
		/// <summary>
		/// Raises the <see cref="OnCancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
            if (!this.SuppressEntityEvents)
            {
                // The handler is copied to a local, so an unsubscribe between the null check and
                // the call cannot cause a null invocation. Nothing is raised while events are
                // suppressed.
                CancelAddNewEventHandler handler = this.onCancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
		}
		#endregion

		#region Transaction Methods
		/// <summary>
        /// Begins an edit on an object.
        /// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of a transaction takes a snapshot; nested or repeated calls
			// are ignored, so CancelEdit always rolls back to the values as they were at that
			// first call. The backup is a clone, so setters that run during the edit never touch
			// it.
			if ( !this.inTxn )
			{
				// Begin the Transaction
				this.backupData = entityData.Clone() as ExpenseRecurrenceYearlyEntityData;
				// Set only after the backup exists, because CancelEdit relies on the flag to know
				// that backupData holds a snapshot.
				inTxn = true;
			}
		}

		/// <summary>
        /// Discards changes since the last <c>BeginEdit</c> call.
        /// </summary>
		void IEditableObject.CancelEdit()
		{
			// With no edit in progress this does nothing. Otherwise the backup object itself
			// becomes the live data and the reference is dropped, so a second CancelEdit cannot
			// restore it again.
			if ( this.inTxn )
			{
				// Pull the Backup
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
                // if entity is new and we rollback our changes, remove item from the parent collection list.
                if (this.bindingIsNew && this.parentCollection != null)
				{
					// A row created by a binding AddNew and then cancelled is taken out of its
					// list, so no empty row is left behind. This only happens when the parent is a
					// TList of this type.
					this.parentCollection.Remove((ExpenseRecurrenceYearly)this);
				}
			}
		}

		/// <summary>
        /// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underling object.
        /// </summary>
		void IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				backupData = null;
				// A new binding row becomes Added only if something was edited. An existing row
				// moves from Unchanged to Changed and keeps any other state.
				if ( this.IsDirty )
				{
                    if (this.bindingIsNew)
                    {
                        EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else
                    {
                        if (EntityState == EntityState.Unchanged)
                        {
                            this.EntityState = EntityState.Changed;
                        }
                    }
				}
				
                // Cleared even when nothing changed, so a later CancelEdit no longer removes this
                // row from its collection.
                this.bindingIsNew = false;
                this.inTxn = false;
			}
		}

		#endregion
		
		#region Parent Properties
		/// <summary>
		/// Gets or sets the Parent Collection.
		/// </summary>
		/// <value>The parent collection.</value>
        [XmlIgnore()]
        [Browsable(false)]
		public override object ParentCollection
		{
			get{ return this.parentCollection; }
			// The "as" cast turns any other type into null, so a parent of another type is dropped
			// and the list is never notified or updated.
			set{ this.parentCollection = value as TList<ExpenseRecurrenceYearly>; }
		}
        
		/// <summary>
		/// Invoke the OnEntityColumnChanged Method on the parent collection if not in transaction.
		/// </summary>
		private void EntityChanged()
		{
			// The parent list is told about a change only outside an edit transaction and only
			// when events are not suppressed, so edits between BeginEdit and EndEdit raise no
			// per-field list notifications.
			if ( !this.SuppressEntityEvents 
                && !this.inTxn
                && this.parentCollection != null
                )
			{
				this.parentCollection.EntityChanged((ExpenseRecurrenceYearly)this);
			}
		}

		#endregion


		#region Copy Methods

		/// <summary>
		/// Called by Copy() and DeepCopy()
		/// Put all shallow copy logic here
		///	Classes that are inherited should use the new keyword in their implementation
		///	public new YourType Copy()
		///	{
		/// 	return (YourType)CopyInternal(new YourType());    
		///	}
		/// This method is public virtual hidden... the wrong copy will be referenced if cast to base class
		///	If you want this functionality use Entityhelper.MakeCopyOf(EntityBase, aClassObjectDerivedFromThis);
		/// </summary>
		/// <returns>ExpenseRecurrenceYearly</returns>
		protected virtual ExpenseRecurrenceYearly Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
				existingCopies = new Hashtable();
				
			ExpenseRecurrenceYearly copy = new ExpenseRecurrenceYearly();
			
			// This instance is registered before its related entities are copied, so a reference
			// that leads back here resolves to this copy instead of recursing. Hashtable.Add
			// throws if this instance is already a key, so the map passed in must not already hold
			// it.
			existingCopies.Add( this, copy );
			
			// Events are suppressed while the fields are filled, so the setters raise no column
			// events or parent notifications on the copy.
			copy.SuppressEntityEvents = true;
			copy.YearlyRecurrenceId = this.YearlyRecurrenceId;
			copy.Day = this.Day;
			copy.Month = this.Month;
			copy.RecurrenceSelectionTypeId = this.RecurrenceSelectionTypeId;
			copy.RecurrenceDayTypeId = this.RecurrenceDayTypeId;
			// A related entity already copied in this pass is reused, so shared references stay
			// shared in the result. Otherwise MakeCopyOf copies it, and null stays null.
			if( this.RecurrenceDayTypeIdSource != null 
				&& existingCopies.Contains( this.RecurrenceDayTypeIdSource ) )
				{
				copy.RecurrenceDayTypeIdSource = existingCopies[ this.RecurrenceDayTypeIdSource ] as RecurrenceDayType;
				}
			else
				{
				copy.RecurrenceDayTypeIdSource = MakeCopyOf( this.RecurrenceDayTypeIdSource, existingCopies ) as RecurrenceDayType;
				}
			if( this.RecurrenceSelectionTypeIdSource != null 
				&& existingCopies.Contains( this.RecurrenceSelectionTypeIdSource ) )
				{
				copy.RecurrenceSelectionTypeIdSource = existingCopies[ this.RecurrenceSelectionTypeIdSource ] as RecurrenceSelectionType;
				}
			else
				{
				copy.RecurrenceSelectionTypeIdSource = MakeCopyOf( this.RecurrenceSelectionTypeIdSource, existingCopies ) as RecurrenceSelectionType;
				}
			// The state is copied after the field assignments, so whatever state changes the
			// setters made are overwritten and the copy ends in the same state as this instance.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Called by Clone() or MakeCopyOf()
		/// Put all deep copy logic here.
		/// Copying should be done in BreadthFirstTraversal AKA Shallow copied objects are created on the way down then linked on the way up.
		/// Classes that are inherited should use the new keyword in their implementation
		///	public new YourType Copy()
		///	{
		/// 	return (YourType)DeepCopyInternal(new YourType());    
		///	}
		/// This method is public virtual hidden... the wrong copy will be referenced if cast to base class
		///	If you want this functionality use Entityhelper.MakeCopyOf(EntityBase, aClassObjectDerivedFromThis);
		/// </summary>
		/// <returns>ExpenseRecurrenceYearly</returns>
		public virtual ExpenseRecurrenceYearly Copy()
		{
			return this.Copy(null);
		}
				
		/// <summary>
		///Returns a new object that is a Copy of this instance
		/// </summary>
		/// <returns>System.Object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>Child Properties will always be null since they are copied later... BreadthFirstTraversal</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the objects passed to it
		/// </summary>
		/// <param name="x">An Object with ICloneable Implemented or is null.</param>
		/// <returns>A new Object of the same type as x ( x cast back to its self does not work)</returns>
		public static object MakeCopyOf(object x)
		{
			// A null argument gives null. An argument that does not implement ICloneable throws
			// NotSupportedException.
			if(x == null)
				return null;
			else if(x is ICloneable)//nested objects will not live through serialization
				return ((ICloneable) (x)).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the objects passed to it
		/// </summary>
		/// <param name="x">An Object with ICloneable Implemented or is null.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new Object of the same type as x ( x cast back to its self does not work)</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred because it passes the shared map down. A plain ICloneable
			// copy gets no map, so entities it reaches may be copied a second time.
			if(x == null)
				return null;
			else if(x is ICloneableEx)
				return ((ICloneableEx) (x)).Clone(existingCopies);
			else if(x is ICloneable)
				return ((ICloneable) (x)).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		
		/// <summary>
		/// Performs a deep copy of this instance.
		/// </summary>
		/// <returns>ExpenseRecurrenceYearly</returns>
		public virtual ExpenseRecurrenceYearly DeepCopy()
		{
			return EntityHelper.Clone<ExpenseRecurrenceYearly>(this as ExpenseRecurrenceYearly);
		}
		
		#endregion
		
		#region Cancel

	    /// <summary>
	    /// Cancels entity changes and rollback to original data.
	    /// </summary>
	    public override void CancelChanges()
	    {
	        // ends txn as well...
	        ((IEditableObject)this).CancelEdit();
	        // The CancelEdit call first ends any open edit and drops its backup, and only then is
	        // the live data replaced.
	        if (_originalData != null)
	        {
                // The snapshot is cloned rather than shared, so later edits cannot alter what the
                // next CancelChanges restores.
                this.entityData = _originalData.Clone() as ExpenseRecurrenceYearlyEntityData;
	        }
	    }
	    #endregion

	    #region AcceptChanges
        /// <summary>
        /// The purpose of this method is to commit all changes made to this object since the last time this method was invoked.
        /// If this method is called twice without changes to the object in between, the second call should do nothing and 
        /// immediately return.
        /// </summary>
	    public override void AcceptChanges()
	    {
	        // apply changes...
	        base.AcceptChanges();
	        
            // get entity data out of txn and copy to _originalData
	        this._originalData = null;
            // The snapshot is a clone, so later setters on entityData leave the committed values
            // intact. It is taken after base.AcceptChanges has run.
            this._originalData = this.entityData.Clone() as ExpenseRecurrenceYearlyEntityData;
	    }
		
		#endregion
		
		#region IsDirty Methods
        /// <summary>
        /// Returns true if supplied property was changed.
        /// </summary>
        /// <param name="column">An <see cref="ExpenseRecurrenceYearlyColumn"/> enum value.</param>
        /// <returns>true if value changed; false otherwise.</returns>
	    public bool IsPropertyChanged(ExpenseRecurrenceYearlyColumn column)
	    {
	        if (this._originalData == null)
	        	return false;
	        // This compares against the snapshot from the last AcceptChanges; before the first
	        // AcceptChanges nothing has changed. An unknown column
	        // gives false.
	        switch (column)
	        {
                 case ExpenseRecurrenceYearlyColumn.YearlyRecurrenceId:
					return ( entityData.YearlyRecurrenceId != _originalData.YearlyRecurrenceId );
                case ExpenseRecurrenceYearlyColumn.Day:
					return ( entityData.Day != _originalData.Day );
                case ExpenseRecurrenceYearlyColumn.Month:
					return ( entityData.Month != _originalData.Month );
                case ExpenseRecurrenceYearlyColumn.RecurrenceSelectionTypeId:
					return ( entityData.RecurrenceSelectionTypeId != _originalData.RecurrenceSelectionTypeId );
                case ExpenseRecurrenceYearlyColumn.RecurrenceDayTypeId:
					return ( entityData.RecurrenceDayTypeId != _originalData.RecurrenceDayTypeId );
				default:
					return false;
            }		
	    }

        /// <summary>
        /// Returns true if any property was changed.
        /// </summary>
	    public bool HasDataChanged()
	    {
	        if (this._originalData == null)
	        	return false;
	        // Without an AcceptChanges snapshot nothing has changed, as in IsPropertyChanged. The || stops
	        // comparing at the first field that differs.
	        bool changed = false;
	        // Property YearlyRecurrenceId
            changed = changed || (entityData.YearlyRecurrenceId != _originalData.YearlyRecurrenceId);
	        // Property Day
            changed = changed || (entityData.Day != _originalData.Day);
	        // Property Month
            changed = changed || (entityData.Month != _originalData.Month);
	        // Property RecurrenceSelectionTypeId
            changed = changed || (entityData.RecurrenceSelectionTypeId != _originalData.RecurrenceSelectionTypeId);
	        // Property RecurrenceDayTypeId
            changed = changed || (entityData.RecurrenceDayTypeId != _originalData.RecurrenceDayTypeId);
	        return changed;
	    }
		#endregion

		#region GetOriginalEntity
        /// <summary>
        /// Returns a Entity object containing the original data.
		/// <remarks>The original data represents the property values as they existed when the last
		/// AcceptChanges operation was called.</remarks>
        /// </summary>
        /// <returns><see cref="ExpenseRecurrenceYearly"/> object.</returns>
        public ExpenseRecurrenceYearly GetOriginalEntity()
        {
        	// The factory takes no YearlyRecurrenceId, so the returned entity keeps the default 0
        	// for it. Without a snapshot, a copy of the current values is returned instead.
        	if (_originalData != null)
				return (ExpenseRecurrenceYearly.CreateExpenseRecurrenceYearly
					(_originalData.Day, _originalData.Month, _originalData.RecurrenceSelectionTypeId, _originalData.RecurrenceDayTypeId));
            else
        		return (ExpenseRecurrenceYearly)this.Clone();
        }
		#endregion

		#region Misc
        /// <summary>
        /// Determines whether the specified object has the same values as this instance.
        /// </summary>
        /// <param name="Object1">The object to compare.</param>
        /// <returns>
        /// true if Object1 has the same value of this instance; otherwise, false.
        /// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly. Any ExpenseRecurrenceYearlyBase, including another
			// derived type, is compared by field values.
			return (
			Object1 != null
			&&  Object1 != System.DBNull.Value
			&& Object1 is ExpenseRecurrenceYearlyBase
			&& ValueEquals(this, (ExpenseRecurrenceYearlyBase) Object1)
			);
		}
		
        /// <summary>
        /// Calculates a hash code, appropriate for this type.
        /// </summary>
        /// <returns>An hash code appropriate for this type.</returns>
        public override int GetHashCode()
        {
			// Null fields hash as the empty string, and equal values give equal strings, which
			// keeps this consistent with ValueEquals. The hash changes whenever a field changes,
			// so do not edit an entity while it is a key in a hashed collection. Example: Day 5
			// contributes "5".GetHashCode().
			return (
			(YearlyRecurrenceId.GetHashCode())
			^ (Day == null ? string.Empty : Day.ToString()).GetHashCode()
			^ (Month == null ? string.Empty : Month.ToString()).GetHashCode()
			^ (RecurrenceSelectionTypeId == null ? string.Empty : RecurrenceSelectionTypeId.ToString()).GetHashCode()
			^ (RecurrenceDayTypeId == null ? string.Empty : RecurrenceDayTypeId.ToString()).GetHashCode()
			);
        }
				
		/// <summary>
		/// Compares this instance to a specified <see cref="ExpenseRecurrenceYearlyBase"/> object.
		/// </summary>
		/// <param name="toObject">A <see cref="ExpenseRecurrenceYearlyBase"/>.</param>
		/// <returns>true if toObject has the same value of this instance; otherwise, false.</returns>
		public virtual bool Equals(ExpenseRecurrenceYearlyBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="ExpenseRecurrenceYearlyBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">A <see cref="ExpenseRecurrenceYearlyBase"/>.</param>
		/// <param name="Object2">A <see cref="ExpenseRecurrenceYearlyBase"/>.</param>
		/// <returns></returns>
		public static bool ValueEquals(ExpenseRecurrenceYearlyBase Object1, ExpenseRecurrenceYearlyBase Object2)
		{
			// Two nulls are equal. The XOR on the next check returns false when exactly one side
			// is null.
			if( Object1 == null && Object2 == null ) 
			{ 
				return true;
			}
			if( Object1 == null ^ Object2 == null ) 
			{ 
				return false;
			}
	
			// Every field is checked without an early return. A null field equals only another
			// null.
			bool equal = true;
			if (Object1.YearlyRecurrenceId != Object2.YearlyRecurrenceId)
			{
				equal = false;
			}
			if((Object1.Day == null && Object2.Day != null) 
				|| (Object1.Day != null && Object2.Day == null )
				|| (Object1.Day != null && Object2.Day != null && ( Object1.Day != Object2.Day) )
			  )
			{
				equal = false;
			}
			if((Object1.Month == null && Object2.Month != null) 
				|| (Object1.Month != null && Object2.Month == null )
				|| (Object1.Month != null && Object2.Month != null && ( Object1.Month != Object2.Month) )
			  )
			{
				equal = false;
			}
			if((Object1.RecurrenceSelectionTypeId == null && Object2.RecurrenceSelectionTypeId != null) 
				|| (Object1.RecurrenceSelectionTypeId != null && Object2.RecurrenceSelectionTypeId == null )
				|| (Object1.RecurrenceSelectionTypeId != null && Object2.RecurrenceSelectionTypeId != null && ( Object1.RecurrenceSelectionTypeId != Object2.RecurrenceSelectionTypeId) )
			  )
			{
				equal = false;
			}
			if((Object1.RecurrenceDayTypeId == null && Object2.RecurrenceDayTypeId != null) 
				|| (Object1.RecurrenceDayTypeId != null && Object2.RecurrenceDayTypeId == null )
				|| (Object1.RecurrenceDayTypeId != null && Object2.RecurrenceDayTypeId != null && ( Object1.RecurrenceDayTypeId != Object2.RecurrenceDayTypeId) )
			  )
			{
				equal = false;
			}
			return equal;
		}
			
		#endregion
		
		#region IDisposable Members

        /// <summary>
        /// The Site associated with the <see cref="ExpenseRecurrenceYearlyBase"/>.
        /// </summary>
		[Browsable(false), XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

        /// <summary>
        /// Disposed event handler.
        /// </summary>
		public event EventHandler Disposed
        {
            add { this.onDisposed = (EventHandler) System.Delegate.Combine(this.onDisposed, value); }
			remove { this.onDisposed = (EventHandler) System.Delegate.Remove(this.onDisposed, value); }
		}

        /// <summary>
        /// Releases all resources used by this <see cref="ExpenseRecurrenceYearlyBase"/> instance.
        /// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped first, so later CancelEdit or change notifications cannot
			// reach the list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose( bool disposing )
		{
            // Disposed is raised only on the disposing path, never for a false argument.
            if (disposing)
            {
                EventHandler handler = this.onDisposed;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
		}
		#endregion

	    #region EntityId

        [XmlIgnore()]
        public virtual ExpenseRecurrenceYearlyKey EntityId
		{
			get	
		   { 
				// The key is created lazily and bound to this entity. Assigning null is allowed,
				// and the next read then builds a fresh key.
				if (_entityId == null)
				{
					_entityId = new ExpenseRecurrenceYearlyKey(this);
				}
				
				return _entityId; 
			}
			set
		   { 
				if (value != null)
				{
					// A key that is assigned is pointed back at this entity, so its fields refer
					// to this instance.
					value.Entity = this;
				}
				
				_entityId = value; 
			}
		}
        /// <summary>
        /// 	Standard tracking identifier.
        /// 	This is {TableName} | {keyvalue1}|{keyvalue2} - ItemCategory | 4790 - ItemCategory|4790|123456
        /// </summary>
        [XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
		    	// The key is built once and cached. Example: id 42 gives
		    	// "ExpenseRecurrenceYearly|42". A later change to YearlyRecurrenceId does not
		    	// rebuild it unless a new key is assigned.
		    	if( entityTrackingKey == null )
		    	{
		    		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		    		sb.Append("ExpenseRecurrenceYearly").Append("|");
		    		sb.Append(this.YearlyRecurrenceId.ToString());
		    		entityTrackingKey = sb.ToString();
		    	}
		    	return entityTrackingKey;
		    	}
			// Assigning null is ignored, so the cached key is kept.
			set {	if (value != null) 
						entityTrackingKey = value; }
		}

		#endregion
		
		#region ToString Method
		
		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			// Placeholder {6} is the runtime type and {5} is the line break. Null fields print as
			// empty.
			return string.Format(culture,	"{6}{5}- YearlyRecurrenceId: {0}{5}- Day: {1}{5}- Month: {2}{5}- RecurrenceSelectionTypeId: {3}{5}- RecurrenceDayTypeId: {4}{5}", 
			YearlyRecurrenceId,
			(Day == null ? string.Empty : Day.ToString()),
			(Month == null ? string.Empty : Month.ToString()),
			(RecurrenceSelectionTypeId == null ? string.Empty : RecurrenceSelectionTypeId.ToString()),
			(RecurrenceDayTypeId == null ? string.Empty : RecurrenceDayTypeId.ToString()),
			System.Environment.NewLine, GetType());			
		}
		#endregion
		
		#region OnChanged Override Methods

		/// <summary>
		/// OnColumnChanging
		/// </summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceYearlyColumn column)
		{
			// Without a value argument, the event args carry null as the value.
			this.OnColumnChanging( column, null );
		}

		/// <summary>
		/// OnColumnChanged
		/// </summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceYearlyColumn column)
		{
			this.OnColumnChanged( column, null);
		}

		/// <summary>
		/// OnColumnChanging
		/// </summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceYearlyColumn column, object value)
		{
			// This runs before the suppression check, so it takes effect even during Copy. A
			// tracked entity that is not Added stops being tracked on its first change whenever
			// the manager does not track changed entities.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if( !SuppressEntityEvents )
			{
				ExpenseRecurrenceYearlyEventHandler handler = this.onColumnChanging;
				if(handler != null)
				{
					handler(this, new ExpenseRecurrenceYearlyEventArgs( column, value));
				}
			}

		}

		/// <summary>
		/// OnColumnChanged
		/// </summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceYearlyColumn column, object value)
		{
            if (!this.SuppressEntityEvents)
            {
                ExpenseRecurrenceYearlyEventHandler handler = this.onColumnChanged;
                if(handler != null)
                {
                    handler(this, new ExpenseRecurrenceYearlyEventArgs( column, value));
                }
                // The parent list is notified only after the ColumnChanged handlers have run.
                EntityChanged();
            }
		}

		#endregion

	#region SerializationInfoObject

        /// <summary>
        /// Provides the underlying type for object support.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
	    [Serializable()]
		protected internal partial class ExpenseRecurrenceYearlyEntityData : ICloneable, ICloneableEx
		{

			/// <summary>
			/// 	Holds the entity state
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			///  Tracks the Entity State of this object.
			/// </summary>
			[BrowsableAttribute(false)]
			public EntityState EntityState
			{
				// This state defaults to Added, so data that is newly created counts as a pending
				// insert.
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}

		
			/// <summary>
			///  YearlyRecurrenceId
			/// </summary>
			public int YearlyRecurrenceId;

			/// <summary>
			///  Day
			/// </summary>
			public System.Nullable<System.Int16> Day = default(System.Nullable<System.Int16>);

			/// <summary>
			///  Month
			/// </summary>
			public System.Nullable<System.Int16> Month = default(System.Nullable<System.Int16>);

			/// <summary>
			///  RecurrenceSelectionTypeId
			/// </summary>
			public System.Nullable<System.Int32> RecurrenceSelectionTypeId = default(System.Nullable<System.Int32>);

			/// <summary>
			///  RecurrenceDayTypeId
			/// </summary>
			public System.Nullable<System.Int32> RecurrenceDayTypeId = default(System.Nullable<System.Int32>);
			
			private RecurrenceDayType _recurrenceDayTypeIdSource;
			
			[Browsable(false), XmlIgnore()] // this wont serialize it doesn't need to, another Entity call is assigned this value upon DeSerialization.
			#region Inherited Foreign Key Properties
			public virtual RecurrenceDayType RecurrenceDayTypeIdSource
			{
				get{ return _recurrenceDayTypeIdSource; }
				set{ _recurrenceDayTypeIdSource = value; }
			}
			#endregion
			
			private RecurrenceSelectionType _recurrenceSelectionTypeIdSource;
			
			[Browsable(false), XmlIgnore()] // this wont serialize it doesn't need to, another Entity call is assigned this value upon DeSerialization.
			#region Inherited Foreign Key Properties
			public virtual RecurrenceSelectionType RecurrenceSelectionTypeIdSource
			{
				get{ return _recurrenceSelectionTypeIdSource; }
				set{ _recurrenceSelectionTypeIdSource = value; }
			}
			#endregion
		}
		#endregion

		#region IComponent Members

		#endregion

    /// <summary>
    /// Represents the method that will handle the <see cref="CancelAddNew"/> event of a <see cref="ExpenseRecurrenceYearly"/>.
    /// </summary>
    public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
