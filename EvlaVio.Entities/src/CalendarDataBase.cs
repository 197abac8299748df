using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Globalization;


namespace EvlaVio.Entities
{	
	///<summary>
	/// This class is the entity class which represents CalendarData type of data.
	///</summary>
	[Serializable]		
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract partial class CalendarDataBase : EntityBase
	, IEntityId<CalendarDataKey>
	, System.ComponentModel.IComponent
	, IEditableObject
	, System.ICloneable
	, System.IDisposable
	, ICalendarData
	, ICloneableEx
	{
		#region Variable Declarations
		
		// Variable which holds Data
		private CalendarDataBase.Key entityData;	
		/// <summary>
		/// This snapshot is taken by AcceptChanges. CancelChanges restores from it, and
		/// IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against it.
		/// </summary>
		private CalendarDataBase.Key _originalData;

		// backup for transactional support
		private CalendarDataBase.Key backupData;
		
		/// <summary>
		/// It is built from CalendarDataId on the first read and kept from then on, so a later
		/// change of id does not rebuild it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The owning list is not serialized. A deserialized entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<CalendarData> parentCollection;
		
		/// <summary>
		/// This is set between BeginEdit and EndEdit or CancelEdit. While it is set, EntityChanged
		/// sends nothing to the parent list.
		/// </summary>
		private bool inTxn = false;
		#endregion Variable Declarations
	
		#region Event handler

		/// <summary>
		/// Handlers are not serialized, so subscribers must attach again after deserialization.
		/// </summary>
		[NonSerialized]
		private CalendarDataEventHandler onColumnChanging;
		[NonSerialized] 
		private CalendarDataEventHandler onColumnChanged;
		private System.ComponentModel.ISite _site;

		/// <summary>
		/// Occurs when a column value is being changed
		/// </summary>
		public event CalendarDataEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove { onColumnChanging -= value; }
		}
		
		/// <summary>
		/// Occurs after a column value has been changed
		/// </summary>
		public event CalendarDataEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}
		
		#endregion
		
		#region Private Key Variables
		private CalendarDataKey _entityId;
		#endregion
	
		#region Constructors
		public CalendarDataBase()
		{
			// Every instance starts with a fresh Key, whose entity state defaults to Added.
			entityData = new CalendarDataBase.Key();
			backupData = null;
		}	
		
		/// <summary>
		/// Values go through the property setters, so each assignment raises the column events.
		/// CalendarDataId is not given and stays 0.
		/// </summary>
		public CalendarDataBase(int _calendarId, byte _dayOrException, byte _hours, System.Nullable<System.DateTime> _dateFrom, System.Nullable<System.DateTime> _dateTo, System.Nullable<System.DateTime> _lastModifiedDate)
		{

			this.entityData = new CalendarDataBase.Key();
			this.backupData = null;

			this.CalendarId = _calendarId;
			this.DayOrException = _dayOrException;
			this.Hours = _hours;
			this.DateFrom = _dateFrom;
			this.DateTo = _dateTo;
			this.LastModifiedDate = _lastModifiedDate;
		}
		#endregion
	
		#region Static Factory methods
	
		/// <summary>
		/// Creates a new <see cref="CalendarData"/> instance.
		/// </summary>
		/// <returns>A new <see cref="CalendarData"/> instance.</returns>
		public static CalendarData CreateCalendarData(int _calendarId, byte _dayOrException, byte _hours, System.Nullable<System.DateTime> _dateFrom, System.Nullable<System.DateTime> _dateTo, System.Nullable<System.DateTime> _lastModifiedDate)
		{
			// No id is passed, so the new entity keeps CalendarDataId 0.
			CalendarData newCalendarData = new CalendarData();
			newCalendarData.CalendarId = _calendarId;
			newCalendarData.DayOrException = _dayOrException;
			newCalendarData.Hours = _hours;
			newCalendarData.DateFrom = _dateFrom;
			newCalendarData.DateTo = _dateTo;
			newCalendarData.LastModifiedDate = _lastModifiedDate;

			return newCalendarData;

		}
	
		#endregion Static Factory methods 

		#region Data Properties

		///<summary>
		/// This property gets/sets the value for CalendarDataId field.
		///</summary>
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[ReadOnly(false)]
		public virtual int CalendarDataId
		{	
			get
			{
				return entityData.CalendarDataId;	
			}
			set
			{
				// Assigning the current value returns early, with no events and no state change.
				if(entityData.CalendarDataId == value)
					return;
					
				// ColumnChanging gets the old value before the store, and ColumnChanged gets the
				// new value after it.
				OnColumnChanging(CalendarDataColumn.CalendarDataId, entityData.CalendarDataId);
				entityData.CalendarDataId = value;
				// This keeps the key object in step with the field. Reading EntityId creates the
				// key if it does not exist yet.
				EntityId.CalendarDataId = value;
				// Only Unchanged moves to Changed. Any other state, such as Added, is kept as it
				// is.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.CalendarDataId, entityData.CalendarDataId);
				OnPropertyChanged("CalendarDataId");
			}
		}
		
		///<summary>
		/// This property gets/sets the value for CalendarId field.
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual int CalendarId
		{	
			get
			{
				return entityData.CalendarId;	
			}
			set
			{
				if(entityData.CalendarId == value)
					return;
					
				OnColumnChanging(CalendarDataColumn.CalendarId, entityData.CalendarId);
				entityData.CalendarId = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.CalendarId, entityData.CalendarId);
				OnPropertyChanged("CalendarId");
			}
		}
		
		///<summary>
		/// This property gets/sets the value for DayOrException field.
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("0: Exception 1: Sunday . . . 7: Saturday")]
		public virtual byte DayOrException
		{	
			get
			{
				return entityData.DayOrException;	
			}
			set
			{
				// Per the Description, 0 marks an exception date and 1 to 7 mean Sunday to
				// Saturday. The setter itself does no range check.
				if(entityData.DayOrException == value)
					return;
					
				OnColumnChanging(CalendarDataColumn.DayOrException, entityData.DayOrException);
				entityData.DayOrException = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.DayOrException, entityData.DayOrException);
				OnPropertyChanged("DayOrException");
			}
		}
		
		///<summary>
		/// This property gets/sets the value for Hours field.
		///</summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual byte Hours
		{	
			get
			{
				return entityData.Hours;	
			}
			set
			{
				// Hours is a byte, so any value from 0 to 255 is accepted here.
				if(entityData.Hours == value)
					return;
					
				OnColumnChanging(CalendarDataColumn.Hours, entityData.Hours);
				entityData.Hours = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.Hours, entityData.Hours);
				OnPropertyChanged("Hours");
			}
		}
		
		///<summary>
		/// This property gets/sets the value for DateFrom field.
		///</summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.DateTime> DateFrom
		{
			get
			{
				return entityData.DateFrom;	
			}
			set
			{
				// Nullable equality treats null as equal to null and as different from any date,
				// so clearing a date does raise the events.
				if(entityData.DateFrom == value)
					return;
					
				OnColumnChanging(CalendarDataColumn.DateFrom, entityData.DateFrom);
				entityData.DateFrom = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.DateFrom, entityData.DateFrom);
				OnPropertyChanged("DateFrom");
			}
		}
		
		///<summary>
		/// This property gets/sets the value for DateTo field.
		///</summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.DateTime> DateTo
		{
			get
			{
				return entityData.DateTo;	
			}
			set
			{
				if(entityData.DateTo == value)
					return;
					
				OnColumnChanging(CalendarDataColumn.DateTo, entityData.DateTo);
				entityData.DateTo = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.DateTo, entityData.DateTo);
				OnPropertyChanged("DateTo");
			}
		}
		
		///<summary>
		/// This property gets/sets the value for LastModifiedDate field.
		///</summary>
		[DataObjectField(false, false, true)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.DateTime> LastModifiedDate
		{
			get
			{
				return entityData.LastModifiedDate;	
			}
			set
			{
				if(entityData.LastModifiedDate == value)
					return;
					
				OnColumnChanging(CalendarDataColumn.LastModifiedDate, entityData.LastModifiedDate);
				entityData.LastModifiedDate = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CalendarDataColumn.LastModifiedDate, entityData.LastModifiedDate);
				OnPropertyChanged("LastModifiedDate");
			}
		}
		#endregion
		
		#region Validate Property


		///<summary>
		/// Adds the validation rules for this object.
		///</summary>
		/// <remarks>
		/// Override this method to add validation rules 
		/// using the following examples as a guide.
		/// <code>
		/// ValidationRules.AddRule(CommonRules.StringRequired, "SomeStringValue");
		/// ValidationRules.AddRule(CommonRules.MinValue&lt;int>, new CommonRules.MinValueRuleArgs&lt;int>("SomeIntValue", 10));
		/// </code>
		/// </remarks>

		protected override void AddValidationRules()
		{
		}
		#endregion Validate Property
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns the name of the Table in the DataStore that this object maps to.
		/// </summary>
		///<value>The name of the Table (CalendarData) in the DataStore that this object maps to.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "CalendarData"; }
		}

		///<summary>
		/// Returns an array of strings that contains names of all the columns in this object..
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {  "CalendarDataId", "CalendarId", "DayOrException", "Hours", "DateFrom", "DateTo", "LastModifiedDate" };
			}
		}
		
		#endregion
		#region Events
		/// <summary>
		/// Occurs when the editing of a new object in a collection completes.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, no CancelAddNew handler runs.
			if(this.SuppressEntityEvents)
				return;

			// The delegate is copied to a local so that a handler removed between the check and
			// the call cannot cause a null call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if ( handler != null )
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls are ignored, so the first snapshot stays the rollback
			// point.
			if ( inTxn == false )
			{
				// This snapshot is what CancelEdit puts back.
				this.backupData = entityData.Clone() as CalendarDataBase.Key;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn == true )
			{
				// The whole Key is swapped back, undoing every field change made since BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that was added through binding and cancelled before commit is removed from
				// its list.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
					{
						this.parentCollection.Remove(this as CalendarData);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if ( inTxn == true )
			{
				// Commit drops the snapshot, and the edited values stay in entityData.
				this.backupData = null;
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{
						// A new row committed with edits becomes Added.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// regardless
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region IBindingList overrides
		
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<CalendarData> is stored as null.
			set { parentCollection = value as TList<CalendarData>; }
		}
		
		void EntityChanged()
		{
			// No notification is sent for changes made while an edit is open or while events are
			// suppressed.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null )
				parentCollection.EntityChanged(this as CalendarData);
		}
		#endregion
		#region ICloneableEx
		/// <summary>
		/// Creates a deep copy of the current entity 
		/// using the specified hashtable to track previous created copies.
		/// </summary>
		/// <param name="existingCopies">A Hashtable tracking the previously cloned entities.</param>
		/// <returns>A cloned <see cref="CalendarData"/> object.</returns>
		protected virtual CalendarData Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map starts a fresh copy graph.
			if ( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}

			CalendarData copy = new CalendarData();
			// The copy is registered before the fields are copied, so a reference cycle back to
			// this entity finds the copy instead of recursing. Add throws if this entity is
			// already in the map.
			existingCopies.Add(this, copy);
			// Suppression keeps the setters below from raising events or notifying a list.
			copy.SuppressEntityEvents = true;
			
			copy.CalendarDataId = this.CalendarDataId;
			copy.CalendarId = this.CalendarId;
			copy.DayOrException = this.DayOrException;
			copy.Hours = this.Hours;
			copy.DateFrom = this.DateFrom;
			copy.DateTo = this.DateTo;
			copy.LastModifiedDate = this.LastModifiedDate;
			// The copy already made for this calendar is reused, so a shared reference stays
			// shared in the copied graph.
			if ( this.CalendarIdSource != null && existingCopies.Contains(this.CalendarIdSource) )
			{
				copy.CalendarIdSource = existingCopies[this.CalendarIdSource] as Calendar;
			}
			else
			{
				copy.CalendarIdSource = MakeCopyOf(this.CalendarIdSource, existingCopies) as Calendar;
			}
			// The setters may have changed the copy's state, so the source state is applied
			// afterwards.
			copy.EntityState = EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a shallow copy of the current entity.
		/// </summary>
		/// <returns>A cloned <see cref="CalendarData"/> object.</returns>
		public virtual CalendarData Copy()
		{
			// This runs the same path as Clone(IDictionary) with a new map, so the related
			// calendar is copied as well.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a shallow copy of the current entity.
		/// </summary>
		/// <returns>A cloned <see cref="CalendarData"/> object.</returns>
		/// <remarks>This method is equal to the Copy() method, but does not return a strongly typed class.</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity 
		/// using the specified hashtable to track previous created copies.
		/// </summary>
		/// <param name="existingCopies">A Hashtable tracking the previously cloned entities.</param>
		/// <returns>A cloned object.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Clone of "children" entity class instances means "recreate" a new instance of child entity from current one.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through. Anything without ICloneable throws NotSupportedException.
			if ( x == null )
				return null;
			else if ( x is ICloneable )
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Clone of "children" entity class instances means "recreate" a new instance of child entity from current one.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the same copy map is shared down the graph.
			if ( x == null )
				return null;
			else if ( x is ICloneableEx )
				return (x as ICloneableEx).Clone(existingCopies);
			else if ( x is ICloneable )
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region DeepCopy Methods
		/// <summary>
		/// Returns a deep copy of the current instance of the <see cref="CalendarData"/> class.
		/// </summary>
		/// <returns>A cloned <see cref="CalendarData"/> object.</returns>
		///<remarks>
		/// <para>
		/// This method will recursively copy all non-null child collections and entities.
		/// </para>
		/// <para>
		/// <B>NOTE</B>: We have NOT implemented any locking guarantees, so when using this with 
		/// LoadAll functionality or other multi-threaded code, you should write your own
		/// deep copy method tailered to your specific object model, in order to embed any additional
		/// synchronization logic based on the specific execution model of the deep walk.
		/// </para>
		/// </remarks>

		public virtual CalendarData DeepCopy()
		{
			// The walk is done by EntityHelper, and no locking is taken here.
			return EntityHelper.Clone<CalendarData>(this as CalendarData);
		}
		#endregion

		#region CancelChanges

		/// <summary>
		/// Discards all pending changes made to the current instance. 
		/// </summary>
		/// <remarks>
		/// If called after the <see cref="AcceptChanges"/> method, 
		/// it will try to restore the original value that was passed 
		/// to either the <see cref="CalendarDataBase(int _calendarId, byte _dayOrException, byte _hours, System.Nullable<System.DateTime> _dateFrom, System.Nullable<System.DateTime> _dateTo, System.Nullable<System.DateTime> _lastModifiedDate)"/> and 
		/// the <see cref="CalendarDataBase()"/> constructors.
		/// </remarks>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// A clone of the snapshot is restored, not the snapshot itself, so later edits cannot
			// alter it.
			if ( _originalData != null )
				entityData = _originalData.Clone() as CalendarDataBase.Key;
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Accepts all changes made to the current instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base class runs first, and then the current values become the new snapshot.
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored so that later edits to entityData do not reach the snapshot.
			_originalData = entityData.Clone() as CalendarDataBase.Key;
		}
		#endregion
		
		#region IsDirtyColumn Method

		/// <summary>
		/// Determines whethter the specific column value has been changed.
		/// </summary>
		/// <param name="Property">The <see cref="CalendarDataColumn"/> enumerated value to check.</param>
		/// <returns>
		/// <c>true</c> if the value for the specific column has been changed, otherwise <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(CalendarDataColumn column)
		{
			if (this._originalData == null)
				return false;
			// Without a prior AcceptChanges there is no _originalData and nothing has changed.
			switch ( column )
			{
				case CalendarDataColumn.CalendarDataId:
					return entityData.CalendarDataId != _originalData.CalendarDataId;
				case CalendarDataColumn.CalendarId:
					return entityData.CalendarId != _originalData.CalendarId;
				case CalendarDataColumn.DayOrException:
					return entityData.DayOrException != _originalData.DayOrException;
				case CalendarDataColumn.Hours:
					return entityData.Hours != _originalData.Hours;
				case CalendarDataColumn.DateFrom:
					// && binds tighter than ||, and == binds tighter than ^. The result is true
					// when both values are set and differ, or when exactly one is null. For
					// example, null against any date gives true, and null against null gives
					// false.
					return 
						entityData.DateFrom != null &&
						_originalData.DateFrom != null &&
						entityData.DateFrom.Value != _originalData.DateFrom.Value ||
						entityData.DateFrom == null ^
						_originalData.DateFrom == null;
				case CalendarDataColumn.DateTo:
					return 
						entityData.DateTo != null &&
						_originalData.DateTo != null &&
						entityData.DateTo.Value != _originalData.DateTo.Value ||
						entityData.DateTo == null ^
						_originalData.DateTo == null;
				case CalendarDataColumn.LastModifiedDate:
					return 
						entityData.LastModifiedDate != null &&
						_originalData.LastModifiedDate != null &&
						entityData.LastModifiedDate.Value != _originalData.LastModifiedDate.Value ||
						entityData.LastModifiedDate == null ^
						_originalData.LastModifiedDate == null;
				default:
					return false;
			}
		}
		#endregion

		#region HasDataChanged Method
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			// Once result is true, every later line short-circuits.
			result = result || entityData.CalendarDataId != _originalData.CalendarDataId;
			result = result || entityData.CalendarId != _originalData.CalendarId;
			result = result || entityData.DayOrException != _originalData.DayOrException;
			result = result || entityData.Hours != _originalData.Hours;
			result = result ||
					entityData.DateFrom != null &&
					_originalData.DateFrom != null &&
					entityData.DateFrom.Value != _originalData.DateFrom.Value ||
					entityData.DateFrom == null ^
					_originalData.DateFrom == null;
			result = result ||
					entityData.DateTo != null &&
					_originalData.DateTo != null &&
					entityData.DateTo.Value != _originalData.DateTo.Value ||
					entityData.DateTo == null ^
					_originalData.DateTo == null;
			result = result ||
					entityData.LastModifiedDate != null &&
					_originalData.LastModifiedDate != null &&
					entityData.LastModifiedDate.Value != _originalData.LastModifiedDate.Value ||
					entityData.LastModifiedDate == null ^
					_originalData.LastModifiedDate == null;
			return result;
        }
		#endregion

		#region GetOriginalEntity Method
		public CalendarData GetOriginalEntity()
		{
			// The rebuilt entity comes from the factory, so it has CalendarDataId 0 and the Added
			// state. Without a snapshot, a copy of the current values is returned instead.
			if ( _originalData != null )
			{
				return CreateCalendarData
				(
					_originalData.CalendarId, 
					_originalData.DayOrException, 
					_originalData.Hours, 
					_originalData.DateFrom,
					_originalData.DateTo,
					_originalData.LastModifiedDate
				);
			}
			else
				return this.Clone() as CalendarData;
		}
		#endregion	

		#region IEntityIdKey Members
		/// <summary>
		/// Gets or sets the primary key for this <see cref="CalendarData"/> instance.
		/// </summary>
		/// <value>The primary key for this <see cref="CalendarData"/> instance.</value>
		[XmlIgnore]
		public virtual CalendarDataKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new CalendarDataKey(this);
				}
				
				return _entityId; 
			}
			set
			{
				if ( value != null )
				{
					// The key is pointed at this entity before it is stored.
					value.Entity = this;
				}

				_entityId = value; 
			}
		}
		#endregion

		#region Comparison overrides
		
		public override bool Equals(object Object1)
		{
			// DBNull counts as not equal.
			if ( Object1 == null || Object1 == DBNull.Value )
				return false;
			else if ( Object1 is CalendarDataBase )
			{
				CalendarDataBase protoType = ((CalendarDataBase) Object1);
				CalendarDataBase sourceObject = this as CalendarDataBase;
				return (CalendarDataBase.ValueEquals(sourceObject, protoType));
			}
				return false;
		}

		public override int GetHashCode()
		{
			// All seven fields are combined with XOR, and null dates hash as an empty string.
			// Entities that pass ValueEquals therefore get equal hashes.
			return this.CalendarDataId.GetHashCode() ^ this.CalendarId.GetHashCode() ^ this.DayOrException.GetHashCode() ^ this.Hours.GetHashCode() ^ (DateFrom==null?string.Empty:DateFrom.ToString()).GetHashCode() ^ (DateTo==null?string.Empty:DateTo.ToString()).GetHashCode() ^ (LastModifiedDate==null?string.Empty:LastModifiedDate.ToString()).GetHashCode();
		}

		public virtual bool Equals(CalendarDataBase toObject)
		{
			if ( toObject == null )
				return false;
			
			CalendarDataBase sourceObject = this as CalendarDataBase;
			
			return (CalendarDataBase.ValueEquals(sourceObject, toObject));
		}

		///<summary>
		/// Compares the specified objects. Returns true if all property values are the same, 
		/// otherwise it returns false.
		/// </summary>
		/// <param name="Object1">The object to compare to Object2.</param>
		/// <param name="Object2">The object to compare to Object1.</param>
		/// <returns>
		/// <c>true</c> if the specified objects are equal otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(CalendarDataBase Object1, CalendarDataBase Object2)
		{
			// Two nulls are equal, and exactly one null is not.
			if ( Object1 == null && Object2 == null )
				return true;
			else if ( ( Object1 == null && Object2 != null ) || ( Object1 != null && Object2 == null ) )
				return false;
			
			bool equal = true;
			
			if ( Object1.CalendarDataId != Object2.CalendarDataId )
			{
				equal = false;
			}

			if ( Object1.CalendarId != Object2.CalendarId )
			{
				equal = false;
			}

			if ( Object1.DayOrException != Object2.DayOrException )
			{
				equal = false;
			}

			if ( Object1.Hours != Object2.Hours )
			{
				equal = false;
			}

			// The nullable dates follow the same rule as IsPropertyChanged. Both set and
			// different, or exactly one null, means not equal.
			if( Object1.DateFrom != null && Object2.DateFrom != null )
			{
				if( Object1.DateFrom.Value != Object2.DateFrom.Value )
				{
					equal = false;
				}
			}
			else if( Object1.DateFrom == null ^ Object2.DateFrom == null )
			{
				equal = false;
			}

			if( Object1.DateTo != null && Object2.DateTo != null )
			{
				if( Object1.DateTo.Value != Object2.DateTo.Value )
				{
					equal = false;
				}
			}
			else if( Object1.DateTo == null ^ Object2.DateTo == null )
			{
				equal = false;
			}

			if( Object1.LastModifiedDate != null && Object2.LastModifiedDate != null )
			{
				if( Object1.LastModifiedDate.Value != Object2.LastModifiedDate.Value )
				{
					equal = false;
				}
			}
			else if( Object1.LastModifiedDate == null ^ Object2.LastModifiedDate == null )
			{
				equal = false;
			}

			return equal;
		}
		
		#endregion
		
		
		#region IComponent Members

		/// <summary>
		/// Getter/Setter which represents the System.ComponentModel.ISite which is inherited from IComponent.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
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

		#endregion

		#region IDisposable Members
		[NonSerialized]
		private EventHandler onDisposed;
		/// <summary>
		/// Event which is inherited from IDisposable Interface.
		/// </summary>
		public event EventHandler Disposed
		{
			add { onDisposed += value; }
			remove { onDisposed -= value; }
		}

		/// <summary>
		/// This method is used to release all the resources and clears all event handler which are attached to this object.
		/// </summary>
		public virtual void Dispose() // Implements IDisposable's Dispose method.
		{
			// The object user should call this method
			// when they finished with the object.
			parentCollection = null;
			// The parent link is cleared before the Disposed handlers run.
			Dispose(true);
		
			// Call GC.SupressFinalize to take this object off
			// the finalization queue and prevent finalization code 
			// for this object from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// This method is used to release all the resources and clears all the event handler which are attached to this object.
		/// </summary>
		protected virtual void Dispose(bool disposing) // Dispose(bool disposing) executes in two distinct scenarios.
		{
			// If disposing equals true, the method has been called directly
			// or indirectly by a user's code. Managed and unmanaged resources
			// can be disposed.
			if (disposing)
			{
				// Dispose all event handle
				if ( onDisposed != null )
				onDisposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		
		#region Entity Tracking

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if ( entityTrackingKey == null )
				{
					// For example, id 42 gives "CalendarData|42".
					entityTrackingKey = new System.Text.StringBuilder("CalendarData")
						.Append("|").Append( this.CalendarDataId.ToString() ).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be cleared this way.
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion


		#region System.Object Method Overrides

			/// <summary>
			/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
			/// </summary>
		public override string ToString()
		{
			 // {8} is the runtime type name and {7} is a newline. Each field appears on its own
			 // line after "- ", and a null date shows as empty.
			 return string.Format(CultureInfo.InvariantCulture, @"{8}{7}- CalendarDataId: {0}{7}- CalendarId: {1}{7}- DayOrException: {2}{7}- Hours: {3}{7}- DateFrom: {4}{7}- DateTo: {5}{7}- LastModifiedDate: {6}{7}", CalendarDataId, CalendarId, DayOrException, Hours, (DateFrom == null)?string.Empty:DateFrom.ToString(), (DateTo == null)?string.Empty:DateTo.ToString(), (LastModifiedDate == null)?string.Empty:LastModifiedDate.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion

		#region OnPropertyChanged Methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The value of the <see cref="CalendarDataColumn"/> to sent to the Event.</param>
		public virtual void OnColumnChanging(CalendarDataColumn column)
		{
			// The event is raised with a null value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The value of the <see cref="CalendarDataColumn"/> to sent to the Event.</param>
		public virtual void OnColumnChanged(CalendarDataColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The value of the <see cref="CalendarDataColumn"/> to sent to the Event.</param>
		/// <param name="value">The value to send to the <see cref="ColumnChanging"/> event.</param>
		public virtual void OnColumnChanging(CalendarDataColumn column, object value)
		{
			// When changed entities are not tracked, an entity that is tracked and not Added is
			// dropped from the EntityManager on change. This happens even while events are
			// suppressed.
			if( IsEntityTracked && this.EntityState != EntityState.Added && EntityManager.TrackChangedEntities != true )
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			if(this.SuppressEntityEvents)
				return;
			
			CalendarDataEventHandler handler = onColumnChanging;
			if ( handler != null )
			{
				handler(this, new CalendarDataEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The value of the <see cref="CalendarDataColumn"/> to sent to the Event.</param>
		/// <param name="value">The value to send to the <see cref="ColumnChanged"/> event.</param>
		public virtual void OnColumnChanged(CalendarDataColumn column, object value)
		{
			if(this.SuppressEntityEvents)
				return;

			CalendarDataEventHandler handler = onColumnChanged;
			if ( handler != null )
			{
				handler(this, new CalendarDataEventArgs(column, value));
			}
			
			// The parent list is notified only after the ColumnChanged handlers have run.
			EntityChanged();
		}
		#endregion
		
		/// <summary>
		/// Contains the columns' data values.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class Key : System.ICloneable, ICloneableEx
		{
			
			public int CalendarDataId;
			public int CalendarId;
			public byte DayOrException;
			public byte Hours;
			public System.Nullable<System.DateTime> DateFrom = null;
			public System.Nullable<System.DateTime> DateTo = null;
			public System.Nullable<System.DateTime> LastModifiedDate = null;
			private Calendar _calendarIdSource;
			/// <summary>
			/// A new Key starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region "Source Object Properties"
			/// <summary>
			/// Gets or sets the CalendarIdSource.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Calendar CalendarIdSource
			{
				get { return _calendarIdSource; }
				set { _calendarIdSource = value; }
			}
			#endregion
			
			#region Source Columns
		
			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

		}
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
	}
	
	
}
