#region Using Directives
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using EvlaVio.Entities.Validation;

#endregion

namespace EvlaVio.Entities
{
	#region ExpenseTypeBase
	/// <summary>
	/// This class is the base class for any <see cref="ExpenseType"/> implementation.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject()]
	public abstract partial class ExpenseTypeBase : EntityBase, ICloneableEx, IExpenseType, IEntityId< ExpenseTypeKey >, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IDisposable, IEntity
	{		
		#region Variable Declarations
		/// <summary>
		/// Current values; swapped with backupData on CancelEdit and rebuilt from _originalData on
		/// CancelChanges.
		/// </summary>
		private ExpenseTypeBase.Data entityData;
		/// <summary>
		/// Snapshot taken on AcceptChanges; stays null until then, and the change-check methods
		/// read it without a null check.
		/// </summary>
		private ExpenseTypeBase.Data _originalData;
		/// <summary>
		/// Holds the pre-edit copy only while an IEditableObject edit is open.
		/// </summary>
		private ExpenseTypeBase.Data backupData;
		
		private String entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<ExpenseType> parentCollection;
	
		/// <summary>
		/// Indicates if a transaction has been started.
		/// </summary>
		private bool inTxn = false;
		

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseType"/> class.
		/// </summary>
		public ExpenseTypeBase()
		{
			entityData = new ExpenseTypeBase.Data();
			backupData = null; 
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseType"/> class.
		/// </summary>
		/// <param name="_businessId"></param>
		/// <param name="_name"></param>
		/// <param name="_description"></param> 
		/// <param name="_reimbursable"></param>
		/// <param name="_billable"></param>
		public ExpenseTypeBase(System.Guid _businessId, System.String _name, System.String _description, System.Boolean _reimbursable, System.Boolean _billable)
		{
			entityData = new ExpenseTypeBase.Data();
			backupData = null;
			
			// Each property setter raises change events and can mark the entity Changed, unlike a
			// plain field copy.
			this.BusinessId = _businessId;

			this.Name = _name;

			this.Description = _description;

			this.Reimbursable = _reimbursable;

			this.Billable = _billable;

		}
		#endregion
		
		#region Events
		[field: NonSerialized]
		private event ExpenseTypeEventHandler columnChanging;
		[field: NonSerialized]
		private event ExpenseTypeEventHandler columnChanged;
		
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		public event ExpenseTypeEventHandler ColumnChanging
		{
		    // The handler list is swapped in a compare-and-exchange loop so concurrent subscribers
		    // are not lost.
		    add
            {
                ExpenseTypeEventHandler prevHandler;
			    ExpenseTypeEventHandler newHandler = (ExpenseTypeEventHandler)value;
                ExpenseTypeEventHandler currHandler;
                do 
                {
                    // If another thread changed the field since this read, CompareExchange fails
                    // and the loop retries with the fresh value.
                    prevHandler = this.columnChanging;
                    currHandler = (ExpenseTypeEventHandler)Delegate.Combine(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref this.columnChanging, currHandler, prevHandler));				
            }
            remove
            {
                ExpenseTypeEventHandler prevHandler;
			    ExpenseTypeEventHandler newHandler = (ExpenseTypeEventHandler)value;
                ExpenseTypeEventHandler currHandler;
                do 
                {
                    prevHandler = this.columnChanging;
                    currHandler = (ExpenseTypeEventHandler)Delegate.Remove(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref this.columnChanging,currHandler, prevHandler));				
            }
		}
		
		/// <summary>
		/// Occurs when a property value has been changed.
		/// </summary>
		public event ExpenseTypeEventHandler ColumnChanged
		{
			add
            {
                ExpenseTypeEventHandler prevHandler;
			    ExpenseTypeEventHandler newHandler = (ExpenseTypeEventHandler)value;
                ExpenseTypeEventHandler currHandler;
                do 
                {
                    prevHandler = this.columnChanged;
                    currHandler = (ExpenseTypeEventHandler)Delegate.Combine(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref this.columnChanged, currHandler, prevHandler));				
            }
            remove
            {
                ExpenseTypeEventHandler prevHandler;
			    ExpenseTypeEventHandler newHandler = (ExpenseTypeEventHandler)value;
                ExpenseTypeEventHandler currHandler;
                do 
                {
                    prevHandler = this.columnChanged;
                    currHandler = (ExpenseTypeEventHandler)Delegate.Remove(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref this.columnChanged,currHandler, prevHandler));				
            }
		}
		#endregion  Events
		
		#region Factory Method
		/// <summary>
		/// Creates a new <see cref="ExpenseType"/> instance with the given values.
		/// </summary>
		/// <param name="_businessId"></param>
		/// <param name="_name"></param>
		/// <param name="_description"></param>
		/// <param name="_reimbursable"></param>
		/// <param name="_billable"></param>
		public static ExpenseType CreateExpenseType(System.Guid _businessId, System.String _name, System.String _description, System.Boolean _reimbursable, System.Boolean _billable)
		{
			// ExpenseTypeId is not set here, so it keeps its default of zero.
			ExpenseType newExpenseType = new ExpenseType();
			newExpenseType.BusinessId = _businessId;
			newExpenseType.Name = _name;
			newExpenseType.Description = _description;
			newExpenseType.Reimbursable = _reimbursable;
			newExpenseType.Billable = _billable;
			return newExpenseType;
		}
		#endregion
		
		#region Properties

		// implement the IExpenseType
		
		
		#region ExpenseTypeId
		/// <summary>
		///ExpenseTypeId : 
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks></remarks>
		[DataObjectField(true, true, false)]
		[Description("")]		
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ExpenseTypeId
		{			
			get { return entityData.ExpenseTypeId; }
			
			set
			{
				// An unchanged value returns early, so no events fire and the state is not marked
				// Changed.
				if (entityData.ExpenseTypeId == value)
					return;
					
				// The value passed to ColumnChanging is the old value, while ColumnChanged
				// receives the new one.
				OnColumnChanging(ExpenseTypeColumn.ExpenseTypeId, entityData.ExpenseTypeId);
				entityData.ExpenseTypeId = value;
				// Keeps the key object in step; reading EntityId creates the key on first use.
				EntityId.ExpenseTypeId = value;
				
				// Only Unchanged moves to Changed, so Added or Deleted states are kept.
				if( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ExpenseTypeColumn.ExpenseTypeId, entityData.ExpenseTypeId);
				OnPropertyChanged("ExpenseTypeId");
			}
		}
		#endregion
		
		#region BusinessId
		/// <summary>
		///BusinessId : 
		/// </summary>
		/// <value>This type is Guid</value>
		/// <remarks></remarks>
		[DataObjectField(false, false, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Guid BusinessId
		{			
			get { return entityData.BusinessId; }
			
			set
			{
				if (entityData.BusinessId == value)
					return;
					
				OnColumnChanging(ExpenseTypeColumn.BusinessId, entityData.BusinessId);
				entityData.BusinessId = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseTypeColumn.BusinessId, entityData.BusinessId);
				OnPropertyChanged("BusinessId");
			}
		}
		#endregion
		
		#region Name
		/// <summary>
		///Name : 
		/// </summary>
		/// <value>This type is nvarchar</value>
		/// <remarks></remarks>
		[DataObjectField(false, false, false, 255)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Name
		{			
			get{ return entityData.Name; }		
			set
			{
				// String equality is by value, so setting the same text again is a no-op.
				if (entityData.Name == value)
					return;
					
				OnColumnChanging(ExpenseTypeColumn.Name, entityData.Name);
				entityData.Name = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseTypeColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}			
		}
		#endregion
		
		#region Description
		/// <summary>
		///Description : 
		/// </summary>
		/// <value>This type is nvarchar</value>
		/// <remarks></remarks>
		[DataObjectField(false, false, true, 1000)]
		[XmlElement(IsNullable = true)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Description
		{			
			get{ return entityData.Description; }		
			set
			{
				if (entityData.Description == value)
					return;
					
				OnColumnChanging(ExpenseTypeColumn.Description, entityData.Description);
				entityData.Description = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseTypeColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}			
		}
		#endregion
		
		#region Reimbursable
		/// <summary>
		///Reimbursable : 
		/// </summary>
		/// <value>This type is bit</value>
		/// <remarks></remarks>
		[DataObjectField(false, false, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Reimbursable
		{			
			get { return entityData.Reimbursable; }
			
			set
			{
				if (entityData.Reimbursable == value)
					return;
					
				OnColumnChanging(ExpenseTypeColumn.Reimbursable, entityData.Reimbursable);
				entityData.Reimbursable = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseTypeColumn.Reimbursable, entityData.Reimbursable);
				OnPropertyChanged("Reimbursable");
			}
		}
		#endregion
		
		#region Billable
		/// <summary>
		///Billable : 
		/// </summary>
		/// <value>This type is bit</value>
		/// <remarks></remarks>
		[DataObjectField(false, false, false)]
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Billable
		{			
			get { return entityData.Billable; }
			
			set
			{
				if (entityData.Billable == value)
					return;
					
				OnColumnChanging(ExpenseTypeColumn.Billable, entityData.Billable);
				entityData.Billable = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ExpenseTypeColumn.Billable, entityData.Billable);
				OnPropertyChanged("Billable");
			}
		}
		#endregion
		
		protected override void AddValidationRules()
		{
			// Name must be non-null and at most 255 characters; Description may be null but is
			// capped at 1000.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name","Name", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description","Description", 1000));

		}

		#endregion
		
		#region Table Metadata
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName 
		{
			get { return "ExpenseType"; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
        {
            get
            {
                // The order follows the column list and must stay in step with ExpenseTypeColumn.
                String[] _columns = new String[6];
                _columns[0] = "ExpenseTypeId";
                _columns[1] = "BusinessId";
                _columns[2] = "Name";
                _columns[3] = "Description";
                _columns[4] = "Reimbursable";
                _columns[5] = "Billable";
                return _columns;
            }
        }
		#endregion	
		#region Events
        	/// <summary>
        	/// Represents the method that handles the <see cref="CancelAddNew"/> event.
        	/// </summary>
        	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        	[field: NonSerialized]
	        private event CancelAddNewEventHandler cancelAddNew;

         /// <summary>
         /// Occurs when a is new record being added is canceled.
         /// </summary>
         public event CancelAddNewEventHandler CancelAddNew
         {
            add
            {
                CancelAddNewEventHandler prevHandler;
		        CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler)value;
                CancelAddNewEventHandler currHandler;
                do 
                {
                    prevHandler = this.cancelAddNew;
                    currHandler = (CancelAddNewEventHandler)Delegate.Combine(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref this.cancelAddNew,
															currHandler, prevHandler));					
            }
            remove
            {
                CancelAddNewEventHandler prevHandler;
		        CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler)value;
                CancelAddNewEventHandler currHandler;
                do 
                {
                    prevHandler = this.cancelAddNew;
                    currHandler = (CancelAddNewEventHandler)Delegate.Remove(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref this.cancelAddNew,
															currHandler, prevHandler));					
            }
         }

	     /// <summary>
	     /// Raises the CancelAddNew Event.
	     /// </summary>
	     public void OnCancelAddNew()		         
	     {
		    // While events are suppressed, cancelling a new record notifies no one.
		    if (SuppressEntityEvents)
			    return;
		
		    CancelAddNewEventHandler handler = cancelAddNew;
		    if (handler != null)
			    handler(this, EventArgs.Empty);
	     }
    	#endregion Events
		#region IEditableObject Members

        /// <summary>
        /// Begins an edit on an object.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first backup, so CancelEdit
            // restores the state from the outermost call.
            if ( !inTxn )
            {
                this.backupData = entityData.Clone() as Data;
                inTxn = true;
            }
        }

        /// <summary>
        /// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if ( this.inTxn)
            {
                // Restores the cloned pre-edit values by replacing the whole data object.
                this.entityData = this.backupData;
                this.backupData = null;
                this.inTxn = false;

                // A record added through binding and then cancelled is removed from its list.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                    {
                        this.parentCollection.Remove(this as ExpenseType);
                    }                                         
                }
            }
        }

        /// <summary>
        /// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying <see cref="IBindingList"/>.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (this.inTxn)
            {
                // The new values are kept; only the backup is dropped.
                this.backupData = null;
                

                //if the dirty flag was turned on by one of the columns we need to determine if this is an old or new record
                if (IsDirty)
                {
                    // A binding-new record becomes Added on its first committed change.
                    if (bindingIsNew)
                    {
                        EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else
                    {
                        if (EntityState == EntityState.Unchanged)
                            EntityState = EntityState.Changed;
                    }
                }

                // Cleared even when nothing changed, so a later cancel no longer removes the
                // record from the list.
                this.bindingIsNew = false;
                this.inTxn = false;
            }
        }

	    
        #endregion

        #region Public Methods

		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{return parentCollection;}
			set
			{	
				// Any value that is not a TList<ExpenseType> sets the parent to null.
				parentCollection = value as TList<ExpenseType>;
			}
		}
		
		private void HandleCollectionChanged(object sender, ListChangedEventArgs e)
		{	
			if (SuppressEntityEvents)
				return;
			
			// Changes made inside an open edit are not reported to the list until the edit ends.
			if (inTxn)
				return;	
				
			if (parentCollection != null)
				parentCollection.EntityChanged(this as ExpenseType);		
		}

        
        #region Copy Methods

		/// <summary>
		/// Returns a deep copy of this instance.
		/// Recursively copies the values of this instance and all the child instances
		/// into a new instance.
		/// </summary>
		/// <returns><see cref="ExpenseType"/> instance.</returns>
		protected virtual ExpenseType Copy(IDictionary existingCopies)
		{
			// The table maps each original to its copy so shared or circular references are copied
			// once.
			if (existingCopies == null)
				existingCopies = new Hashtable();

			ExpenseType newCopy = new ExpenseType();

			// Registered before copying children so a child that refers back to this entity reuses
			// this copy.
			existingCopies.Add(this, newCopy);
			// prevent events from firing in the copy
			newCopy.SuppressEntityEvents = true;
			// Events are suppressed, but setters still mark the copy's state; that state is
			// overwritten below.
			newCopy.ExpenseTypeId = ExpenseTypeId;
			newCopy.BusinessId = BusinessId;
			newCopy.Name = Name;
			newCopy.Description = Description;
			newCopy.Reimbursable = Reimbursable;
			newCopy.Billable = Billable;
			// A parent already copied in this pass is reused instead of copied again.
			if (BusinessIdSource != null && existingCopies.Contains(BusinessIdSource))
			{
				newCopy.BusinessIdSource = existingCopies[BusinessIdSource] as Business; 
			}
			else
			{
				newCopy.BusinessIdSource = MakeCopyOf(BusinessIdSource, existingCopies) as Business;
			}
			newCopy.ExpenseCollection = (TList<Expense>) MakeCopyOf(ExpenseCollection, existingCopies);
			// Set last so the Changed state caused by the setters above is replaced by this
			// entity's real state.
			newCopy.EntityState = this.EntityState;
			// reset event firing
			newCopy.SuppressEntityEvents = false;
			
			return newCopy;
		}
		
		/// <summary>
		/// Returns a deep copy of this instance.
		/// Recursively copies the values of this instance and all the child instances
		/// into a new instance.
		/// </summary>
		/// <returns><see cref="ExpenseType"/> instance.</returns>
		public virtual ExpenseType Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of this instance.
		/// Recursively copies the values of this instance and all the child instances
		/// into a new instance.
		/// </summary>
		/// <returns><see cref="ExpenseType"/> instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a deep copy of this instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">Hashtable of existing copies</param>
		/// <returns><see cref="ExpenseType"/> instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		#region MakeCopy Methods

		/// <summary>
		/// Static method that clones the passed object if the object is not null.
		/// Will not work on objects not supporting ICloneable.
		/// </summary>
		/// <param name="x">The <see cref="ICloneable"/> object to copy.</param>
		/// <returns>The copy of an object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			// Any non-null object without ICloneable throws.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Static method that clones the passed object if the object is not null.
		/// Will not work on objects not supporting ICloneable.
		/// </summary>
		/// <param name="x">The <see cref="ICloneableEx"/> object to copy.</param>
		/// <param name="existingCopies">Hashtable of existing copies</param>
		/// <returns>The copy of an object.</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is checked first so that shared copies are reused through the table.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable) x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

		#region Deep Copy Methods

		/// <summary>
		/// Returns a deep copy of this instance.
		/// </summary>
		/// <returns>The deep copy.</returns>
		public virtual ExpenseType DeepCopy()
		{
			return EntityHelper.Clone<ExpenseType>(this as ExpenseType);
		}
		#endregion
		#endregion
		
		#endregion
        #region Updating Methods
            
        /// <summary>
        /// Discards all changes made to this record.
        /// </summary>
        public override void CancelChanges()
        {
            (this as IEditableObject).CancelEdit();
            
            // If no snapshot was ever accepted, the current data is kept.
            // A fresh clone is used so later edits do not alter the stored snapshot.
            if (this._originalData != null)
                this.entityData = this._originalData.Clone() as Data;
        }                
        
        /// <summary>
		/// Accepts all changes made to this record.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first; then the snapshot is taken from the current values.
			base.AcceptChanges();
			this._originalData = null;
			// reset the internal original copy with latest changes
			this._originalData = this.entityData.Clone() as Data;
        }
        
        #endregion

		#region Comparison Methods

	    /// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The <see cref="EntityColumn"/> to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ExpenseTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			// Reports no change if AcceptChanges has never run, because _originalData is still null.
			switch (column)
			{
				case ExpenseTypeColumn.ExpenseTypeId:
					return this.entityData.ExpenseTypeId != this._originalData.ExpenseTypeId;
				case ExpenseTypeColumn.BusinessId:
					return this.entityData.BusinessId != this._originalData.BusinessId;
				case ExpenseTypeColumn.Name:
					return this.entityData.Name != this._originalData.Name;
				case ExpenseTypeColumn.Description:
					return this.entityData.Description != this._originalData.Description;
				case ExpenseTypeColumn.Reimbursable:
					return this.entityData.Reimbursable != this._originalData.Reimbursable;
				case ExpenseTypeColumn.Billable:
					return this.entityData.Billable != this._originalData.Billable;
				default:
					return false;
			}
		}
	    
		/// <summary>
		/// Determines whether any property value has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if any property value is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{							
			if (this._originalData == null)
				return false;
			// Short-circuit stops at the first difference; like IsPropertyChanged it reports no
			// change before the first AcceptChanges.
			bool result = false;
			
			result = result || this.entityData.ExpenseTypeId != this._originalData.ExpenseTypeId;

			result = result || this.entityData.BusinessId != this._originalData.BusinessId;

			result = result || this.entityData.Name != this._originalData.Name;

			result = result || this.entityData.Description != this._originalData.Description;

			result = result || this.entityData.Reimbursable != this._originalData.Reimbursable;

			result = result || this.entityData.Billable != this._originalData.Billable;

            return result;
		}

		/// <summary>
		/// Creates a new <see cref="ExpenseType"/> object with the original data.
		/// </summary>
		/// <returns>A <see cref="ExpenseType"/> object that represents the original data.</returns>
		/// <remarks>Useful if your derived class overrides the Copy() method.</remarks>
		public ExpenseType GetOriginalEntity()
		{
		     // The rebuilt entity has ExpenseTypeId zero, because the factory does not set the id.
		     if (this._originalData != null)
                return ExpenseType.CreateExpenseType(this._originalData.BusinessId, this._originalData.Name, this._originalData.Description, this._originalData.Reimbursable, this._originalData.Billable);
            else
				return (ExpenseType) this.Clone();
		}

		#endregion

		#region Equals Method
                        
        /// <summary>
        /// Determines whether the two instances have equal values.
        /// </summary>
        /// <param name="Object1">The first instance.</param>
        /// <param name="Object2">The second instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified Object is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
		public static bool ValueEquals(ExpenseTypeBase Object1, ExpenseTypeBase Object2)
		{					
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
	
			// one or the other is null
			if (Object1 == null ^ Object2 == null)
				return false;
				
   			Boolean _equals = true;
                                
			// Every field is checked even after a mismatch, so the result is the same but all
			// reads happen.
			if ( Object1.ExpenseTypeId != Object2.ExpenseTypeId)
			{ 
				_equals = false;
			}			
			if ( Object1.BusinessId != Object2.BusinessId)
			{ 
				_equals = false;
			}			
			if ( Object1.Name != Object2.Name)
			{ 
				_equals = false;
			}			
			// Two null descriptions count as equal; a null and a non-null do not.
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description)
				{
					_equals = false;
				}
			}
			else if (Object1.Description == null ^ Object2.Description == null)
			{
				_equals = false;
			}			
			if ( Object1.Reimbursable != Object2.Reimbursable)
			{ 
				_equals = false;
			}			
			if ( Object1.Billable != Object2.Billable)
			{ 
				_equals = false;
			}			
			return _equals;
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified Object is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null so database values compare as not equal.
			if (Object1 == null || Object1 == System.DBNull.Value)
				return false;

			if (Object1 is ExpenseTypeBase)
				return ValueEquals(this, (ExpenseTypeBase)Object1);
			
			return false;
        }

		/// <summary>
		/// Serves as a hash function built from all column values.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			// A null Name or Description hashes as an empty one.
			// For example, Id 5, Reimbursable and Billable both true: the two bool hashes cancel,
			// leaving 5 xor the Guid and string hashes.
			return ExpenseTypeId.GetHashCode() ^ BusinessId.GetHashCode() ^ (Name == null ? string.Empty : Name).GetHashCode() ^ ((Description == null) ? string.Empty : Description).GetHashCode() ^ Reimbursable.GetHashCode() ^ Billable.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="toObject">The object to compare with the current object.</param>
		/// <returns>
		/// 	<c>true</c> if the specified Object is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ExpenseTypeBase toObject)
		{
			// not equals if new object is null
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		#endregion

		#region ToString Methods
        
        /// <summary>
        /// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
        /// </summary>
        /// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
        public override string ToString()
		{			
			// Slot 7 is the runtime type and slot 6 the newline, so each field is on its own line
			// after the type name.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- ExpenseTypeId: {0}{6}- BusinessId: {1}{6}- Name: {2}{6}- Description: {3}{6}- Reimbursable: {4}{6}- Billable: {5}{6}", ExpenseTypeId, BusinessId, Name, (Description == null) ? string.Empty : Description, Reimbursable, Billable, System.Environment.NewLine, GetType());
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// The ISite associated with the <see cref="IComponent"/>.
		/// </summary>
		[Browsable(false), SoapIgnore, XmlIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// The Disposed ComponentEvent handler delegate.
		/// </summary>
        [NonSerialized]
        private EventHandler _disposedEventHandler;

		/// <summary>
		/// The Disposed event.
		/// </summary>
		public event EventHandler Disposed
		{
			add
            {
                EventHandler prevHandler;
			    EventHandler newHandler = value;
                EventHandler currHandler;
                do 
                {
                    prevHandler = _disposedEventHandler;
                    currHandler = (EventHandler)Delegate.Combine(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref _disposedEventHandler, currHandler, prevHandler));				
            }
			remove 
			{
                EventHandler prevHandler;
			    EventHandler newHandler = value;
                EventHandler currHandler;
                do 
                {
                    prevHandler = _disposedEventHandler;
                    currHandler = (EventHandler)Delegate.Remove(prevHandler, newHandler);
                }while( prevHandler != System.Threading.Interlocked.CompareExchange( ref _disposedEventHandler, currHandler, prevHandler));				
            }
		}

				
		/// <summary>
		/// The ISite associated with this entity.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Releases all resources used by the entity. 
		/// </summary>
		/// <remarks>
		/// This method calls Dispose(true) and then prevents the garbage collector from requesting that this object finalize.
        /// You should call the Dispose method when you are finished using the Component. 
        /// The Dispose method leaves the Component in an unusable state. After calling Dispose, you must release all references to the Component so the memory used by the Component can be reclaimed.
		/// </remarks>
		public virtual void Dispose()
		{
			// Parent collection should never have the child removed just because
			// the child is deleted. This introduces unwanted side effects
			// such as manipulating a foor loop.
			this.parentCollection = null;
		
			// Dispose(true) raises the Disposed event; nothing else is released.
			Dispose(true);
			GC.SuppressFinalize(this);
		}



		/// <summary>
		///	Releases the unmanaged resources used by the ExpenseTypeBase and optionally releases the managed resources.
		/// </summary>
		/// <remarks>This method is called by the public <see cref="Dispose()"/> method.</remarks>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
		{
		    // Subscribers are notified only on an explicit dispose, never from finalization.
		    if (disposing)
		    {
		        if (_disposedEventHandler != null)
		            _disposedEventHandler(this, EventArgs.Empty);
		    }
		}


		#endregion
	
		#region EntityKey
		private ExpenseTypeKey _entityId;
		/// <summary>
		/// Entity identifier.
		/// </summary>
		[XmlIgnore]
		public virtual ExpenseTypeKey EntityId
		{
			get
			{
				// Created on first read from the current id, then kept in step by the
				// ExpenseTypeId setter.
				if (_entityId == null)
				{
					_entityId = new ExpenseTypeKey(this);
				}
				return _entityId;
			}
			set
			{
				// Assigning a key binds it to this entity, so later key id changes write back into
				// it.
				if (value != null)
					value.Entity = this;

				_entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		
		///<summary>
		///Tracks this instance.
		///</summary>
		[XmlIgnore]
		public override String EntityTrackingKey
		{			
			get 
			{
				// Built once and cached, so a later id change does not alter the tracking key. For
				// example, id 7 gives "ExpenseType|7".
				return entityTrackingKey ?? (entityTrackingKey = new StringBuilder("ExpenseType").Append("|").Append( ExpenseTypeId.ToString() ).ToString());
			}
			set
			{
				// A null assignment is ignored and keeps the previous key.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region OnColumnChanging

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseTypeColumn"/> that is changing.</param>
		public virtual void OnColumnChanging(ExpenseTypeColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseTypeColumn"/> that has changed.</param>
		public virtual void OnColumnChanged(ExpenseTypeColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseTypeColumn"/> that is changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(ExpenseTypeColumn column, object value)
		{
			// Stop tracking in case the key changed
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			// Tracking is stopped before the suppression check, so it happens even when events are
			// suppressed.
			if (SuppressEntityEvents)
				return;
			
			ExpenseTypeEventHandler handler = columnChanging;
			if(handler != null)
				handler(this, new ExpenseTypeEventArgs(column,value));	
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The <see cref="ExpenseTypeColumn"/> that is changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(ExpenseTypeColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
			
			ExpenseTypeEventHandler handler = columnChanged;
			if(handler != null)
				handler(this, new ExpenseTypeEventArgs(column,value));	
			// Tells the parent list about the change after the column handlers have run.
			HandleCollectionChanged(null, null);
		}
		#endregion

		#region Data Structure
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal partial class Data : ICloneable, ICloneableEx
        {
			#region Variable Declarations
			public int ExpenseTypeId;
			public System.Guid BusinessId = System.Guid.Empty;
			public string Name = string.Empty;
			public string Description;
			public bool Reimbursable;
			public bool Billable;

			private Business _businessIdSource;
			private TList<Expense> _expenseExpenseTypeId;
			
			/// <summary>
			/// A new Data starts as Added; cloned copies carry their own value.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;//this is fine since we only create a new structure for a new record
			#endregion
			
			#region Constructors
            public Data()
            {}
			#endregion

			#region Public Properties

			///<summary>
			///Holds a reference to the source for the ExpenseType field 
            ///[FK_ExpenseType_Business]
			///</summary>
			[Browsable(false), XmlIgnore]
			public virtual Business BusinessIdSource
			{
				get	{ return _businessIdSource; }
				set 
				{
					_businessIdSource = value;
				}
			}

			/// <summary>
			/// Holds a reference to the children collection.
			/// </summary>
			public TList<Expense> ExpenseCollection
			{
				get
				{ 
					// Created on first access, so this getter never returns null unless null was
					// assigned.
					if (_expenseExpenseTypeId == null)
					{
						_expenseExpenseTypeId = new TList<Expense>();
					}
						
					return _expenseExpenseTypeId; 
				}
				set { _expenseExpenseTypeId = value; }
			}


			/// <summary>
			/// Maintain snapshot of the EntityState to assist with isDirty flag.
			/// </summary>
			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
        } // End of Data structure
		#endregion //End Data Structure
	} // End Class	
	#endregion
	#region ExpenseTypeEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of <see cref="ExpenseType"/>.
	/// </summary>
	public class ExpenseTypeEventArgs : EventArgs
	{
		internal ExpenseTypeColumn column;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseTypeEventArgs"/> class.
		/// </summary>
		public ExpenseTypeEventArgs(ExpenseTypeColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}	

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseTypeEventArgs"/> class.
		/// </summary>
		public ExpenseTypeEventArgs(ExpenseTypeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	

		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		public ExpenseTypeColumn Column
		{
			get { return this.column; }
		}

		internal object value;
		/// <summary>
		/// Gets the value for the column being changed.
		/// </summary> 
		public object Value
		{
			get{ return this.value; }
		}

	}// End of ExpenseTypeEventArgs
	#endregion
}
