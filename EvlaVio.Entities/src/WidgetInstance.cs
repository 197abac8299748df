using System;
using System.ComponentModel;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

#pragma warning disable 1591

namespace EvlaVio.Entities	
{
	/// <summary>
	/// Concrete implementation of the <see cref="WidgetInstanceBase"/> class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class WidgetInstance : WidgetInstanceBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="WidgetInstance"/> class.
		/// </summary>
		public WidgetInstance()
		{
		}
	}

	/// <summary>	
	/// This class is the base class for any <see cref="WidgetInstance"/> implementation.
	/// It exists to provide functionality to the <see cref="WidgetInstance"/> class.
	/// This allows you to create your own implementation of the <see cref="WidgetInstance"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable()]
	public abstract partial class WidgetInstanceBase 
		: EntityBase, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, IEntityId<WidgetInstanceKey>, System.ICloneable, System.IComparable, System.IDisposable, ICloneableEx, EvlaVio.Entities.IEntity, IWidgetInstance
	{	

// Private variables
#region Private Variables
		[NonSerialized]
		private WidgetInstanceEventHandler onColumnChanging;
		[NonSerialized]
		private WidgetInstanceEventHandler onColumnChanged;
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;
		private ISite _site;
		
		[NonSerialized]
		private EventHandler onDisposed;
			
		private WidgetInstanceKey _entityId;

		// Property variables
		private WidgetInstanceEntityData entityData;

		private WidgetInstanceEntityData _originalData;

		private WidgetInstanceEntityData backupData = null;

		private string entityTrackingKey;

		
		
		[NonSerialized]
		private TList<WidgetInstance> parentCollection;
		private bool inTxn = false;
#endregion
		
		
#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WidgetInstanceBase"/> class.
		/// </summary>
		public WidgetInstanceBase()
		{		
			// Every instance starts with fresh default data and no edit snapshot. Title and State
			// begin as empty strings, dates as DateTime.MinValue, and the inner state as Added.
			this.entityData = new WidgetInstanceEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WidgetInstanceBase"/> class.
		/// </summary>
		public WidgetInstanceBase(System.Int32 _pageId, System.Int32 _widgetId, System.Int32 _columnNo, System.Int32 _orderNo, System.Boolean _expanded, System.String _title, System.String _state, System.DateTime _createdDate, System.DateTime _lastUpdate, System.Int32 _versionNo)
		{			
			this.entityData = new WidgetInstanceEntityData();
			this.backupData = null;

			// Values go through the property setters, so subscribers and state tracking behave as
			// for any edit. No subscribers can exist yet at construction.
			this.PageId = _pageId;
			this.WidgetId = _widgetId;
			this.ColumnNo = _columnNo;
			this.OrderNo = _orderNo;
			this.Expanded = _expanded;
			this.Title = _title;
			this.State = _state;
			this.CreatedDate = _createdDate;
			this.LastUpdate = _lastUpdate;
			this.VersionNo = _versionNo;
		}
#endregion

		/// <summary>
		///  Fires when ColumnChanging event.
		/// </summary>
		public event WidgetInstanceEventHandler ColumnChanging
		{
			add
			{					
				// Handlers are combined lock-free. CompareExchange installs the new delegate only
				// if no other thread replaced the list meanwhile; otherwise the loop retries with
				// the list that thread stored. The same pattern is used by every event accessor in
				// this class.
				WidgetInstanceEventHandler handler = this.onColumnChanging;
				WidgetInstanceEventHandler tmpEvent;
				do {
					tmpEvent = handler;
					WidgetInstanceEventHandler newEvent = (WidgetInstanceEventHandler) System.Delegate.Combine(tmpEvent, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.onColumnChanging, newEvent, tmpEvent);
				} while (handler != tmpEvent);			
			}
			remove
			{
				WidgetInstanceEventHandler handler = this.onColumnChanging;
				WidgetInstanceEventHandler tmpEvent;
				do {
					tmpEvent = handler;
					WidgetInstanceEventHandler newEvent = (WidgetInstanceEventHandler) System.Delegate.Remove(tmpEvent, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.onColumnChanging, newEvent, tmpEvent);
				} while (handler != tmpEvent);
			}
		}
		
		/// <summary>
		///  Fires when ColumnChanged event.
		/// </summary>
		public event WidgetInstanceEventHandler ColumnChanged
		{
			add
			{					
				WidgetInstanceEventHandler handler = this.onColumnChanged;
				WidgetInstanceEventHandler tmpEvent;
				do {
					tmpEvent = handler;
					WidgetInstanceEventHandler newEvent = (WidgetInstanceEventHandler) System.Delegate.Combine(tmpEvent, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.onColumnChanged, newEvent, tmpEvent);
				} while (handler != tmpEvent);			
			}
			remove
			{
				WidgetInstanceEventHandler handler = this.onColumnChanged;
				WidgetInstanceEventHandler tmpEvent;
				do {
					tmpEvent = handler;
					WidgetInstanceEventHandler newEvent = (WidgetInstanceEventHandler) System.Delegate.Remove(tmpEvent, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.onColumnChanged, newEvent, tmpEvent);
				} while (handler != tmpEvent);
			}
		}

		/// <summary>
		/// Creates a new <see cref="WidgetInstance"/> instance.
		/// </summary>
		public static WidgetInstance CreateWidgetInstance(System.Int32 _pageId, System.Int32 _widgetId, System.Int32 _columnNo, System.Int32 _orderNo, System.Boolean _expanded, System.String _title, System.String _state, System.DateTime _createdDate, System.DateTime _lastUpdate, System.Int32 _versionNo)
		{
			// The factory sets every column except Id, which keeps its default of 0 until
			// assigned.
			WidgetInstance newWidgetInstance = new WidgetInstance();
			newWidgetInstance.PageId = _pageId;
			newWidgetInstance.WidgetId = _widgetId;
			newWidgetInstance.ColumnNo = _columnNo;
			newWidgetInstance.OrderNo = _orderNo;
			newWidgetInstance.Expanded = _expanded;
			newWidgetInstance.Title = _title;
			newWidgetInstance.State = _state;
			newWidgetInstance.CreatedDate = _createdDate;
			newWidgetInstance.LastUpdate = _lastUpdate;
			newWidgetInstance.VersionNo = _versionNo;
			return newWidgetInstance;
		}
		
		#region Properties 
		
		/// <summary>
		///	This property gets/sets the value for the Id field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true, false)]
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 Id
		{
			get
			{
				return this.entityData.Id; 
			}			
			set
			{
				if (this.entityData.Id == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged the new one. Assigning
				// an equal value returns early and raises neither event nor any state change.
				this.OnColumnChanging(WidgetInstanceColumn.Id, this.entityData.Id);
				this.entityData.Id = value;
				// Id is the only column mirrored into EntityId, keeping the key object in step
				// with the primary key value.
				this.EntityId.Id = value;

				// Only Unchanged moves to Changed. An Added entity stays Added, so it is still
				// inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.Id, this.entityData.Id);
				this.OnPropertyChanged("Id");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the PageId field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 PageId
		{
			get
			{
				return this.entityData.PageId; 
			}			
			set
			{
				if (this.entityData.PageId == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.PageId, this.entityData.PageId);
				this.entityData.PageId = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.PageId, this.entityData.PageId);
				this.OnPropertyChanged("PageId");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the WidgetId field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 WidgetId
		{
			get
			{
				return this.entityData.WidgetId; 
			}			
			set
			{
				if (this.entityData.WidgetId == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.WidgetId, this.entityData.WidgetId);
				this.entityData.WidgetId = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.WidgetId, this.entityData.WidgetId);
				this.OnPropertyChanged("WidgetId");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the ColumnNo field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 ColumnNo
		{
			get
			{
				return this.entityData.ColumnNo; 
			}			
			set
			{
				if (this.entityData.ColumnNo == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.ColumnNo, this.entityData.ColumnNo);
				this.entityData.ColumnNo = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.ColumnNo, this.entityData.ColumnNo);
				this.OnPropertyChanged("ColumnNo");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the OrderNo field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 OrderNo
		{
			get
			{
				return this.entityData.OrderNo; 
			}			
			set
			{
				if (this.entityData.OrderNo == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.OrderNo, this.entityData.OrderNo);
				this.entityData.OrderNo = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.OrderNo, this.entityData.OrderNo);
				this.OnPropertyChanged("OrderNo");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the Expanded field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Boolean Expanded
		{
			get
			{
				return this.entityData.Expanded; 
			}			
			set
			{
				if (this.entityData.Expanded == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.Expanded, this.entityData.Expanded);
				this.entityData.Expanded = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.Expanded, this.entityData.Expanded);
				this.OnPropertyChanged("Expanded");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the Title field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 255)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String Title
		{
			get
			{
				return this.entityData.Title; 
			}			
			set
			{
				if (this.entityData.Title == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.Title, this.entityData.Title);
				this.entityData.Title = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.Title, this.entityData.Title);
				this.OnPropertyChanged("Title");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the State field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String State
		{
			get
			{
				return this.entityData.State; 
			}			
			set
			{
				if (this.entityData.State == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.State, this.entityData.State);
				this.entityData.State = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.State, this.entityData.State);
				this.OnPropertyChanged("State");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the CreatedDate field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime CreatedDate
		{
			get
			{
				return this.entityData.CreatedDate; 
			}			
			set
			{
				if (this.entityData.CreatedDate == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.CreatedDate, this.entityData.CreatedDate);
				this.entityData.CreatedDate = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.CreatedDate, this.entityData.CreatedDate);
				this.OnPropertyChanged("CreatedDate");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the LastUpdate field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.DateTime LastUpdate
		{
			get
			{
				return this.entityData.LastUpdate; 
			}			
			set
			{
				if (this.entityData.LastUpdate == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.LastUpdate, this.entityData.LastUpdate);
				this.entityData.LastUpdate = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.LastUpdate, this.entityData.LastUpdate);
				this.OnPropertyChanged("LastUpdate");
			}
		}
		
		/// <summary>
		///	This property gets/sets the value for the VersionNo field in the dbo.WidgetInstance table.
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]	
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 VersionNo
		{
			get
			{
				return this.entityData.VersionNo; 
			}			
			set
			{
				if (this.entityData.VersionNo == value)
					return;

				this.OnColumnChanging(WidgetInstanceColumn.VersionNo, this.entityData.VersionNo);
				this.entityData.VersionNo = value;
					

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				
				this.OnColumnChanged(WidgetInstanceColumn.VersionNo, this.entityData.VersionNo);
				this.OnPropertyChanged("VersionNo");
			}
		}
		#endregion
		
		#region Rules
		protected override void AddValidationRules()
		{
			// Title is required and limited to 255 characters, matching its DataObjectField
			// length. State must be non-null but has no length limit.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Title", "Title"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Title", "Title", 255));
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("State", "State"));
			
		}
		#endregion		

		#region Source Many to Many Property
		
		#endregion
		
		#region TableName
		
		/// <summary>
		/// Returns the name of the table in the db that this object maps to
		/// </summary>
		/// <value>The name of the table.</value>		
		[System.Xml.Serialization.XmlIgnore]	
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "WidgetInstance";
			}
		}

		/// <summary>
		/// Gets the column names.
		/// </summary>
		/// <value>The column names.</value>
		[System.Xml.Serialization.XmlIgnore]	
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The order of the names matches the column order used throughout: constructor,
				// ToString and equality.
				string[] columnNames = new string[11];
				columnNames[0] = "Id";
				columnNames[1] = "PageId";
				columnNames[2] = "WidgetId";
				columnNames[3] = "ColumnNo";
				columnNames[4] = "OrderNo";
				columnNames[5] = "Expanded";
				columnNames[6] = "Title";
				columnNames[7] = "State";
				columnNames[8] = "CreatedDate";
				columnNames[9] = "LastUpdate";
				columnNames[10] = "VersionNo";
					
				return columnNames;
			}
		}
		#endregion

// This code deals with tracking item level state and updating the EntityState property accordingly.		
#region ItemState Members
				
/// <summary>
/// Fires when a new item is being added to a collection
/// </summary>
public event CancelAddNewEventHandler CancelAddNew
{
	add
	{
		CancelAddNewEventHandler handler = this.onCancelAddNew;
		CancelAddNewEventHandler tmpEvent;
		do {
			tmpEvent = handler;
			CancelAddNewEventHandler newEvent = (CancelAddNewEventHandler) System.Delegate.Combine(tmpEvent, value);
			handler = System.Threading.Interlocked.CompareExchange(ref this.onCancelAddNew, newEvent, tmpEvent);
		} while (handler != tmpEvent);			
	}
	remove
	{
		CancelAddNewEventHandler handler = this.onCancelAddNew;
		CancelAddNewEventHandler tmpEvent;
		do {
			tmpEvent = handler;
			CancelAddNewEventHandler newEvent = (CancelAddNewEventHandler) System.Delegate.Remove(tmpEvent, value);
			handler = System.Threading.Interlocked.CompareExchange(ref this.onCancelAddNew, newEvent, tmpEvent);
		} while (handler != tmpEvent);
	}
		}				
				
/// <summary>
/// Fires when a new item is being added to a collection ( notifies the collection to remove the item)
/// </summary>	
public void OnCancelAddNew()
{
	if (!SuppressEntityEvents)
	{
		// The handler is copied to a local first. A concurrent unsubscribe between the null check
		// and the call then cannot cause a null invocation.
		CancelAddNewEventHandler handler = this.onCancelAddNew;

		if (handler != null)
			handler(this, System.EventArgs.Empty);		
	}
}


#endregion
		
// This code deals with transaction management.			
#region IEditableObject Members

void System.ComponentModel.IEditableObject.BeginEdit()
{
	if (!this.inTxn)
	{
		// BeginEdit snapshots the current data only when no edit is already open. Nested BeginEdit
		// calls from data binding keep the first snapshot, so CancelEdit rolls back to the state
		// before the outermost edit.
		this.backupData = this.entityData.Clone() as WidgetInstanceEntityData;
		this.inTxn = true;
	}
}

void System.ComponentModel.IEditableObject.CancelEdit()
{
	if (this.inTxn)
	{
		
		// CancelEdit swaps the snapshot back in as the live data and drops it. Setters that ran
		// during the edit are undone without firing any column or property events.
		this.entityData = this.backupData as WidgetInstanceEntityData;
		this.backupData = null;

		this.inTxn = false;
		
		// An item that binding created and that was cancelled before EndEdit is taken out of its
		// parent collection. This is how a grid's abandoned "new row" disappears.
		if (this.bindingIsNew )
		{
			if (this.parentCollection != null)
				this.parentCollection.Remove( (WidgetInstance) this);
		}
	}
}

void System.ComponentModel.IEditableObject.EndEdit()
{
	if (this.inTxn)
	{		
		this.backupData = null;
		
		// EndEdit only promotes the state when the base reports the entity dirty. A binding-new
		// item becomes Added. An existing Unchanged item becomes Changed. Added or Deleted states
		// are left as they are.
		if (base.IsDirty)
		{
			if (this.bindingIsNew)
			{
				this.EntityState = EntityState.Added;
				this.bindingIsNew = false;
			}
			else
			{
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
			}		
		}

		// bindingIsNew is cleared on every EndEdit, dirty or not. A committed edit must never
		// later be treated as an abandoned new row.
		this.bindingIsNew = false;
		this.inTxn = false;
	}
}
#endregion


		
// This handles cascading of entity state.
#region Parent
/// <summary>
///  Gets / sets Collection property.
/// </summary>
[System.Xml.Serialization.XmlIgnore]
[Browsable(false)]
public override object ParentCollection 
{ 
	get { return this.parentCollection; } 
	// A value that is not a TList of WidgetInstance is stored as null, which detaches the entity
	// from change notification.
	set { this.parentCollection = value as TList<WidgetInstance>; }
}

private void CheckTracking()
{
	// Collection notification is skipped while a binding edit is open. It is also skipped when
	// events are suppressed, as during Copy, so the parent hears about a change only once it is
	// committed outside a transaction.
	if (!SuppressEntityEvents && !inTxn)
	{
		if (parentCollection != null)
		{
			parentCollection.EntityChanged(this as WidgetInstance); 		
		}
	}
}
#endregion	
	
#region Copy Methods


/// <summary>
/// Deep copies the current WidgetInstance object.
/// </summary>
/// <param name="existingCopies">Contains a list of existing objects that have already been copied. When an object is copied, it is added to the list of existing copies to maintain referential integrity within an object graph if the copy method is called multiple times.</param>
/// <returns>A deep copy of the WidgetInstance object.</returns>
protected virtual WidgetInstance Copy(System.Collections.IDictionary existingCopies)
{
	// A fresh table is created for a top-level copy. Passing the same table through nested copies
	// makes an object that is reached twice in a graph be copied only once.
	if ( existingCopies == null )
	{
		existingCopies = new System.Collections.Hashtable();
	}
		
	WidgetInstance copy = new WidgetInstance();
	// The copy is registered before its related entities are copied. A back-reference from Widget
	// or Page to this instance then resolves to this copy instead of recursing forever. Copying
	// the same instance twice into one table throws, because Hashtable.Add rejects duplicate keys.
	existingCopies.Add(this, copy);
	
	// Events are suppressed while fields are assigned, so building the copy fires no handlers and
	// touches no collection. Tracking-cache removal in OnColumnChanging is not gated by this flag.
	copy.SuppressEntityEvents = true;
	
	copy.Id = this.Id;
	copy.PageId = this.PageId;
	copy.WidgetId = this.WidgetId;
	copy.ColumnNo = this.ColumnNo;
	copy.OrderNo = this.OrderNo;
	copy.Expanded = this.Expanded;
	copy.Title = this.Title;
	copy.State = this.State;
	copy.CreatedDate = this.CreatedDate;
	copy.LastUpdate = this.LastUpdate;
	copy.VersionNo = this.VersionNo;
	
	// A related entity already copied in this graph is reused from the table. Otherwise it is
	// copied through MakeCopyOf, which passes the table on when the entity supports ICloneableEx.
	if (this.WidgetIdSource != null && existingCopies.Contains(this.WidgetIdSource))
		copy.WidgetIdSource = existingCopies[this.WidgetIdSource] as Widget;
	else
		copy.WidgetIdSource = MakeCopyOf(this.WidgetIdSource, existingCopies) as Widget;
		
	if (this.PageIdSource != null && existingCopies.Contains(this.PageIdSource))
		copy.PageIdSource = existingCopies[this.PageIdSource] as Page;
	else
		copy.PageIdSource = MakeCopyOf(this.PageIdSource, existingCopies) as Page;
		
	// The state is copied last. The setters above would have forced it from Unchanged to Changed,
	// so this restores the source's exact state on the copy.
	copy.EntityState = this.EntityState;
	copy.SuppressEntityEvents = false;
	return copy;
}
/// <summary>
/// Returns a copy of the current WidgetInstance object.
/// </summary>
/// <returns>A new WidgetInstance instance.</returns>
public virtual WidgetInstance Copy()
{
	return (WidgetInstance)this.Copy(null);
}

/// <summary>
/// Deep copies the current WidgetInstance object.  
/// </summary>
/// <returns>A copy of the WidgetInstance object.</returns>
public object Clone()
{
	return this.Copy(null);
}
	
/// <summary>
/// Deep copies the current WidgetInstance object.  
/// </summary>
/// <param name="existingCopies">Used to track existing copies to ensure referential integrity.</param>
/// <returns>A copy of the WidgetInstance object.</returns>
public object Clone(System.Collections.IDictionary existingCopies)
{
	return this.Copy(existingCopies);
}

/// <summary>
/// Returns a copy of the object.
/// </summary>
/// <param name="x">The object to create a copy of</param>
/// <returns>A copy of the object</returns>
public static object MakeCopyOf(object x)
{
	if (x == null)
		return null;
		
	if (x is ICloneable) 
	{ 
		return ((ICloneable) x).Clone();
	}
	
	throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
}

/// <summary>
/// Returns a copy of the object.
/// </summary>
/// <param name="x">The object to create a copy of</param>
/// <param name="existingCopies">Used to track existing copies to ensure referential integrity.</param>
/// <returns>A copy of the object</returns>
public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
{
	if (x == null)
		return null;
		
	// ICloneableEx is preferred over ICloneable so the shared copy table reaches nested objects.
	// Objects that support neither interface cause NotSupportedException. A null input simply
	// yields null.
	if (x is ICloneableEx) 
	{ 
		return ((ICloneableEx) x).Clone(existingCopies);
	}
	
	if (x is ICloneable) 
	{ 
		return ((ICloneable) x).Clone();
	}
	
	throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
}
#endregion

#region Copy Deep Methods


/// <summary>
/// <see cref="DeepCopy()"/>
/// </summary>
public virtual WidgetInstance DeepCopy()
{
	return EntityHelper.Clone<WidgetInstance>(this as WidgetInstance);
}
#endregion

#region CancelChanges
public override void CancelChanges()
{
	// Discard the changes made - effectively doing a rollback
	System.ComponentModel.IEditableObject item = this as System.ComponentModel.IEditableObject;
	
	if (item != null)
	{
		// Any open binding edit is rolled back first. After that the live data is replaced from
		// the accepted snapshot when one exists.
		item.CancelEdit();
	}
	
	if (this._originalData != null)
	{
		// restore the original entityData
		this.entityData = this._originalData.Clone() as WidgetInstanceEntityData;
	}
}
#endregion

/// <summary> 
/// Accepts the changes made to this object.  
/// </summary> 
/// <remarks>
/// After calling this instance 
/// the original value collection will be cleared and <see cref="EntityBase.IsDirty"/> as well as <see cref="EntityBase.IsNew"/> 
/// will be false. 
/// </remarks>
public override void AcceptChanges() 
{ 
	// The base resets its own flags first. The snapshot is then retaken from the current data, so
	// later IsPropertyChanged and HasDataChanged calls compare against the accepted values.
	base.AcceptChanges();
	
	// Clear the _originalData so
	// all items will cloned again when _originalData is requested
	this._originalData = null;
	
	// Now Update _originalData to contain the current
	// latest data (saved by the base.AcceptChanges()
	this._originalData = this.entityData.Clone()  as WidgetInstanceEntityData;
} 

/// <summary> 
/// Determine if property has changed. 
/// </summary> 
/// <remarks>
/// This method is used for fine-grain control over updating records to reduce overhead. To optimize
/// performance you can inspect the columns that have been updated and update the record using that
/// information instead of updating all columns in the record.  This is particularly useful
/// when records are dirty for long periods of time when optimistic concurrency or long transactions
/// are involved.  
/// 
/// Warning:  
/// While this method is powerful if used correctly, it must be correct. For example, using this to 
/// not update a column that has actually changed will not allow the transaction to be complete.  
/// 
/// Example:  
/// Collection&lt;Employee&gt; users = DataRepository.EmployeeProvider.GetByDepartment(123); 
/// Employee user = users[0]; 
/// Employee originalUser = user.GetOriginalEntity(); 
/// user.Email = "employee@domain.com"; 
/// // The only change on the user record is the e-mail address 
/// if (user.IsPropertyChanged(EmployeeColumn.Email)) 
/// { 
///    // Update all fields... 
///    DataRepository.EmployeeProvider.Update(user, true, originalUser.GetOriginalEntity()); 
///    // or just the changed column 
///    DataRepository.EmployeeProvider.Update(user.Email, user.Acronym);
/// }
/// </remarks> 
public bool IsPropertyChanged(WidgetInstanceColumn column)
{
	if (this._originalData == null)
		return false;
	// Each case compares the live value with the value at the last AcceptChanges. Strings are
	// compared by value with the string operator. A column not listed falls to default and reports
	// no change.
	switch (column)
	{
		case WidgetInstanceColumn.Id:
		{
			return this.entityData.Id != this._originalData.Id;
		}
		case WidgetInstanceColumn.PageId:
		{
			return this.entityData.PageId != this._originalData.PageId;
		}
		case WidgetInstanceColumn.WidgetId:
		{
			return this.entityData.WidgetId != this._originalData.WidgetId;
		}
		case WidgetInstanceColumn.ColumnNo:
		{
			return this.entityData.ColumnNo != this._originalData.ColumnNo;
		}
		case WidgetInstanceColumn.OrderNo:
		{
			return this.entityData.OrderNo != this._originalData.OrderNo;
		}
		case WidgetInstanceColumn.Expanded:
		{
			return this.entityData.Expanded != this._originalData.Expanded;
		}
		case WidgetInstanceColumn.Title:
		{
			return this.entityData.Title != this._originalData.Title;
		}
		case WidgetInstanceColumn.State:
		{
			return this.entityData.State != this._originalData.State;
		}
		case WidgetInstanceColumn.CreatedDate:
		{
			return this.entityData.CreatedDate != this._originalData.CreatedDate;
		}
		case WidgetInstanceColumn.LastUpdate:
		{
			return this.entityData.LastUpdate != this._originalData.LastUpdate;
		}
		case WidgetInstanceColumn.VersionNo:
		{
			return this.entityData.VersionNo != this._originalData.VersionNo;
		}
		default:
		{
			return false;
		}
	} // End of switch
	
}
		

/// <summary> 
/// Returns a flag indicating if the any property has changed since last load/accept. 
/// </summary> 
/// <returns>True if any property has changed since last load/accept.</returns> 
public bool HasDataChanged()
{ 
	if (this._originalData == null)
		return false;
	// Short-circuit OR stops comparing at the first differing column. The result is true if any of
	// the eleven values differs from the accepted snapshot.
	bool retVal = false; 
	
	retVal = retVal ||  this.entityData.Id != this._originalData.Id ; 
	retVal = retVal ||  this.entityData.PageId != this._originalData.PageId ; 
	retVal = retVal ||  this.entityData.WidgetId != this._originalData.WidgetId ; 
	retVal = retVal ||  this.entityData.ColumnNo != this._originalData.ColumnNo ; 
	retVal = retVal ||  this.entityData.OrderNo != this._originalData.OrderNo ; 
	retVal = retVal ||  this.entityData.Expanded != this._originalData.Expanded ; 
	retVal = retVal ||  this.entityData.Title != this._originalData.Title ; 
	retVal = retVal ||  this.entityData.State != this._originalData.State ; 
	retVal = retVal ||  this.entityData.CreatedDate != this._originalData.CreatedDate ; 
	retVal = retVal ||  this.entityData.LastUpdate != this._originalData.LastUpdate ; 
	retVal = retVal ||  this.entityData.VersionNo != this._originalData.VersionNo ; 
	return retVal; 
}

/// <summary> 
/// Gets the original entity object with the original unmodified data. 
/// </summary> 
public WidgetInstance GetOriginalEntity()
{ 
	// With a snapshot, a new entity is built from the accepted values. Id is not among the factory
	// arguments, so that entity keeps the default Id of 0. With no snapshot, a full copy of the
	// current entity is returned instead.
	if( this._originalData != null )
		return WidgetInstance.CreateWidgetInstance(this._originalData.PageId, this._originalData.WidgetId, this._originalData.ColumnNo, this._originalData.OrderNo, this._originalData.Expanded, this._originalData.Title, this._originalData.State, this._originalData.CreatedDate, this._originalData.LastUpdate, this._originalData.VersionNo); 
	else
		return (WidgetInstance) this.Clone();
}

#region ToString Method
/// <summary>
/// Override of ToString().
/// </summary>
/// <returns>The type name followed by a list of property names and values in the WidgetInstance object, one per line.</returns>
public override string ToString() 
{
	// Argument 12 is the runtime type name and 11 is the newline. The output starts with the type,
	// followed by one "- Name: value" line per column. InvariantCulture keeps dates and numbers
	// formatted the same on every machine.
	return string.Format(System.Globalization.CultureInfo.InvariantCulture,
		"{12}{11}- Id: {0}{11}- PageId: {1}{11}- WidgetId: {2}{11}- ColumnNo: {3}{11}- OrderNo: {4}{11}- Expanded: {5}{11}- Title: {6}{11}- State: {7}{11}- CreatedDate: {8}{11}- LastUpdate: {9}{11}- VersionNo: {10}{11}",
		this.Id,
		this.PageId,
		this.WidgetId,
		this.ColumnNo,
		this.OrderNo,
		this.Expanded,
		this.Title,
		this.State,
		this.CreatedDate,
		this.LastUpdate,
		this.VersionNo,
		System.Environment.NewLine,
		this.GetType());
}
#endregion


/// <summary> 
/// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>. 
/// </summary> 
/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param> 
/// <returns>true if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, false.</returns> 
public override bool Equals(object Object1)
{ 
	// Equality is by field values, not by reference. Any WidgetInstanceBase whose eleven column
	// values all match counts as equal, whatever its state or parent collection. DBNull.Value is
	// rejected explicitly so a database null never compares equal to an entity.
	return (Object1 != null && Object1 != System.DBNull.Value && Object1 is WidgetInstanceBase && WidgetInstanceBase.ValueEquals(this, (WidgetInstanceBase)Object1));
}

/// <summary>
/// Serves as a hash function built from the values of all fields.
/// </summary>
/// <returns>A hash code for the current object.</returns>
public override int GetHashCode()
{
	// The hash XORs the hashes of the same eleven values that ValueEquals compares. Entities that
	// are equal therefore get the same hash. Because XOR is order-blind, swapping two equal-typed
	// values leaves the hash unchanged: ColumnNo 1 with OrderNo 2 hashes like ColumnNo 2 with
	// OrderNo 1.
	return this.Id.GetHashCode() ^ 
		this.PageId.GetHashCode() ^ 
		this.WidgetId.GetHashCode() ^ 
		this.ColumnNo.GetHashCode() ^ 
		this.OrderNo.GetHashCode() ^ 
		this.Expanded.GetHashCode() ^ 
		(this.Title == null ? string.Empty : this.Title).GetHashCode() ^ 
		(this.State == null ? string.Empty : this.State).GetHashCode() ^ 
		this.CreatedDate.GetHashCode() ^ 
		this.LastUpdate.GetHashCode() ^ 
		this.VersionNo.GetHashCode();
}

/// <summary> 
/// Compares two objects and returns a value indicating whether or not values in the corresponding fields of both objects are the same. 
/// </summary> 
/// <param name="Object1">First <see cref="WidgetInstanceBase"/> to Compare</param> 
/// <param name="Object2">Second <see cref="WidgetInstanceBase"/> to Compare</param> 
/// <returns>true if the two objects are equal; otherwise, false.</returns>
public static bool ValueEquals(WidgetInstanceBase Object1, WidgetInstanceBase Object2)
{ 
	// Two null arguments count as equal here. Exactly one null is caught by the XOR test below, so
	// the field comparisons only run when both objects exist.
	if(Object1 == null && Object2 == null) 
	{
		return true; // We'll consider null to be equal for this purpose 
	}

	if((Object1 == null ^ Object2 == null)) 
	{
		return false; 
	}
			
	// Every field is checked even after a mismatch is found. The result is simply the AND of all
	// eleven comparisons.
	bool EntitiesEqual = true; 
						
	if (Object1.Id != Object2.Id) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.PageId != Object2.PageId) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.WidgetId != Object2.WidgetId) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.ColumnNo != Object2.ColumnNo) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.OrderNo != Object2.OrderNo) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.Expanded != Object2.Expanded) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.Title != Object2.Title) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.State != Object2.State) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.CreatedDate != Object2.CreatedDate) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.LastUpdate != Object2.LastUpdate) 
	{ 
		EntitiesEqual = false; 
	} 
		
	if (Object1.VersionNo != Object2.VersionNo) 
	{ 
		EntitiesEqual = false; 
	} 
		
	return EntitiesEqual;
} 

/// <summary> 
/// Determines whether the specified <see cref="WidgetInstanceBase"/> is equal to the current <see cref="WidgetInstanceBase"/>. 
/// </summary> 
/// <param name="toObject">The <see cref="WidgetInstance"/> to compare with the current <see cref="WidgetInstanceBase"/>.</param> 
/// <returns>true if the specified <see cref="WidgetInstanceBase"/> is equal to the current <see cref="WidgetInstanceBase"/>; otherwise, false.</returns> 
public virtual bool Equals(WidgetInstanceBase toObject)
{
	if(toObject == null) 
	{
		return false; 
	}

	return WidgetInstanceBase.ValueEquals(this, (WidgetInstanceBase)toObject);
} 

#region Serialization	
/// <summary>
/// Internal Data Structure used specifically for Serialization
/// </summary>	
[System.Serializable]
[EditorBrowsable(EditorBrowsableState.Never)]
protected internal partial class WidgetInstanceEntityData : System.ICloneable, ICloneableEx
{
// Entity data
		public System.Int32 Id;

		public System.Int32 PageId;

		public System.Int32 WidgetId;

		public System.Int32 ColumnNo;

		public System.Int32 OrderNo;

		public System.Boolean Expanded;

		/// <summary>
		/// Strings default to empty rather than null. A fresh entity therefore passes the NotNull
		/// rules and hashes without a null Title or State.
		/// </summary>
		public System.String Title = String.Empty;

		public System.String State = String.Empty;

		public System.DateTime CreatedDate = System.DateTime.MinValue;

		public System.DateTime LastUpdate = System.DateTime.MinValue;

		public System.Int32 VersionNo;


		private Widget _widgetIdSource;

		private Page _pageIdSource;

// End Entity data

		private EvlaVio.Entities.EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;		
		
		#region Constructor
		#endregion
	
	#region Source Foreign Key Property
		/// <summary>
		///	This property gets/sets the value for WidgetIdSource field in the dbo.WidgetInstance table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]	
		[Browsable(false)]
		public virtual Widget WidgetIdSource
		{
			get
			{
				return this._widgetIdSource; 
			}
			set
			{
				this._widgetIdSource = value;
			}		
		}
		/// <summary>
		///	This property gets/sets the value for PageIdSource field in the dbo.WidgetInstance table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]	
		[Browsable(false)]
		public virtual Page PageIdSource
		{
			get
			{
				return this._pageIdSource; 
			}
			set
			{
				this._pageIdSource = value;
			}		
		}
			
	#endregion
	
	#region Source Many to Many Property
	#endregion

	
		#region Properties
		/// <summary>
		/// Tracks the detailed state of a individual item in a collection.
		/// This is designed for internal use only and has no real value (or guarantee of accuracy) outside of a collection.
		/// </summary>
		[Browsable(false)]		
		public EntityState EntityState
		{
			get {return currentEntityState;}
			set {currentEntityState = value;}
		}		

		#endregion
	}	// End of bi class
#endregion

#region IComponent Members

/// <summary>
/// Gets or sets the site of the component.
/// </summary>
[Browsable(false)]
[System.Xml.Serialization.SoapIgnore]
[System.Xml.Serialization.XmlIgnore]
public ISite Site
{
	get { return this._site; }
	set { this._site = value; }
}
#endregion

#region EntityId
	/// <summary>
	/// Gets the Entity ID.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]	
	public virtual WidgetInstanceKey EntityId
	{
		get
		{
			// The key object is created on first access and bound to this entity. The Id setter
			// writes through it, so it always exists once Id has been set.
			if (this._entityId == null)
			{
				this._entityId = new WidgetInstanceKey(this);
			}

			return this._entityId;
		}
		set
		{	
			// Set reference to self to help track down bad data
			if (value != null)
			{
				// An assigned key is pointed back at this entity before it is stored.
				value.Entity = this;
			}
			// Set EntityId
			this._entityId = value;
		}		
	}	
#endregion
	
#region IDisposable Members

///<summary>
/// Fires when Disposed event.
///</summary>
public event EventHandler Disposed
{
	add
	{					
		EventHandler handler = this.onDisposed;
		EventHandler tmpEvent;
		do {
			tmpEvent = handler;
			EventHandler newEvent = (EventHandler) System.Delegate.Combine(tmpEvent, value);
			handler = System.Threading.Interlocked.CompareExchange(ref this.onDisposed, newEvent, tmpEvent);
		} while (handler != tmpEvent);			
	}
	remove
	{
		EventHandler handler = this.onDisposed;
		EventHandler tmpEvent;
		do {
			tmpEvent = handler;
			EventHandler newEvent = (EventHandler) System.Delegate.Remove(tmpEvent, value);
			handler = System.Threading.Interlocked.CompareExchange(ref this.onDisposed, newEvent, tmpEvent);
		} while (handler != tmpEvent);
	}
}

/// <summary>
/// Dispose Method for this class.
/// </summary>
public virtual void Dispose() 
{
	//Dereferencing the parent object
	this.parentCollection = null;
	this.Dispose(true);
	System.GC.SuppressFinalize(this);
}

/// <summary>
/// Dispose Method to clean up unmanaged resources for this class.
/// </summary>
protected virtual void Dispose(bool disposing) 
{
	// Disposed is raised only on an explicit Dispose. There are no unmanaged fields here, so the
	// false path does nothing.
	if (disposing)
	{
		EventHandler handler = this.onDisposed;
		if (handler != null)
			handler(this, System.EventArgs.Empty);
	}
}
#endregion

#region IEntity Members

[System.Xml.Serialization.XmlIgnore]
public override string EntityTrackingKey
{
	get 
	{
		if (this.entityTrackingKey == null)
		{
			// The key is built lazily from the Id at first read, for example "WidgetInstance|42",
			// and then cached. Changing Id afterwards does not rebuild it. The setter ignores
			// null, so the key can be overridden but never cleared.
			this.entityTrackingKey = new System.Text.StringBuilder("WidgetInstance")
				.Append("|")
				.Append(this.Id.ToString()).ToString();
		}
		
		return this.entityTrackingKey;	
	}
	
	set 
	{ 
		if (value != null)
		{
			this.entityTrackingKey = value;
		}
	}
}		
#endregion

	#region Events trigger	
	/// <summary>
	/// Called when [column changing].
	/// </summary>
	/// <param name="column">The column.</param>
	public virtual void OnColumnChanging( WidgetInstanceColumn column)
	{
		// Convenience overloads pass null as the value to handlers.
		OnColumnChanging(column, null);
	}
	
	/// <summary>
	/// Called when [column changed].
	/// </summary>
	/// <param name="column">The column.</param>
	public virtual void OnColumnChanged( WidgetInstanceColumn column)
	{
		OnColumnChanged(column, null);
	}
	
	/// <summary>
	/// Called when [column changing].
	/// </summary>	
	/// <param name="column">The column.</param>
	/// <param name="value">The value.</param>
	public virtual void OnColumnChanging( WidgetInstanceColumn column, object value)
	{
		//We are removing this entity from the track when the column is about to be changed
		if (IsEntityTracked && this.EntityState != EvlaVio.Entities.EntityState.Added && EntityManager.TrackChangedEntities == false)
		{
			EntityManager.StopTracking(this.entityTrackingKey);
		}
		
		// SuppressEntityEvents silences only the handlers. The tracking check above still runs.
		if (!SuppressEntityEvents)
		{
			WidgetInstanceEventHandler handler = this.onColumnChanging;
			
			if (handler != null)
				handler(this, new WidgetInstanceEventArgs(column, value));
		}
	}
	
	/// <summary>
	/// Called when [column changed].
	/// </summary>		
	/// <param name="column">The column.</param>
	/// <param name="value">The value.</param>
	public virtual void OnColumnChanged( WidgetInstanceColumn column, object value)
	{
		if (!SuppressEntityEvents)
		{		
			WidgetInstanceEventHandler handler = this.onColumnChanged;
			
			if (handler != null)
				handler(this, new WidgetInstanceEventArgs( column, value));

			// CheckTracking runs after the ColumnChanged handlers, so the parent collection is
			// told about the change only after subscribers have seen the new value.
			CheckTracking();
		}		
	}
	#endregion
	
		
	#region Comparer
	
	/// <summary>
	/// Delegate for the CancelAddNew event.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	#endregion	
} // End Class

#region WidgetComparer : IComparer<Widget>
/// <summary>
/// Widget Comparer
/// </summary>
/// <remarks>
/// This class is used to compare two Widget objects based on various possible properties to compare on.
/// </remarks>
public class WidgetComparer : System.Collections.Generic.IComparer<Widget>
{
	internal WidgetColumn whichComparison;

	/// <summary>
	/// Initializes a new instance of the <see cref="WidgetComparer"/> class.
	/// </summary>
	public WidgetComparer()
	{
		whichComparison = (WidgetColumn)System.Enum.GetValues(typeof(WidgetColumn)).GetValue(0);
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="WidgetComparer"/> class.
	/// </summary>
	/// <param name="column">The column.</param>
	public WidgetComparer(WidgetColumn column)
	{
		this.whichComparison = column;
	}
	/// <summary>
	/// Equalses the specified a.
	/// </summary>
	/// <param name="a">a.</param>
	/// <param name="b">b.</param>
	/// <returns></returns>
	public bool Equals(Widget a, Widget b)
	{
		return Compare(a, b) == 0;
	}
	/// <summary>
	/// Gets the hash code.
	/// </summary>
	/// <param name="entity">The entity.</param>
	/// <returns></returns>
	public int GetHashCode(Widget entity)
	{
		// Delegates to Widget's own hash, which throws for a null entity.
		return entity.GetHashCode();
	}	
	/// <summary>
	/// Method to be used for Comparer
	/// </summary>
	/// <returns></returns>
	public int Compare(Widget a, Widget b)
	{
		// A new property comparer is built per call, keyed on the enum member's name. The names in
		// WidgetColumn must therefore match Widget property names.
		EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
		return comparer.Compare(a, b);
	}
	/// <summary>
	/// Which Comparison to perform
	/// </summary>
	public WidgetColumn WhichComparison
	{
		get
		{
			return this.whichComparison;
		}
		set
		{
			this.whichComparison = value;
		}
	}
} // End class
#endregion	

#if false // a repeat of WidgetEventArgs: the build uses the one in WidgetBase.cs
#region WidgetEventArgs : EventArgs
/// <summary>
/// Widget Event Arguments class
/// </summary>
public class WidgetEventArgs : System.EventArgs
{
	/// <summary>
	/// Value holds whatever the raiser supplies and may be null when the single-argument
	/// constructor is used.
	/// </summary>
	internal WidgetColumn column;
	internal object value;
	
	/// <summary>
	/// Initializes a new instance of the <see cref="WidgetEventArgs"/> class.
	/// </summary>
	/// <param name="column">The column.</param>
	public WidgetEventArgs(WidgetColumn column)
	{
		this.column = column;
	}
	/// <summary>
	/// Initializes a new instance of the <see cref="WidgetEventArgs"/> class.
	/// </summary>
	/// <param name="column">The column.</param>
	/// <param name="value">The value.</param>
	public WidgetEventArgs(WidgetColumn column, object value)
	{
		this.column = column;
		this.value = value;
	}
	
	/// <summary>
	/// Gets the column.
	/// </summary>
	/// <value>The column.</value>
	public WidgetColumn Column
	{
		get
		{
			return this.column;
		}
	}
	
	/// <summary>
	/// Gets the value.
	/// </summary>
	/// <value>The value.</value>
	public object Value
	{
		get
		{
			return this.value;
		}
	}
}
#endregion	
#endif
} // End Namespace
