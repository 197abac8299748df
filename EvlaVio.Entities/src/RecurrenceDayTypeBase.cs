using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvlaVio.Entities.Validation;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	#region RecurrenceDayTypeBase
	
	/// <summary>
	/// This class represents the base entity class for <see cref="RecurrenceDayType"/>.
	///<para>
	///The data from the RecurrenceDayType table on the SQL Server is loaded into an instance of this class.
	///Once loaded, the properties of the generated class allow for manipulation of this data.
	///</para>
	///<remarks>
	///This is NOT a sealed class.  You can add custom code to this business object on the more abstract <see cref="RecurrenceDayType"/> class, without the fear of the code being overwritten during building.
	///</remarks>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject, Serializable]
	public abstract partial class RecurrenceDayTypeBase : EntityBase, IEntityId<RecurrenceDayTypeKey>, System.ComponentModel.IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IRecurrenceDayType
	{
		#region Private data
		/// <summary>
		/// Live field values; property getters and setters read and write this instance, and
		/// IEditableObject swaps it wholesale.
		/// </summary>
		private EntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; IsPropertyChanged and HasDataChanged compare against
		/// it, so both dereference it and need AcceptChanges to have run first.
		/// </summary>
		private EntityData _originalData;
		/// <summary>
		/// Holds a clone of entityData only between BeginEdit and EndEdit or CancelEdit; null
		/// otherwise.
		/// </summary>
		private EntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<RecurrenceDayType> parentCollection;
		/// <summary>
		/// True while an IEditableObject edit is open; it keeps BeginEdit from overwriting the
		/// backup and keeps parent notification quiet.
		/// </summary>
		private bool inTxn;
		#endregion
		
		#region Constructors
		public RecurrenceDayTypeBase()
		{
			
			// Name starts as an empty string in EntityData, so a fresh entity passes the NotNull
			// rule on Name.
			entityData = new EntityData();
			
			backupData = null;
			
		}

		public RecurrenceDayTypeBase(string _name, string _description)
		{
			
			entityData = new EntityData();
			
			// These go through the property setters, so change events fire and EntityState is
			// updated as for any other edit.
			this.Name = _name;
			this.Description = _description;
			
			
			backupData = null;
			
		}
		
		#endregion
		
		
		#region Changed Event
		[NonSerialized]
		private RecurrenceDayTypeEventHandler columnChangingHandler = null;
		/// <summary>
		/// This event is fired before a change is made to any of 
		///public properties of this instance.  The event handlers that
		/// handle this event should expect a RecurrenceDayTypeEventArgs
		// where the <see cref="RecurrenceDayTypeEventArgs.Column"/>
		// indicates which column is being changed and the Value property
		// shows what the property is being changed from.
		/// </summary>
		public event RecurrenceDayTypeEventHandler ColumnChanging
		{
			add
			{
				RecurrenceDayTypeEventHandler prev;
				RecurrenceDayTypeEventHandler   curr = columnChangingHandler;

				// Lock-free subscribe: retry until no other thread replaced the delegate between
				// the read and the swap, so no concurrent subscription is lost.
				do
				{
					prev = curr;
					RecurrenceDayTypeEventHandler   next = (RecurrenceDayTypeEventHandler) Delegate.Combine(prev, value);
					curr = System.Threading.Interlocked.CompareExchange(ref columnChangingHandler, next, prev);
				}
				while(prev != curr);
			}
			remove 
			{
				RecurrenceDayTypeEventHandler   prev;
				RecurrenceDayTypeEventHandler   curr = columnChangingHandler;
				
				// Same compare-and-swap retry as add, so a concurrent add or remove is never
				// overwritten.
				do
				{
					prev = curr;
					RecurrenceDayTypeEventHandler next = (RecurrenceDayTypeEventHandler) Delegate.Remove(prev, value);
					curr = System.Threading.Interlocked.CompareExchange(ref columnChangingHandler, next, prev);
				}
				while(prev != curr);
			}
		}
		
		[NonSerialized]
		private RecurrenceDayTypeEventHandler columnChangedHandler = null;
		/// <summary>
		/// This event is fired after a change is made to any of 
		///public properties of this instance.  The event handlers that
		/// handle this event should expect a RecurrenceDayTypeEventArgs
		// where the <see cref="RecurrenceDayTypeEventArgs.Column"/>
		// indicates which column is being changed and the Value property
		// shows what the property value was changed to.
		/// </summary>
		public event RecurrenceDayTypeEventHandler ColumnChanged
		{
			add
			{
				RecurrenceDayTypeEventHandler prev;
				RecurrenceDayTypeEventHandler   curr = columnChangedHandler;

				do
				{
					prev = curr;
					RecurrenceDayTypeEventHandler   next = (RecurrenceDayTypeEventHandler) Delegate.Combine(prev, value);
					curr = System.Threading.Interlocked.CompareExchange(ref columnChangedHandler, next, prev);
				}
				while(prev != curr);
			}
			remove 
			{
				RecurrenceDayTypeEventHandler   prev;
				RecurrenceDayTypeEventHandler   curr = columnChangedHandler;
				
				do
				{
					prev = curr;
					RecurrenceDayTypeEventHandler next = (RecurrenceDayTypeEventHandler) Delegate.Remove(prev, value);
					curr = System.Threading.Interlocked.CompareExchange(ref columnChangedHandler, next, prev);
				}
				while(prev != curr);
			}
		}
		
		#endregion 
		
		
		#region Factory Methods
		/// <summary>
		///	Create a <see cref="RecurrenceDayType"/> object initialized with key properties.
		/// </summary>
		public static RecurrenceDayType CreateRecurrenceDayType(string _name, string _description)
		{
			RecurrenceDayType newRecurrenceDayType = new RecurrenceDayType();
			newRecurrenceDayType.Name = _name;
			newRecurrenceDayType.Description = _description;
			return newRecurrenceDayType;
		}
		#endregion
		
		#region Entity Level Properties
		/// <summary>
		///		Gets or sets the RecurrenceDayTypeId property. 
		/// </summary>
		[ReadOnlyAttribute(false), BindableAttribute(true), DataObjectField(true, true, false), Description("")]
		public virtual int RecurrenceDayTypeId
		{
			get
			{
				return entityData.RecurrenceDayTypeId; 
			}
			set
			{
				// Setting an equal value is a no-op: no events, and the entity does not become
				// Changed.
				if (entityData.RecurrenceDayTypeId == value)
				{
					return;
				}
				
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(RecurrenceDayTypeColumn.RecurrenceDayTypeId, entityData.RecurrenceDayTypeId);
				entityData.RecurrenceDayTypeId = value;
				
				// This line is to also change the value in the key
				// object as well.
				EntityId.RecurrenceDayTypeId = value;
				
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(RecurrenceDayTypeColumn.RecurrenceDayTypeId, entityData.RecurrenceDayTypeId);
				OnPropertyChanged("RecurrenceDayTypeId");
			}
		}
		/// <summary>
		///		Gets or sets the Name property. 
		/// </summary>
		[BindableAttribute(true)]
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual System.String Name
		{
			get
			{
				return entityData.Name; 
			}
			set
			{
				// Ordinal string comparison; a change in case alone counts as a change.
				if (entityData.Name == value)
				{
					return;
				}
				
				OnColumnChanging(RecurrenceDayTypeColumn.Name, entityData.Name);
				entityData.Name = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(RecurrenceDayTypeColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}
		/// <summary>
		///		Gets or sets the Description property. 
		/// </summary>
		[BindableAttribute(true)]
		[XmlElement(IsNullable=(true))]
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
				{
					return;
				}
				
				OnColumnChanging(RecurrenceDayTypeColumn.Description, entityData.Description);
				entityData.Description = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(RecurrenceDayTypeColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}
		/// <summary>
		/// 	Gets or sets the ExpenseRecurrenceMonthlyCollection property. 
		/// </summary>
		[BindableAttribute(true)]
		public virtual TList<ExpenseRecurrenceMonthly> ExpenseRecurrenceMonthlyCollection
		{
			get { return entityData.ExpenseRecurrenceMonthlyRecurrenceDayTypeId; }
			set { entityData.ExpenseRecurrenceMonthlyRecurrenceDayTypeId = value; }
		}
		#endregion		
		
		#region Source Level Properties
		/// <summary>
		/// This method sets up the validation rules
		/// for the properties of this class with any null
		/// value being non-compliant.  If a class inherits
		/// from this class, it can specify its own rules or
		/// can undo the rule established by this base class.
		/// </summary>
		protected override void AddValidationRules() 
		{
			// Name must be non-null and at most 255 characters; Description may be null but is
			// capped at 1000, matching the DataObjectField sizes.
			ValidationRules.AddRule(CommonRules.NotNull,
									new ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
                                    new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
                                    new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
		}
        #endregion

		#region Source Public Properties
		/// <summary>
		/// The name of the table the class maps.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get
			{
				return "RecurrenceDayType";
			}
		} // End Property

		/// <summary>
		/// Returns the set of columns in the mapped table.
		///<para>
		///It is used to dynamically map columns to this generated entity.
		///</para>
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "RecurrenceDayTypeId", "Name", "Description" };
			}
		} // End Property

		#endregion		

		#region Cancel AddNew event
		/// <summary>
		/// A delegate used to handle the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// An event that is raised to notify listeners of a change to the IsNew
		/// property as a result of a cancellation or other property occurring 
		/// without the object having called SaveChanges()
		/// </summary>
		[field: NonSerializedAttribute()] 
		public event CancelAddNewEventHandler CancelAddNew;
	

		/// <summary>
		/// A method used to raise the CancelAddNew Event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// A copy in progress sets SuppressEntityEvents, which also silences this event.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;		
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region System.ComponentModel.IEditableObject Members

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup keeps the state
			// from the first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as EntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit" /> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot wholesale, including the child collections held in
				// EntityData.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row created through AddNew and then cancelled is taken back out of its list.
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove(this as RecurrenceDayType);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="IEditableObject.BeginEdit" /> or <see cref="System.ComponentModel.IBindingList.AddNew" /> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;


				// A row added through binding becomes Added only when it was actually modified;
				// either way bindingIsNew is cleared below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		#region EntityKey
		private RecurrenceDayTypeKey _entityId;

		/// <summary>
		/// This is a special property that returns an
		///object that identifies the record represented by this object instance.
		///Useful for passing references to records rather than the 
		///full data of a record to worker components.
		/// </summary>
		[XmlIgnore]
		public virtual RecurrenceDayTypeKey EntityId
		{
			// Created lazily from the current id; replacing the key through the setter re-points
			// it at this entity.
			get { return _entityId ?? (_entityId = new RecurrenceDayTypeKey(this)); }
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
        #endregion

		#region ICloneable Members

		/// <summary>
		/// Returns a copy of the RecurrenceDayType Type.
		/// </summary>
		virtual protected RecurrenceDayType Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// Maps each original to its copy so that objects shared or referring back through
				// child collections are copied once.
				existingCopies = new Hashtable();  // avoid infinite recursion of objects with circular references
			}
			
			RecurrenceDayType copy = new RecurrenceDayType();

			// Need to add the copied instance to our hash table
			// before copying the child collections
			existingCopies.Add(this, copy);
			
			// Suppresses events so the setters below raise no change or parent notifications on
			// the copy.
			copy.SuppressEntityEvents = true; // suppress events during copy
			
			copy.RecurrenceDayTypeId = this.RecurrenceDayTypeId;
			copy.Name = this.Name;
			copy.Description = this.Description;

			// Copy our other object properties with the assumption 
			// that our property is an object and that it in turn will
			// copy itself.
			copy.ExpenseRecurrenceYearlyCollection = (TList<ExpenseRecurrenceYearly>) MakeCopyOf(ExpenseRecurrenceYearlyCollection, existingCopies);
			copy.ExpenseRecurrenceMonthlyCollection = (TList<ExpenseRecurrenceMonthly>) MakeCopyOf(ExpenseRecurrenceMonthlyCollection, existingCopies);

			// Set last because the setters above would otherwise change the state of the copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of the RecurrenceDayType object.
		/// </summary>
		virtual public RecurrenceDayType Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a copy of the RecurrenceDayType object.
		/// </summary>
		public Object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a copy of the RecurrenceDayType object.
		/// </summary>
		public Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a deep copy of the RecurrenceDayType Type.
		/// </summary>
		virtual public RecurrenceDayType DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper rather than the per-property copy above.
			return EntityHelper.Clone<RecurrenceDayType>(this as RecurrenceDayType);
		}

		#endregion
		
		#region ICloneable Factory methods
	    /// <summary>
	    /// Performs a deep copy of the object
	    /// </summary>
	    public static Object MakeCopyOf(object x)
	    {
	        if (x == null)
					return null;
					
			if (x is ICloneable)
	        	return ((ICloneable)x).Clone();	
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	    }

	    /// <summary>
	    /// Performs a deep copy of the object
	    /// </summary>
	    public static Object MakeCopyOf(object x, IDictionary existingCopies)
	    {
	        if (x == null)
					return null;
					
			// ICloneableEx is preferred so the shared copy map travels into nested objects; plain
			// ICloneable loses it.
			if (x is ICloneableEx)
	        	return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
	        	return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	    }

		#endregion
	

		//Test if this instance has been chaged i.e, is dirty
		#region IsPropertyChanged methods
		/// <summary>
		/// Returns true if the  column value has been changed.
		/// </summary>
		/// <param name="column">The column to test</param>
		public bool IsPropertyChanged(RecurrenceDayTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case RecurrenceDayTypeColumn.RecurrenceDayTypeId:
					return !(entityData.RecurrenceDayTypeId == _originalData.RecurrenceDayTypeId);

				case RecurrenceDayTypeColumn.Name:
					return entityData.Name != _originalData.Name;

				case RecurrenceDayTypeColumn.Description:
					return entityData.Description != _originalData.Description;

				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if any of the class public properties have changed. 
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// All three are evaluated with no short-circuit; the result is true if any field
			// differs from the AcceptChanges snapshot.
			bool x = false;
			
			x |= !(entityData.RecurrenceDayTypeId == _originalData.RecurrenceDayTypeId);
			x |= entityData.Name != _originalData.Name;
			x |= entityData.Description != _originalData.Description;
			return x;
		}

		#endregion

		///<summary>
		/// Discards any pending changes to the object.
		///</summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first; the live data is then reset from the
			// AcceptChanges snapshot.
			IEditableObject entity = this as IEditableObject;
			entity.CancelEdit();
			// When no snapshot exists, entityData keeps its current values.
			
			//Ensure orignal values are reset
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as EntityData;
			}
		}

        /// <summary>
        /// Remove the object's dependency by cloning internal data.
        /// </summary>
        public override void AcceptChanges()
        {
	        base.AcceptChanges();
			
			//Remove object's original data dependency
			_originalData = null;
            // A clone rather than a shared reference, so later edits do not also alter the
            // snapshot.
            _originalData = entityData.Clone() as EntityData;
        }

		/// <summary>
		/// This method returns the original entity that has been changed. If the entity was added (as opposed to changed) the copy is equal to the current entity.
		/// </summary>
		public RecurrenceDayType GetOriginalEntity()
		{
			// Return a new instance
			if (_originalData != null)
			{
				// Note: need to return the Original data and not the current data.
				return CreateRecurrenceDayType(_originalData.Name, _originalData.Description);
			}
			
			// simulate a copy
			return (RecurrenceDayType) this.Clone();

		}
		
		#region Comparison Methods
		
		/// <summary>
		/// Compare current instace with another object of the same Type.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull is treated as not equal, as null is.
			if (Object1 == null || Object1 == System.DBNull.Value)
				return false;
			
			return ValueEquals(this, Object1 as RecurrenceDayTypeBase);
		}
		
		/// <summary>
		/// Returns the hashcode of value the instance represents
		/// </summary>
		public override int GetHashCode()
		{
			// Uses the same fields as ValueEquals, so equal entities hash equally; a null
			// Description or Name hashes as an empty string.
			return
				 this.RecurrenceDayTypeId.GetHashCode()^ 
				 (this.Name == null ? string.Empty : this.Name).GetHashCode()^ 
				 (this.Description==null ? string.Empty : this.Description.ToString()).GetHashCode()
				 ;
		}
		
        /// <summary>
        /// Compare with another object of the same Type.
        /// Return value indicates Equals = true, NotEquals = false
        /// </summary>
        public virtual bool Equals(RecurrenceDayTypeBase toObject)
        {
            if (toObject == null)
                return false;

			return ValueEquals(this, toObject);
		} //end Equals
	
		/// <summary>
		/// Compare two objects of the same Type.
		/// </summary>
		public static bool ValueEquals(RecurrenceDayTypeBase Object1, RecurrenceDayTypeBase Object2)
		{
		    if (Object1 == null && Object2 == null)
				return true;
				
		    if ((Object1 == null) || (Object2 == null))
				return false;
				
		    bool isEquals = true;
		    
		    if (Object1.RecurrenceDayTypeId != Object2.RecurrenceDayTypeId) isEquals = false;
			if (Object1.Name != Object2.Name) isEquals = false;
			// Two null Descriptions compare equal; exactly one null makes them unequal.
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description) isEquals = false;
			}
			else if (Object1.Description == null ^ Object2.Description == null)
				isEquals = false;

            return isEquals;
        } //end Equals
	  
		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// Gets or sets the container for the current instance.
		/// </summary>
		[SoapIgnore, XmlIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		/// <summary>
		/// Gets or sets the container for the current instance.
		/// </summary>
		private System.ComponentModel.ISite _site;
		
		
		[NonSerialized]
        private System.EventHandler disposedHandler;

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IDisposable.Dispose" /> method.
		/// </summary>
        public event System.EventHandler Disposed 
        {
			add
			{
				System.EventHandler prev;
				System.EventHandler   curr = disposedHandler;

				do
				{
					prev = curr;
					System.EventHandler   next = (System.EventHandler) Delegate.Combine(prev, value);
					curr = System.Threading.Interlocked.CompareExchange(ref disposedHandler, next, prev);
				}
				while(prev != curr);
			}
			remove 
			{
				System.EventHandler   prev;
				System.EventHandler   curr = disposedHandler;
				
				do
				{
					prev = curr;
					System.EventHandler next = (System.EventHandler) Delegate.Remove(prev, value);
					curr = System.Threading.Interlocked.CompareExchange(ref disposedHandler, next, prev);
				}
				while(prev != curr);
			}
        
        }
        
		/// <summary>
		/// Dispose of the current instance of the type.
		/// </summary>
        public virtual void Dispose()
        {
			// Detaches from the owning list before the Disposed event is raised.
			this.parentCollection = null;

			this.Dispose( true );
			GC.SuppressFinalize( this );
        }

		/// <summary>
		/// Overridden. Releases all resources used by this instance.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
				EventHandler handler = disposedHandler;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}		
		#endregion
		
		#region Entity parent
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set
			{
				// A list of another item type also leaves this null, since the "as" cast fails.
				if (value == null)
				{
				  parentCollection = null;
				}
				else
					parentCollection = value as TList<RecurrenceDayType>;
			}
		}
		#endregion

		#region Delta support
		private void RaiseParentChanged()
		{
			if (!SuppressEntityEvents)
			{
				// Notifications are held back during a binding edit.
				if (!inTxn)
				{
					if (parentCollection != null)
                        parentCollection.EntityChanged(this as RecurrenceDayType);
				}
			}
		}
		#endregion
		
		#region Source Level Public EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once and cached, for example "RecurrenceDayType|7" for id 7, so a later id
				// change does not alter it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("RecurrenceDayType").Append("|").Append( this.RecurrenceDayTypeId.ToString()).ToString();
				return entityTrackingKey; 
			}
			set 
			{ 
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Data Properties
		/// <summary>
		/// Returns a string that contains data for this instance.
		/// </summary>
		public override string ToString()
		{
			return string.Format(
			    System.Globalization.CultureInfo.InvariantCulture,
			    "{4}{3}- RecurrenceDayTypeId: {0}{3}- Name: {1}{3}- Description: {2}{3}", 
							RecurrenceDayTypeId, 
				Name, 
				(this.Description==null)? string.Empty: this.Description.ToString()
				, Environment.NewLine, GetType());
			
		}
		#endregion

		#region Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceDayTypeColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(RecurrenceDayTypeColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceDayTypeColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(RecurrenceDayTypeColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceDayTypeColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(RecurrenceDayTypeColumn column, object value)
		{
			// Editing a tracked entity that is not Added removes it from the EntityManager cache
			// unless changed entities are tracked; this runs even when events are suppressed.
			if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				RecurrenceDayTypeEventHandler handler = columnChangingHandler;
				if (handler != null)
					handler(this, new RecurrenceDayTypeEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceDayTypeColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(RecurrenceDayTypeColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				RecurrenceDayTypeEventHandler handler = columnChangedHandler;
				if (handler != null)
					handler(this, new RecurrenceDayTypeEventArgs(column, value));

				// The parent list is told after the handlers for this entity have run.
				RaiseParentChanged();
			}
		}
		#endregion

		[Serializable, EditorBrowsable( EditorBrowsableState.Never )]
		internal protected partial class EntityData : ICloneable, ICloneableEx
		{
			public EntityData() {}

			public int RecurrenceDayTypeId;
			
			public string Name = string.Empty;
			
			public string Description;
			

			
			/// <summary>
			/// This contains the collection of child objects so we can
			/// still have data binding but we don't have to copy the data
			/// to another object.  This is to allow for binding to objects
			/// and still be able to abstract out the data access and entity
			/// layers.  We don't want data access specifics in our generated
			/// objects but we still want to allow for the ability to do data
			/// binding with the generated entities.
			/// </summary>
			private TList<ExpenseRecurrenceYearly> _expenseRecurrenceYearlyRecurrenceDayTypeId;
			
			public TList<ExpenseRecurrenceYearly> ExpenseRecurrenceYearlyRecurrenceDayTypeId
			{
				get
				{
					// Created on first read, so callers never see a null collection.
					if (_expenseRecurrenceYearlyRecurrenceDayTypeId == null)
					{
						_expenseRecurrenceYearlyRecurrenceDayTypeId = new TList<ExpenseRecurrenceYearly>();
					}
					return _expenseRecurrenceYearlyRecurrenceDayTypeId;
				}
				set
				{
					_expenseRecurrenceYearlyRecurrenceDayTypeId = value;
				}
			}
			/// <summary>
			/// This contains the collection of child objects so we can
			/// still have data binding but we don't have to copy the data
			/// to another object.  This is to allow for binding to objects
			/// and still be able to abstract out the data access and entity
			/// layers.  We don't want data access specifics in our generated
			/// objects but we still want to allow for the ability to do data
			/// binding with the generated entities.
			/// </summary>
			private TList<ExpenseRecurrenceMonthly> _expenseRecurrenceMonthlyRecurrenceDayTypeId;
			
			public TList<ExpenseRecurrenceMonthly> ExpenseRecurrenceMonthlyRecurrenceDayTypeId
			{
				get
				{
					if (_expenseRecurrenceMonthlyRecurrenceDayTypeId == null)
					{
						_expenseRecurrenceMonthlyRecurrenceDayTypeId = new TList<ExpenseRecurrenceMonthly>();
					}
					return _expenseRecurrenceMonthlyRecurrenceDayTypeId;
				}
				set
				{
					_expenseRecurrenceMonthlyRecurrenceDayTypeId = value;
				}
			}
			 
			/// <summary>
			/// Not serialized, so a deserialized EntityData falls back to Added.
			/// </summary>
			[NonSerialized]
			private EntityState currentEntityState = EntityState.Added;
			
		    /// <summary>
			/// Gets or sets the Entity state property. 
			/// </summary>
		    [Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState;}
				set { currentEntityState = value;}
			}


		}
	}
	#endregion	
	
} // end namespace
