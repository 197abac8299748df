using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	///<summary>
	/// An base class object representation of the 'CalendarDate' table. <br/><br/>
	///	
	/// This class is now defunct. Please use/extend the CalendarDate class instead.
	///</summary>
	[DataObject,
	CLSCompliant(true),
	Serializable]
	public abstract class CalendarDateBase : EntityBase, IEntityId<EvlaVio.Entities.CalendarDateKey>, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, EvlaVio.Entities.ICalendarDate, EvlaVio.Entities.ICloneableEx, EvlaVio.Entities.IEntity
	{
		#region EntityData class
		/// <summary>
		/// Holds all column values plus the entity state, so BeginEdit, CancelEdit and
		/// AcceptChanges can snapshot and swap the whole record in one assignment.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		protected internal class EntityData: ICloneable, ICloneableEx
		{			
			#region Data Properties
			/// <summary>Date.</summary>
			public System.DateTime Date;			
			/// <summary>OriginalDate.</summary>
			public System.DateTime OriginalDate;			
			/// <summary>DayOfYear.</summary>
			public System.Int32 DayOfYear;			
			/// <summary>WeekDay.</summary>
			public System.Int32 WeekDay;			
			/// <summary>Year.</summary>
			public System.Int32 Year;			
			/// <summary>Week.</summary>
			public System.Int32 Week;			
			#endregion
			
			#region Tracking Properties

			/// <summary>
			/// New records start as Added until loaded or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Represents the current
			/// state of the Entity instance with regards to
			/// the data source.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			
			#region CLONING
			/// <summary>
			/// Makes a deep copy of this instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				// Every field is a value type, so a memberwise copy is already independent of the
				// source.
				CalendarDateBase.EntityData copy = new CalendarDateBase.EntityData();

				copy.Date = this.Date;
				copy.OriginalDate = this.OriginalDate;
				copy.DayOfYear = this.DayOfYear;
				copy.WeekDay = this.WeekDay;
				copy.Year = this.Year;
				copy.Week = this.Week;
				copy.EntityState = this.EntityState;
				return copy;
 			}
			
			/// <summary>
			/// Makes a deep copy of this instance.
			/// </summary>
			/// <param name="existingCopies">
			/// Used to maintain a list of existing copies in the case of
			/// complex, unbalanced hierarchical structures (recursion comes in handy).
			/// </param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// Prevent cyclic model issues.
				if (existingCopies == null)
				{
					// existingCopies is not otherwise used here; nothing in this type can form a
					// cycle.
					existingCopies = new Hashtable();
				}
				
				CalendarDateBase.EntityData copy = new CalendarDateBase.EntityData();

				copy.Date = this.Date;
				copy.OriginalDate = this.OriginalDate;
				copy.DayOfYear = this.DayOfYear;
				copy.WeekDay = this.WeekDay;
				copy.Year = this.Year;
				copy.Week = this.Week;
				copy.EntityState = this.EntityState;
				return copy;
 			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#region Variable Declarations
		/// <summary>
		/// Data for this instance.
		/// </summary>
		private CalendarDateBase.EntityData entityData;
		
		/// <summary>
		/// Used to keep track of the original object created
		/// so we can do updates, etc.
		/// </summary>
		private CalendarDateBase.EntityData _originalData;
		
		/// <summary>
		/// Used to currently used to implement transactions.
		/// Essentially keeps a copy of the data around when
		/// BeginEdit is called (and the inTxn flag is set to true).
		/// Then, if a), <see cref="EndEditing"/> is called the
		/// <see cref="backupData"/> variable is reset and 
		/// the <see cref="EntityBase.IsDirty"/> flag is managed, or
		/// b) <see cref="CancelEditing"/> is called in which case the
		/// <see cref="backupData"/> data is restored to the current
		/// object.
		/// </summary>
		private CalendarDateBase.EntityData backupData; 		
		/// <summary>
		/// Cached once on first read from Date; later Date changes do not refresh it.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parentCollection.
		/// </summary>
		[NonSerialized]
		private TList<CalendarDate> parentCollection;
			
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, nested BeginEdit calls keep
		/// the first snapshot.
		/// </summary>
		private bool inTxn = false;

		private ISite _site;
	
		#region Events Code	
		/// <summary>
		/// Handlers are not serialized, so subscribers are lost when an entity is copied through
		/// serialization.
		/// </summary>
		[field: NonSerializedAttribute()]
		private CalendarDateEventHandler onColumnChanging;		
		[field: NonSerializedAttribute()]
		private CalendarDateEventHandler onColumnChanged;
		#endregion "Events Code"
		#endregion		
		
		#region Constructors	
		///<summary>
		/// Creates a new <c ref="CalendarDateBase"/> instance.
		///</summary>
		public CalendarDateBase()
		{
			entityData = new CalendarDateBase.EntityData();
			backupData = null;
		}			

		///<summary>
		/// Creates a new <c ref="CalendarDateBase"/> instance.
		///</summary>
		///<param name="_date"></param>
		///<param name="_dayOfYear"></param>
		///<param name="_weekDay"></param>
		///<param name="_year"></param>
		///<param name="_week"></param>
		public CalendarDateBase(System.DateTime _date, System.Int32 _dayOfYear, System.Int32 _weekDay, System.Int32 _year, System.Int32 _week)
		{
			this.entityData = new CalendarDateBase.EntityData();
			this.backupData = null;	

			this.Date = _date;
			this.DayOfYear = _dayOfYear;
			this.WeekDay = _weekDay;
			this.Year = _year;
			this.Week = _week;
		}
		#endregion

		#region Events for Column-based changes
		///<summary>
		/// Occurs before a change is made to a <c ref="CalendarDate"/>'s properties.
		///</summary>
		public event CalendarDateEventHandler ColumnChanging
		{
			add
			{
				// Lock-free add: retries Delegate.Combine until no other thread replaced the list
				// in between, so concurrent subscribes are not lost.
				CalendarDateEventHandler handler = onColumnChanging;
				CalendarDateEventHandler prev;
				do {
					prev = handler;
					CalendarDateEventHandler newHandler = (CalendarDateEventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanging, newHandler, prev);
				} while ((object)handler != (object)prev);
			}
			remove
			{
				// Same compare-and-swap loop for removal, so a concurrent add is not overwritten.
				CalendarDateEventHandler handler = onColumnChanging;
				CalendarDateEventHandler prev;
				do {
					prev = handler;
					CalendarDateEventHandler newHandler = (CalendarDateEventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanging, newHandler, prev);
				} while ((object)handler != (object)prev);
			}
		}
		
		///<summary>
		/// Occurs after a change is made to a <c ref="CalendarDate"/>'s properties.
		///</summary>
		public event CalendarDateEventHandler ColumnChanged
		{
			add
			{
				CalendarDateEventHandler handler = onColumnChanged;
				CalendarDateEventHandler prev;
				do {
					prev = handler;
					CalendarDateEventHandler newHandler = (CalendarDateEventHandler)Delegate.Combine(prev, value);
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanged, newHandler, prev);
				} while ((object)handler != (object)prev);
				
			}
			remove
			{
				CalendarDateEventHandler handler = onColumnChanged;
				CalendarDateEventHandler prev;
				do {
					prev = handler;
					CalendarDateEventHandler newHandler = (CalendarDateEventHandler)Delegate.Remove(prev, value);
					handler = System.Threading.Interlocked.CompareExchange(ref onColumnChanged, newHandler, prev);
				} while ((object)handler != (object)prev);
				
			}
		}
		#endregion
		
		#region Static Methods
		///<summary>
		/// Creates a new instance building an EntityKey from the primary keys.
		///</summary>
		///<param name="_date"></param>
		///<param name="_dayOfYear"></param>
		///<param name="_weekDay"></param>
		///<param name="_year"></param>
		///<param name="_week"></param>
		///<returns>A <see cref="CalendarDate"/> class..</returns>
		public static EvlaVio.Entities.CalendarDate CreateCalendarDate(System.DateTime _date, System.Int32 _dayOfYear, System.Int32 _weekDay, System.Int32 _year, System.Int32 _week)
		{
			EvlaVio.Entities.CalendarDate newEntity = new EvlaVio.Entities.CalendarDate();
			
			newEntity.Date = _date;
			newEntity.DayOfYear = _dayOfYear;
			newEntity.WeekDay = _weekDay;
			newEntity.Year = _year;
			newEntity.Week = _week;
			
			return newEntity;
		}

		#endregion "Static Methods"
		
		#region Data Properties

		#region Date


		///<summary>
		/// This Property represents data from the 'Date' table.
		///</summary>
		///<remarks>
		///<c>Date</c> is of type <c>System.DateTime</c>
		///</remarks>
		[Description(@""),
		DataObjectField(true, false, false),
		Bindable(true)]
		public virtual System.DateTime Date
		{
			get
			{
				return entityData.Date;
			}

			set
			{
				// Equal values return early, so no events fire and EntityState stays as it was.
				if (entityData.Date == value )
				{
					return;
				}
				
				// The value passed is the old date, before assignment.
				OnColumnChanging(EvlaVio.Entities.CalendarDateColumn.Date, entityData.Date);
				entityData.Date = value;
				// Update key property(s).
				EntityId.Date = value;
 				
 				// Added stays Added; only Unchanged becomes Changed.
 				if (this.EntityState == EntityState.Unchanged )
 				{ 					this.EntityState = EntityState.Changed;
 				}
				// Changed and PropertyChanged fire after the state update, so handlers see the new
				// EntityState.
				OnColumnChanged(EvlaVio.Entities.CalendarDateColumn.Date, entityData.Date);
				OnPropertyChanged("Date");
			}
		}
		
		///<summary>
		/// This Property represents original values of data from the 'Date' table.
		///</summary>
		///<remarks>
		///<c>Date</c> is of type <c>System.DateTime</c>
		///</remarks>
		[Browsable(false)]
		public virtual System.DateTime OriginalDate
		{
			get
			{
				return entityData.OriginalDate;
			}
			set
			{
				entityData.OriginalDate = value;
			}
		}
		#endregion
		#region DayOfYear


		///<summary>
		/// This Property represents data from the 'DayOfYear' table.
		///</summary>
		///<remarks>
		///<c>DayOfYear</c> is of type <c>System.Int32</c>
		///</remarks>
		[Description(@""),
		DataObjectField(false, false, false),
		Bindable(true)]
		public virtual System.Int32 DayOfYear
		{
			get
			{
				return entityData.DayOfYear;
			}

			set
			{
				if (entityData.DayOfYear == value )
				{
					return;
				}
				
				// The event carries the previous DayOfYear.
				OnColumnChanging(EvlaVio.Entities.CalendarDateColumn.DayOfYear, entityData.DayOfYear);
				entityData.DayOfYear = value;
 				
 				// Only Unchanged moves to Changed; Added and other states are kept.
 				if (this.EntityState == EntityState.Unchanged )
 				{ 					this.EntityState = EntityState.Changed;
 				}
				OnColumnChanged(EvlaVio.Entities.CalendarDateColumn.DayOfYear, entityData.DayOfYear);
				OnPropertyChanged("DayOfYear");
			}
		}
		
		#endregion
		#region WeekDay


		///<summary>
		/// This Property represents data from the 'WeekDay' table.
		///</summary>
		///<remarks>
		///<c>WeekDay</c> is of type <c>System.Int32</c>
		///</remarks>
		[Description(@""),
		DataObjectField(false, false, false),
		Bindable(true)]
		public virtual System.Int32 WeekDay
		{
			get
			{
				return entityData.WeekDay;
			}

			set
			{
				if (entityData.WeekDay == value )
				{
					return;
				}
				
				// The event carries the previous WeekDay.
				OnColumnChanging(EvlaVio.Entities.CalendarDateColumn.WeekDay, entityData.WeekDay);
				entityData.WeekDay = value;
 				
 				if (this.EntityState == EntityState.Unchanged )
 				{ 					this.EntityState = EntityState.Changed;
 				}
				OnColumnChanged(EvlaVio.Entities.CalendarDateColumn.WeekDay, entityData.WeekDay);
				OnPropertyChanged("WeekDay");
			}
		}
		
		#endregion
		#region Year


		///<summary>
		/// This Property represents data from the 'Year' table.
		///</summary>
		///<remarks>
		///<c>Year</c> is of type <c>System.Int32</c>
		///</remarks>
		[Description(@""),
		DataObjectField(false, false, false),
		Bindable(true)]
		public virtual System.Int32 Year
		{
			get
			{
				return entityData.Year;
			}

			set
			{
				if (entityData.Year == value )
				{
					return;
				}
				
				// The event carries the previous Year.
				OnColumnChanging(EvlaVio.Entities.CalendarDateColumn.Year, entityData.Year);
				entityData.Year = value;
 				
 				if (this.EntityState == EntityState.Unchanged )
 				{ 					this.EntityState = EntityState.Changed;
 				}
				OnColumnChanged(EvlaVio.Entities.CalendarDateColumn.Year, entityData.Year);
				OnPropertyChanged("Year");
			}
		}
		
		#endregion
		#region Week


		///<summary>
		/// This Property represents data from the 'Week' table.
		///</summary>
		///<remarks>
		///<c>Week</c> is of type <c>System.Int32</c>
		///</remarks>
		[Description(@""),
		DataObjectField(false, false, false),
		Bindable(true)]
		public virtual System.Int32 Week
		{
			get
			{
				return entityData.Week;
			}

			set
			{
				if (entityData.Week == value )
				{
					return;
				}
				
				// The event carries the previous Week.
				OnColumnChanging(EvlaVio.Entities.CalendarDateColumn.Week, entityData.Week);
				entityData.Week = value;
 				
 				if (this.EntityState == EntityState.Unchanged )
 				{ 					this.EntityState = EntityState.Changed;
 				}
				OnColumnChanged(EvlaVio.Entities.CalendarDateColumn.Week, entityData.Week);
				OnPropertyChanged("Week");
			}
		}
		
		#endregion
		#endregion

		#region Validation
		
		/// <summary>
		/// Adds the validation rules for this entity (none are defined).
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		#endregion
		
		#region Properties		
			
		[XmlIgnore, Browsable(false)]
		public override string TableName 
		{		
			get
			{
				return "CalendarDate";
			}
		}

		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Column order here is Date, DayOfYear, WeekDay, Year, Week; a new array is
				// returned on every read.
				string[] strings =  new string[5];
				strings[0] = "Date";
				strings[1] = "DayOfYear";
				strings[2] = "WeekDay";
				strings[3] = "Year";
				strings[4] = "Week";
				return strings;
			}
		}
		#endregion "Properties"				
		
		#region Events
		///<summary>
		/// Fires when <see cref="IEditableObject.CancelEdit"/> is called.
		///</summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion "Events"

		#region OnQueueEvent
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event when <see cref="IEditableObject.CancelEdit"/>
		/// is called.
		/// </summary>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event too, as with the column events.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(null != handler)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject members
		
		///<summary>
		/// Used to store the entity state before any edits are made to the 
		/// instance.  This is used to enable/disable editing features
		/// (transactional behavior through data binding only).
		///</summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshot taken once; a later BeginEdit inside the same transaction keeps the
				// original copy.
				this.backupData = this.entityData.Clone() as CalendarDateBase.EntityData;
				inTxn = true;
			}
		}
		
		///<summary>
		/// Used when <see cref="IEditableObject.BeginEdit"/> has been called and the
		/// user decides to 'undo' the changes and return the entity to it's
		/// previous state.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot replaces entityData wholesale, undoing every field and the
				// EntityState together.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// if we are currently in the process of adding a new
				// record to the collection (see CalendarDateCollection)
				// we need to remove the object from the collection. Also,
				// reset the 'bindingIsNew' flag so we don't enter this block again.
				if (bindingIsNew && this.parentCollection != null)
				{
					parentCollection.Remove((EvlaVio.Entities.CalendarDate) this);
				}
			}
		}
		
		///<summary>
		/// Used to end data binding state and finalize any 'transacted'
		/// changes made since <see cref="IEditableObject.BeginEdit"/> was called.
		///</summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// Only a dirty entity changes state; a binding-new row becomes Added, otherwise
				// Unchanged becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
						this.EntityState = EntityState.Added;
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}				
				// Cleared even when not dirty, so a later CancelEdit no longer removes the row
				// from its list.
				bindingIsNew = false;				
				inTxn = false;
			}
		}
		#endregion

	
		#region Parent Property

		/// <summary>
		/// This EntityBase's parent collection.
		/// </summary>
		/// <value>A <see cref="TList{CalendarDate}"/> instance.</value>
		[BrowsableAttribute(false)]
		[XmlIgnoreAttribute()]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The 'as' cast stores null for any value that is not a TList of CalendarDate.
			set { this.parentCollection = value as TList<CalendarDate>; }
		}
				
		#endregion
		#region Helper Methods

		private void CheckForOrphan()
		{
			// No list notification during suppressed events or an open edit transaction; EndEdit
			// does not send one afterwards.
			if(SuppressEntityEvents || inTxn) return;
			if (parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as CalendarDate); 
			}
		}
		#endregion "Methods"

		#region ICloneable members
		/// <summary>
		/// Implementation of the ICloneable interface
		/// </summary>
		protected virtual CalendarDate Copy(IDictionary existingCopies)
		{
			// Prevent cyclic graph shape issues.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			CalendarDate copy = new CalendarDate();
			// Registered before the fields are copied; Add throws if this instance is already in
			// the map.
			existingCopies.Add(this, copy);
			// Events are silenced while filling the copy so no handlers or list notifications run.
			copy.SuppressEntityEvents = true;
			copy.Date = this.Date;
			copy.OriginalDate = this.OriginalDate;
			copy.DayOfYear = this.DayOfYear;
			copy.WeekDay = this.WeekDay;
			copy.Year = this.Year;
			copy.Week = this.Week;
			// State is copied last because the setters above can turn Unchanged into Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy; 
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="CalendarDate"/> object.</returns>
		public virtual CalendarDate Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies"></param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies); 
		}

		/// <summary>
		/// Returns a Copy of an object -- implement the ICloneable in 
		/// referenced objects 
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(null == x)
			{
				return null;
			}
			if ((x is ICloneable))
			{
				return ((ICloneable)x).Clone(); 
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
		}

		/// <summary>
		/// Returns a Copy of an object -- implement the ICloneable in 
		/// referenced objects 
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(null == x)
			{
				return null;
			}
			// ICloneableEx takes precedence so the shared copy map is passed down.
			if ((x is ICloneableEx))
			{
				return ((ICloneableEx)x).Clone(existingCopies); 
			}
			if ((x is ICloneable))
			{
				return ((ICloneable)x).Clone(); 
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
		}
		
 		
 		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns></returns>
		public virtual CalendarDate DeepCopy()
		{
			return EntityHelper.Clone<CalendarDate>(this as CalendarDate);
		}
 		#endregion

		#region IBindingList support and miscellaneous
		///<summary>
		/// Cancels all changes made to the existing entity.
		///</summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			// Without an AcceptChanges snapshot, entityData keeps its current values.
			if (_originalData != null)
			{
				// A clone is restored so later edits do not alter the saved original.
				entityData = this._originalData.Clone() as CalendarDateBase.EntityData;
			}		
		}
		
		///<summary>
		/// Removes the EntityTrackingKey from the backend so it is
		/// forced to get a new copy of the data. Used in conjunction
		/// with the EntityBase.EntityState = EntityState.Changed.
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;			
			// Snapshot after accepting; IsPropertyChanged and HasDataChanged compare against it.
			_originalData = entityData.Clone() as CalendarDateBase.EntityData;
		}

        
        /// <summary>
        /// Checks if the specified columns value has changed from the original.
        /// </summary>
        /// <param name="column">The column to check.</param>
        /// <returns>true if the value has changed from the original, false if it is the same.</returns>
		public bool IsPropertyChanged(CalendarDateColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case EvlaVio.Entities.CalendarDateColumn.Date:
					// _originalData is null until AcceptChanges runs, and nothing is reported changed
					// until then.
					return (entityData.Date != _originalData.Date);
				case EvlaVio.Entities.CalendarDateColumn.DayOfYear:
					return (entityData.DayOfYear != _originalData.DayOfYear);
				case EvlaVio.Entities.CalendarDateColumn.WeekDay:
					return (entityData.WeekDay != _originalData.WeekDay);
				case EvlaVio.Entities.CalendarDateColumn.Year:
					return (entityData.Year != _originalData.Year);
				case EvlaVio.Entities.CalendarDateColumn.Week:
					return (entityData.Week != _originalData.Week);
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines if the underlying data for the object is 'dirty' or has been
		/// changed in some manner.
		///</summary>
		///<returns>if values have changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			// Likewise, nothing has changed before the first AcceptChanges.
			retVal = retVal || (entityData.Date != _originalData.Date);
			retVal = retVal || (entityData.DayOfYear != _originalData.DayOfYear);
			retVal = retVal || (entityData.WeekDay != _originalData.WeekDay);
			retVal = retVal || (entityData.Year != _originalData.Year);
			retVal = retVal || (entityData.Week != _originalData.Week);
			return retVal;
		}

		///<summary>
		/// Gets the original entity.
		///</summary>
		///<remarks>If data is underlying <c>_originalData</c> is <b>null</b>, then
		///a new copy is made of the underlying data. This new copy cast as the strongly
		///typed instance.</remarks>
		///<returns>The <see cref="CalendarDate"/> with the original values prior to modifications.</returns>
		public EvlaVio.Entities.CalendarDate GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// Built through CreateCalendarDate, so the result starts in the Added state
				// regardless of the original's state.
				return EvlaVio.Entities.CalendarDateBase.CreateCalendarDate(_originalData.Date, _originalData.DayOfYear, _originalData.WeekDay, _originalData.Year, _originalData.Week);
			}
			return (CalendarDate)this.Clone();
		}
		#endregion
		
		#region IComparable members
		/// <summary>
		/// Compares this instance to another object by the primary key, <c>Date</c>.
		/// </summary>
		/// <returns>
		/// A value indicating the relative order of the compared objects.
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			CalendarDateBase other = obj as CalendarDateBase;
			if (other == null)
			{
				// Any non-CalendarDateBase, including null, sorts before this instance.
				return 1;
			}
			// Ordering uses Date only, while Equals compares all five columns.
			return this.Date.CompareTo(other.Date);
		}
		#endregion
		
		#region Value Equality Methods
		///<summary>
		/// Determines whether the specified <c ref="System.Object"/> is equal to the current <c ref="System.Object"/>.
		///</summary>
		///<param name="Object1"></param>
		///<returns>
		/// <c>true</c> if the specified <c ref="System.Object"/> is equal to the 
		/// current <c ref="System.Object"/>; otherwise, <c>false</c>.
		///</returns>
		public override bool Equals(object Object1)
		{
            // DBNull counts as not equal rather than raising an error.
            if(Object1 == null || Object1 == DBNull.Value) return false;
			if(!(Object1 is CalendarDateBase)) return false;
			return ValueEquals(this, (CalendarDateBase) Object1);
		}
		
		/// <summary>
		/// Returns a hash code for this entity, based on the underlying primary key(s) values.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of all five columns, matching the fields ValueEquals compares.
			return this.Date.GetHashCode() ^ this.DayOfYear.GetHashCode() ^ this.WeekDay.GetHashCode() ^ this.Year.GetHashCode() ^ this.Week.GetHashCode();
		}
		#endregion
		#region Value Equality Helper Methods
		/// <summary>
		/// Determines whether the specified <c ref="System.Object"/> is equal to the current <c ref="System.Object"/>.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>
		/// <c>true</c> if the specified <c ref="System.Object"/> is equal to the 
		/// current <c ref="System.Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(EvlaVio.Entities.CalendarDateBase toObject)
		{
			if (toObject == null)
			{
				return false; 
			}
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if the two objects are 'value' equal to one another. This means that
		/// the underlying data is checked (the objects values), NOT the instance object
		/// references. To test this, all property column values are checked against each other.
		/// </summary>
		public static bool ValueEquals(EvlaVio.Entities.CalendarDateBase Object1, EvlaVio.Entities.CalendarDateBase Object2)
		{
			// Both are null
			if (Object1 == null && Object2 == null) return true;
			// One or the other is null, but not both
			if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			if (Object1.Date != Object2.Date) equal = false;
			if (Object1.DayOfYear != Object2.DayOfYear) equal = false;
			if (Object1.WeekDay != Object2.WeekDay) equal = false;
			if (Object1.Year != Object2.Year) equal = false;
			if (Object1.Week != Object2.Week) equal = false;
			
			return equal;
		}
		#endregion
		
		#region IComponent Implementation
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value>The site of the <see cref="CalendarDate"/>.</value>
		[SoapIgnore, XmlIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Adds an event handler listener for this instances <see cref="E:System.ComponentModel.IComponent.Disposed"/> event.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes of resources used by this class instance.
		/// </summary>
		public virtual void Dispose()
		{
			// Detached from the list before Disposed fires.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);			
		}

		/// <summary>
		/// Disposes of resource used by this class instance.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(null != Disposed)
				{
					Disposed(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region EntityProperties

		/// <summary>
		/// Gets or sets the key identifying the current <see cref="CalendarDate"/>.
		/// </summary>
		/// <value>The <see cref="CalendarDateKey"/> that is the <see cref="EntityBase.EntityId"/>
		/// of the current <c>CalendarDate</c>.</value>
		[XmlIgnore]
		public virtual EvlaVio.Entities.CalendarDateKey EntityId
		{
			get
			{
				// The key is created lazily from the current Date.
				if (_entityId == null)
				{
					_entityId = new EvlaVio.Entities.CalendarDateKey(this);
				}
				return (EvlaVio.Entities.CalendarDateKey)_entityId;
			}
			set
			{
				if(value != null)
				{
					// Binding the key to this entity means key changes write through to Date.
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}

		private EvlaVio.Entities.CalendarDateKey _entityId;

		/// <summary>
		/// Represents the current
		/// state of the Entity instance with regards to
		/// the data source.
		/// </summary>
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("CalendarDate")
					.Append("|").Append( this.Date.ToString()).ToString();
				}
				return entityTrackingKey; 
			}
			set	
			{
				// Null is ignored, so the cached key cannot be reset this way.
				if(value != null)
				{
					entityTrackingKey = value;
				}
			}
		}
		#endregion
		#region StringBuilder/UniqueKeyValue

		/// <summary>
		/// Used to log current object data.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{

			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			
			return String.Format(culture, "{6}{5}- Date: {0}{5}- DayOfYear: {1}{5}- WeekDay: {2}{5}- Year: {3}{5}- Week: {4}{5}", 
								this.Date,
								this.DayOfYear, 
								this.WeekDay, 
								this.Year, 
								this.Week, 
								Environment.NewLine, GetType());
		}
		#endregion


	#region ColumnChanged and ColumnChanging Events
	/// <summary>
	/// Raises the OnColumnChanging event
	/// </summary>
	/// <param name="column">The <see cref="EvlaVio.Entities.CalendarDateColumn"/> enumeration value.</param>
	public virtual void OnColumnChanging( EvlaVio.Entities.CalendarDateColumn column )
	{
		OnColumnChanging(column, null);
	}
	
	/// <summary>
	/// Raises the OnColumnChanged event
	/// </summary>
	/// <param name="column">The <see cref="EvlaVio.Entities.CalendarDateColumn"/> enumeration value.</param>	
	public virtual void OnColumnChanged( EvlaVio.Entities.CalendarDateColumn column )
	{
		OnColumnChanged(column, null);
	}

	/// <summary>
	/// Raises the OnColumnChanging event
	/// </summary>
	/// <param name="column">The <see cref="EvlaVio.Entities.CalendarDateColumn"/> enumeration value.</param>
	/// <param name="value">The <see cref="System.Object"/> data set which is causing the event.</param>
	public virtual void OnColumnChanging( EvlaVio.Entities.CalendarDateColumn column, object value )
	{
		// Tracked, non-Added entities leave the EntityManager cache on the first edit unless
		// changed entities are tracked; this runs even when events are suppressed.
		if (IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
		{
			EntityManager.StopTracking(entityTrackingKey);
		}
		if (!SuppressEntityEvents)
		{
			EvlaVio.Entities.CalendarDateEventHandler handler = onColumnChanging; 
			if (handler != null)
			{
				handler(this, new EvlaVio.Entities.CalendarDateEventArgs(column, value));
			}
		}
	}
	
	/// <summary>
	/// Raises the OnColumnChanged event
	/// </summary>
	/// <param name="column">The <see cref="EvlaVio.Entities.CalendarDateColumn"/> enumeration value.</param>
	/// <param name="value">The <see cref="System.Object"/> data set which is causing the event.</param>
	public virtual void OnColumnChanged( EvlaVio.Entities.CalendarDateColumn column, object value )
	{
		if (!SuppressEntityEvents)
		{
			EvlaVio.Entities.CalendarDateEventHandler handler = onColumnChanged; 
			if (handler != null)
			{
				handler(this, new EvlaVio.Entities.CalendarDateEventArgs(column, value));
			}
			// The parent list is told of changes only after handlers run.
			CheckForOrphan();
		}
	}
	#endregion
	
	}
}
