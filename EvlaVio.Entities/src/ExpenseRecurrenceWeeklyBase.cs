#region Using Directives
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvlaVio.Entities;

#endregion

namespace EvlaVio.Entities
{
	#region ExpenseRecurrenceWeekly Base Class
	/// <summary>
	/// This is the Base class implementing IEntity, IEntityId, ICloneableEx, and IExpenseRecurrenceWeekly.
	/// </summary>
	[CLSCompliant(true)]
	[DataObject, Serializable]
	public abstract class ExpenseRecurrenceWeeklyBase : EntityBase, IEntityId<ExpenseRecurrenceWeeklyKey>, IEntity, ICloneableEx, IExpenseRecurrenceWeekly, System.ComponentModel.IEditableObject
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the live column values and the entity state; every property getter and setter
		/// reads and writes through this object.
		/// </summary>
		private ExpenseRecurrenceWeeklyEntityData entityData = new ExpenseRecurrenceWeeklyEntityData();
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges has run at least
		/// once, and IsPropertyChanged and HasDataChanged dereference it without a null check.
		/// </summary>
		private ExpenseRecurrenceWeeklyEntityData _originalData;
		
		/// <summary>
		/// Copy of entityData taken by BeginEdit. CancelEdit puts it back in place of entityData,
		/// and CancelEdit and EndEdit both clear it.
		/// </summary>
		private ExpenseRecurrenceWeeklyEntityData backupData = null;

		// Key document identifier
		private string entityTrackingKey = null;

		// Parent Collection Reference
		[NonSerialized]
		private TList<ExpenseRecurrenceWeekly> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, OnPropertyChanged
		/// skips notifying the parent collection, and repeated BeginEdit calls keep the first
		/// backup.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Event indicating that a property value is changing.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event ExpenseRecurrenceWeeklyEventHandler ColumnChanging;
		/// <summary>
		/// Event indicating that a property value has changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event ExpenseRecurrenceWeeklyEventHandler ColumnChanged;

		/// <summary>
		/// Raised by OnCancelAddNew unless SuppressEntityEvents is set.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[ field:NonSerialized ]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new ExpenseRecurrenceWeeklyBase instance.
		/// </summary>
		public ExpenseRecurrenceWeeklyBase()
		{
		}

		/// <summary>
		/// Creates a new ExpenseRecurrenceWeeklyBase instance with the given column values.
		/// </summary>
		public ExpenseRecurrenceWeeklyBase(int _weeklyRecurrence, bool _monday, bool _tuesday, bool _wednesday, bool _thursday, bool _friday, bool _saturday, bool _sunday)
		{
			// The assignments go through the property setters, so each value that differs from the
			// default raises the column events and updates the entity state.
			this.WeeklyRecurrence = _weeklyRecurrence;
			this.Monday = _monday;
			this.Tuesday = _tuesday;
			this.Wednesday = _wednesday;
			this.Thursday = _thursday;
			this.Friday = _friday;
			this.Saturday = _saturday;
			this.Sunday = _sunday;
		}

		#endregion Constructors
	
		#region Factory Methods
	
		/// <summary>
		/// Sets every column except WeeklyRecurrenceId, so the new instance keeps the default id of
		/// 0.
		/// </summary>
		public static ExpenseRecurrenceWeekly CreateExpenseRecurrenceWeekly(int _weeklyRecurrence, bool _monday, bool _tuesday, bool _wednesday, bool _thursday, bool _friday, bool _saturday, bool _sunday)
		{
			ExpenseRecurrenceWeekly newExpenseRecurrenceWeekly = new ExpenseRecurrenceWeekly();
			newExpenseRecurrenceWeekly.WeeklyRecurrence = _weeklyRecurrence;
			newExpenseRecurrenceWeekly.Monday = _monday;
			newExpenseRecurrenceWeekly.Tuesday = _tuesday;
			newExpenseRecurrenceWeekly.Wednesday = _wednesday;
			newExpenseRecurrenceWeekly.Thursday = _thursday;
			newExpenseRecurrenceWeekly.Friday = _friday;
			newExpenseRecurrenceWeekly.Saturday = _saturday;
			newExpenseRecurrenceWeekly.Sunday = _sunday;
			return newExpenseRecurrenceWeekly;
		}

		#endregion Factory Methods

		#region Properties

		#region WeeklyRecurrenceId

		/// <summary>
		///	The primary key.
		///	The WeeklyRecurrenceId column of the TB_0134_ExpenseRecurrenceWeekly table.
		/// </summary>
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes), Description(""), ReadOnly(false)]
		public virtual int WeeklyRecurrenceId
		{
			get
			{
				return entityData.WeeklyRecurrenceId;
			}
			set
			{
				if ( entityData.WeeklyRecurrenceId != value )
				{
					// The changing event receives the old value before it is overwritten, and the
					// changed event below receives the new one.
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.WeeklyRecurrenceId, entityData.WeeklyRecurrenceId);
					entityData.WeeklyRecurrenceId = value;
					// AUTO KeyProperty 
					EntityId.WeeklyRecurrenceId = value;

					// Only Unchanged moves to Changed. Added and other states are left alone, so a
					// new row is not demoted to an update.
					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.WeeklyRecurrenceId, entityData.WeeklyRecurrenceId);
					OnPropertyChanged("WeeklyRecurrenceId");
				}
			}
		}
		#endregion
		
		#region WeeklyRecurrence

		/// <summary>
		///	The WeeklyRecurrence column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null int
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual int WeeklyRecurrence
		{
			get
			{
				return entityData.WeeklyRecurrence;
			}
			set
			{
				// Assigning the current value is a no-op: no events fire and the state does not
				// change.
				if ( entityData.WeeklyRecurrence != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.WeeklyRecurrence, entityData.WeeklyRecurrence);
					entityData.WeeklyRecurrence = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.WeeklyRecurrence, entityData.WeeklyRecurrence);
					OnPropertyChanged("WeeklyRecurrence");
				}
			}
		}
		#endregion
		
		#region Monday

		/// <summary>
		///	The Monday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Monday
		{
			get
			{
				return entityData.Monday;
			}
			set
			{
				if ( entityData.Monday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Monday, entityData.Monday);
					entityData.Monday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Monday, entityData.Monday);
					OnPropertyChanged("Monday");
				}
			}
		}
		#endregion
		
		#region Tuesday

		/// <summary>
		///	The Tuesday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Tuesday
		{
			get
			{
				return entityData.Tuesday;
			}
			set
			{
				if ( entityData.Tuesday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Tuesday, entityData.Tuesday);
					entityData.Tuesday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Tuesday, entityData.Tuesday);
					OnPropertyChanged("Tuesday");
				}
			}
		}
		#endregion
		
		#region Wednesday

		/// <summary>
		///	The Wednesday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Wednesday
		{
			get
			{
				return entityData.Wednesday;
			}
			set
			{
				if ( entityData.Wednesday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Wednesday, entityData.Wednesday);
					entityData.Wednesday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Wednesday, entityData.Wednesday);
					OnPropertyChanged("Wednesday");
				}
			}
		}
		#endregion
		
		#region Thursday

		/// <summary>
		///	The Thursday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Thursday
		{
			get
			{
				return entityData.Thursday;
			}
			set
			{
				if ( entityData.Thursday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Thursday, entityData.Thursday);
					entityData.Thursday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Thursday, entityData.Thursday);
					OnPropertyChanged("Thursday");
				}
			}
		}
		#endregion
		
		#region Friday

		/// <summary>
		///	The Friday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Friday
		{
			get
			{
				return entityData.Friday;
			}
			set
			{
				if ( entityData.Friday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Friday, entityData.Friday);
					entityData.Friday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Friday, entityData.Friday);
					OnPropertyChanged("Friday");
				}
			}
		}
		#endregion
		
		#region Saturday

		/// <summary>
		///	The Saturday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Saturday
		{
			get
			{
				return entityData.Saturday;
			}
			set
			{
				if ( entityData.Saturday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Saturday, entityData.Saturday);
					entityData.Saturday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Saturday, entityData.Saturday);
					OnPropertyChanged("Saturday");
				}
			}
		}
		#endregion
		
		#region Sunday

		/// <summary>
		///	The Sunday column of the TB_0134_ExpenseRecurrenceWeekly table.
		///	not null bool
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes), Description("")]
		public virtual bool Sunday
		{
			get
			{
				return entityData.Sunday;
			}
			set
			{
				if ( entityData.Sunday != value )
				{
					OnColumnChanging(ExpenseRecurrenceWeeklyColumn.Sunday, entityData.Sunday);
					entityData.Sunday = value;

					if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(ExpenseRecurrenceWeeklyColumn.Sunday, entityData.Sunday);
					OnPropertyChanged("Sunday");
				}
			}
		}
		#endregion
		#endregion

		#region Validation
		/// <summary>
		/// Add validation rules that enforce data constraints for this instance.
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		
		#endregion

		#region Public Properties
		[XmlIgnore,Browsable(false)]
		public override string TableName
		{
			// Table name used by the entity base. It differs from the
			// TB_0134_ExpenseRecurrenceWeekly name given in the property comments.
			get { return "ExpenseRecurrenceWeekly"; }
		}
		
		[XmlIgnore,Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Column order matches the property order and the order used in ToString and the
				// copy methods.
				return new string[]
				{
					"WeeklyRecurrenceId", 
					"WeeklyRecurrence", 
					"Monday", 
					"Tuesday", 
					"Wednesday", 
					"Thursday", 
					"Friday", 
					"Saturday", 
					"Sunday"
				};
			}
		}
				
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				if ( CancelAddNew != null )
					CancelAddNew(this, EventArgs.Empty);
			}
		}

		#region BeginEdit/CancelEdit/EndEdit
		void IEditableObject.BeginEdit()
		{
			if ( !inTxn )
			{
				// Only the first BeginEdit takes a backup. Nested calls from data binding keep the
				// earlier snapshot.
				backupData = entityData.Clone() as ExpenseRecurrenceWeeklyEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Restores the values and the entity state exactly as they were at BeginEdit. No
				// column or property change events are raised for the rollback.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row that was added through binding and never committed is taken out of its
				// owning list when the edit is cancelled.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null )
					{
						this.parentCollection.Remove((ExpenseRecurrenceWeekly)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{	
			if ( inTxn )
			{
				backupData = null;
				if ( IsDirty )
				{
					if ( this.bindingIsNew )
					{
						// A committed row that was new to binding becomes Added, so it is inserted
						// rather than updated.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#endregion

		#region Source Properties
		[XmlIgnore, Browsable(false)]	
		public override object ParentCollection
		{		
			get	{return this.parentCollection;}
			// Anything other than a TList of this entity type is stored as null.
			set {this.parentCollection = value as TList<ExpenseRecurrenceWeekly>;}
		}
		#endregion	

		#region EntityBase Overrides

		/// <summary>
		/// Raises the PropertyChanged event if needed.
		/// </summary>
		private void OnPropertyChanged()
		{
			// Notifications are held back during a binding edit transaction and while events are
			// suppressed.
			if ( !SuppressEntityEvents && !inTxn ) 
			{	
				if ( this.parentCollection != null )
					this.parentCollection.EntityChanged(this as ExpenseRecurrenceWeekly);
			}
		}

		#endregion

		#region ICloneable Members

		protected virtual ExpenseRecurrenceWeekly Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a new copy graph. The entry for this instance is added
			// before the fields are copied, so a second Copy with the same dictionary throws on
			// the duplicate key.
			if (existingCopies == null)
						existingCopies = new Hashtable();		
	
			// Create a new copy of this object
			ExpenseRecurrenceWeekly _expenseRecurrenceWeekly = new ExpenseRecurrenceWeekly();
			// Copy from ExpenseRecurrenceWeeklyBase
			existingCopies.Add(this, _expenseRecurrenceWeekly);
			// Events stay off while the fields are copied, so the new instance does not notify
			// listeners or stop entity tracking.
			_expenseRecurrenceWeekly.SuppressEntityEvents = true;
			_expenseRecurrenceWeekly.WeeklyRecurrenceId = this.WeeklyRecurrenceId;
			_expenseRecurrenceWeekly.WeeklyRecurrence = this.WeeklyRecurrence;
			_expenseRecurrenceWeekly.Monday = this.Monday;
			_expenseRecurrenceWeekly.Tuesday = this.Tuesday;
			_expenseRecurrenceWeekly.Wednesday = this.Wednesday;
			_expenseRecurrenceWeekly.Thursday = this.Thursday;
			_expenseRecurrenceWeekly.Friday = this.Friday;
			_expenseRecurrenceWeekly.Saturday = this.Saturday;
			_expenseRecurrenceWeekly.Sunday = this.Sunday;
			// Copied last, because each setter above can move the state to Changed.
			_expenseRecurrenceWeekly.EntityState = this.EntityState;
			_expenseRecurrenceWeekly.SuppressEntityEvents = false;
			return _expenseRecurrenceWeekly;
		}
		
		public virtual ExpenseRecurrenceWeekly Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>Must call the more specific Copy() overload to prevent recursion.</remarks>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of references to objects already copied.  null is
		/// used for the initial call to indicate that no objects have been copied yet.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>Must call the more specific Copy() overload to prevent recursion.</remarks>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Invokes the object's IClonable.Clone method and returns a typed result.
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;	

			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			
			// Reached only when x is neither null nor cloneable.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;	

			// The dictionary-aware overload is preferred, so shared references in the graph are
			// copied only once.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
				
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Creates a deep copy of this instance by reflecting all child objects via their ICloneable implementation.
		/// </summary>
		/// <returns></returns>
		public virtual ExpenseRecurrenceWeekly DeepCopy()
		{
			return EntityHelper.Clone(this as ExpenseRecurrenceWeekly);
		}
		#endregion

		#region Changed Column Values Methods

		/// <summary>
		/// Rolls back any open binding edit first, then replaces the data with a clone of the
		/// snapshot from AcceptChanges. Without that snapshot, entityData keeps its current
		/// values.
		/// </summary>
		public override void CancelChanges()
		{
			// Implementation of Editable Object
			((IEditableObject)this).CancelEdit();

			// DATA

			// restore the original
			if ( _originalData != null )
				this.entityData = _originalData.Clone() as ExpenseRecurrenceWeeklyEntityData;
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Retain a copy of the original object
			_originalData = null;
			// Cloned rather than shared, so later edits to entityData do not change the baseline.
			_originalData = entityData.Clone() as ExpenseRecurrenceWeeklyEntityData;
		}
		
		#region IsPropertyChanged Method

		/// <summary>
		/// Returns true if the current value of the specified column is different
		/// from the Original value.
		/// </summary>
		public bool IsPropertyChanged(ExpenseRecurrenceWeeklyColumn column)
		{
			if (this._originalData == null)
				return false;
			// Before the first AcceptChanges _originalData is null and nothing has changed.
			// Columns not listed here report false.
			switch( column )
			{
				case ExpenseRecurrenceWeeklyColumn.WeeklyRecurrenceId:
					return entityData.WeeklyRecurrenceId != _originalData.WeeklyRecurrenceId;
				case ExpenseRecurrenceWeeklyColumn.WeeklyRecurrence:
					return entityData.WeeklyRecurrence != _originalData.WeeklyRecurrence;
				case ExpenseRecurrenceWeeklyColumn.Monday:
					return entityData.Monday != _originalData.Monday;
				case ExpenseRecurrenceWeeklyColumn.Tuesday:
					return entityData.Tuesday != _originalData.Tuesday;
				case ExpenseRecurrenceWeeklyColumn.Wednesday:
					return entityData.Wednesday != _originalData.Wednesday;
				case ExpenseRecurrenceWeeklyColumn.Thursday:
					return entityData.Thursday != _originalData.Thursday;
				case ExpenseRecurrenceWeeklyColumn.Friday:
					return entityData.Friday != _originalData.Friday;
				case ExpenseRecurrenceWeeklyColumn.Saturday:
					return entityData.Saturday != _originalData.Saturday;
				case ExpenseRecurrenceWeeklyColumn.Sunday:
					return entityData.Sunday != _originalData.Sunday;
				default:
					return false;
			}
		}
		#endregion
		
		#region HasDataChanged Method

		/// <summary>
		/// Returns true if the any of the property values has changed from the Original value.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool hasChanged = false;
			// Every column is checked with no early exit. The entity state is not compared.
			hasChanged |= ( entityData.WeeklyRecurrenceId != _originalData.WeeklyRecurrenceId );
			hasChanged |= ( entityData.WeeklyRecurrence != _originalData.WeeklyRecurrence );
			hasChanged |= ( entityData.Monday != _originalData.Monday );
			hasChanged |= ( entityData.Tuesday != _originalData.Tuesday );
			hasChanged |= ( entityData.Wednesday != _originalData.Wednesday );
			hasChanged |= ( entityData.Thursday != _originalData.Thursday );
			hasChanged |= ( entityData.Friday != _originalData.Friday );
			hasChanged |= ( entityData.Saturday != _originalData.Saturday );
			hasChanged |= ( entityData.Sunday != _originalData.Sunday );
			return hasChanged;
		}
		#endregion

		#region GetOriginalEntity Method

		/// <summary>
		/// Return a new instance of the ExpenseRecurrenceWeekly class initialize to it's original state.
		/// </summary>
		public ExpenseRecurrenceWeekly GetOriginalEntity()
		{
			// The rebuilt entity leaves WeeklyRecurrenceId at its default and its state starts at
			// Added. Without a snapshot, it falls back to a copy of the current values.
			if ( _originalData != null )
				return CreateExpenseRecurrenceWeekly(_originalData.WeeklyRecurrence, _originalData.Monday, _originalData.Tuesday, _originalData.Wednesday, _originalData.Thursday, _originalData.Friday, _originalData.Saturday, _originalData.Sunday);
			else
				return (ExpenseRecurrenceWeekly)this.Clone();
		}
		#endregion

		#endregion
		#region Equals Method
		
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object. </param>
		/// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated as unequal, so a database null never matches an entity.
			if ( null == Object1 || Object1 == DBNull.Value )
				return false;
			if ( !( Object1 is ExpenseRecurrenceWeeklyBase ) )
				return false;
			ExpenseRecurrenceWeeklyBase castObj = (ExpenseRecurrenceWeeklyBase)Object1;
			return ExpenseRecurrenceWeeklyBase.ValueEquals(this, castObj);
		}

		#endregion Equals Method

		#region GetHashCode Method

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode()
		{
			int _hashCode = 0;
			// XOR of the column hashes. Swapping two equal-hashing values, or two weekday flags
			// set to the same value, leaves the result unchanged. The hash changes when any column
			// changes, so an entity should not be mutated while it is a hash-table key.
			_hashCode ^= WeeklyRecurrenceId.GetHashCode();
			_hashCode ^= WeeklyRecurrence.GetHashCode();
			_hashCode ^= Monday.GetHashCode();
			_hashCode ^= Tuesday.GetHashCode();
			_hashCode ^= Wednesday.GetHashCode();
			_hashCode ^= Thursday.GetHashCode();
			_hashCode ^= Friday.GetHashCode();
			_hashCode ^= Saturday.GetHashCode();
			_hashCode ^= Sunday.GetHashCode();
			return _hashCode;
		}
		#endregion GetHashCode Method
		
		#region CompareTo
		/// <summary>
		/// Overloaded - Determines whether the specified ExpenseRecurrenceWeeklyBase instance is equal by value to this instance. 
		/// </summary>
		/// <param name="toObject">An ExpenseRecurrenceWeeklyBase instance to compare.</param>
		/// <returns>true if both instances hold the same values; otherwise, false.</returns>
		public virtual bool Equals(ExpenseRecurrenceWeeklyBase toObject)
		{
			if ( toObject == null )
				return false;
			return ValueEquals( this, toObject );
		}
		#endregion
		
		#region ValueEquals
		/// <summary>
		/// Determines whether two ExpenseRecurrenceWeeklyBase objects are equal by value. 
		/// </summary>
		/// <param name="Object1">A ExpenseRecurrenceWeeklyBase instance to compare.</param>
		/// <param name="Object2">A ExpenseRecurrenceWeeklyBase instance to compare.</param>
		/// <returns>true if both are null or hold the same values; otherwise, false.</returns>
		public static bool ValueEquals(ExpenseRecurrenceWeeklyBase Object1, ExpenseRecurrenceWeeklyBase Object2)
		{
			// Both null, they are equal
			if ( Object1 == null && Object2 == null )
				return true;
			// Only one is null, they are not equal
			if ( Object1 == null ^ Object2 == null )
				return false;
				
			// At this point we know both object references are valid.
			
			bool _equalSoFar = true;
			
			// Value equality covers all nine columns, including the key, but not the entity state.
			if (Object1.WeeklyRecurrenceId != Object2.WeeklyRecurrenceId)
				_equalSoFar = false;

			if (Object1.WeeklyRecurrence != Object2.WeeklyRecurrence)
				_equalSoFar = false;

			if (Object1.Monday != Object2.Monday)
				_equalSoFar = false;

			if (Object1.Tuesday != Object2.Tuesday)
				_equalSoFar = false;

			if (Object1.Wednesday != Object2.Wednesday)
				_equalSoFar = false;

			if (Object1.Thursday != Object2.Thursday)
				_equalSoFar = false;

			if (Object1.Friday != Object2.Friday)
				_equalSoFar = false;

			if (Object1.Saturday != Object2.Saturday)
				_equalSoFar = false;

			if (Object1.Sunday != Object2.Sunday)
				_equalSoFar = false;
			return _equalSoFar;
		}

		#endregion ValueEquals Method

		#region IComponent Members
		
		private ISite _site;

		[XmlIgnore,SoapIgnore, Browsable(false)] 
		public ISite Site		
		{	
			get { return _site; } 
			set { _site = value; } 
		} 
		
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

		public virtual void Dispose() 
		{
			// Drops the owning list reference before Disposed fires.
			parentCollection = null;
			
			Dispose(true); 
			GC.SuppressFinalize(this);
		}

		// Component has been disposed
		protected virtual void Dispose(bool disposing) 
		{ 
			// Invoke Disposed
			if (disposing) 
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId<ExpenseRecurrenceWeeklyKey> Members

		[XmlIgnore]
		public virtual ExpenseRecurrenceWeeklyKey EntityId
		{
			get 
			{ 
				// Created lazily and bound to this entity. Reading it for the first time inside
				// the WeeklyRecurrenceId setter also creates it.
				if ( _entityId == null )
				{
					_entityId = new ExpenseRecurrenceWeeklyKey(this);
				}
				return _entityId; 
			}
		
			set
			{
				// A key assigned here is re-pointed at this entity. Assigning null clears the
				// cache, and the next read recreates it.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		} 
		private ExpenseRecurrenceWeeklyKey _entityId;

		#endregion IEntityId<ExpenseRecurrenceWeeklyKey> Members
		
		#region IEntity Members
		
		/// <summary>
		/// Returns the current EntityState of the entity.
		/// </summary>
		[Browsable(false)]		
		public override EvlaVio.Entities.EntityState EntityState
		{
			get { return entityData.CurrentEntityState; }
			set { entityData.CurrentEntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once from the id at first read and then cached. Changing
				// WeeklyRecurrenceId later does not update it. For example, id 42 gives
				// "ExpenseRecurrenceWeekly|42".
				if (this.entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("ExpenseRecurrenceWeekly")
					.Append("|").Append( WeeklyRecurrenceId.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so once the key is built or set it cannot be cleared through
				// this property.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		
		public override string ToString()
		{
			// Argument 10 is the runtime type and argument 9 is the newline, so the text starts
			// with the type name and each column is on its own line.
			return	string.Format(System.Globalization.CultureInfo.InvariantCulture, "{10}{9}- WeeklyRecurrenceId: {0}{9}- WeeklyRecurrence: {1}{9}- Monday: {2}{9}- Tuesday: {3}{9}- Wednesday: {4}{9}- Thursday: {5}{9}- Friday: {6}{9}- Saturday: {7}{9}- Sunday: {8}{9}", WeeklyRecurrenceId, WeeklyRecurrence, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, System.Environment.NewLine, this.GetType());
		}
		
		#endregion ToString Method
	
		#region ExpenseRecurrenceWeekly Members		
	
		/// <summary>
		/// Notifies Entity that a column value is changing.
		/// </summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceWeeklyColumn column)
		{
			// Passes a null value to the event arguments.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Notifies Entity that a column value has changed.
		/// </summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceWeeklyColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Notifies Entity that a column value is changing.
		/// </summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceWeeklyColumn column, object value)
		{
			// Once tracked, an entity that is not Added is removed from the entity manager on its
			// first edit unless changed entities are tracked. This step runs even when events are
			// suppressed.
			if ( this.IsEntityTracked && this.EntityState != EntityState.Added 
				&& !EntityManager.TrackChangedEntities )
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			if ( !SuppressEntityEvents )
			{
				// The handler is copied to a local before the null check and the call, so a
				// concurrent unsubscribe cannot null it in between.
				ExpenseRecurrenceWeeklyEventHandler handler = this.ColumnChanging;
				if (handler != null)
					handler(this, new ExpenseRecurrenceWeeklyEventArgs(column, value));
			}
		}

		/// <summary>
		/// Notifies Entity that a column value has changed.
		/// </summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceWeeklyColumn column, object value)
		{
			if ( !SuppressEntityEvents ) 
			{
				ExpenseRecurrenceWeeklyEventHandler handler = this.ColumnChanged;
				if (handler != null)
					handler(this, new ExpenseRecurrenceWeeklyEventArgs(column, value));
				// The parent collection is notified only after the changed handlers have run.
				OnPropertyChanged();
			}
		}
		
		#endregion ExpenseRecurrenceWeekly Members
		
		/// <summary>
		/// Capsules the data for this entity.
		/// </summary>
		/// <remarks>This inner class has been created to avoid name collision.</remarks>
		[ EditorBrowsable( EditorBrowsableState.Never ), Serializable ]
		protected internal class ExpenseRecurrenceWeeklyEntityData : ICloneable, ICloneableEx
		{			
			// current value
			public int WeeklyRecurrenceId;
			public int WeeklyRecurrence;
			public bool Monday;
			public bool Tuesday;
			public bool Wednesday;
			public bool Thursday;
			public bool Friday;
			public bool Saturday;
			public bool Sunday;

			/// <summary>
			/// A fresh data object starts as Added, so a new entity counts as an insert until its
			/// state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Capsules the data for this entity.
			/// </summary>
			/// <remarks>This inner class has been created to avoid name collision.</remarks>
			public ExpenseRecurrenceWeeklyEntityData():base()
			{
			}
			
			public object Clone()
			{
				ExpenseRecurrenceWeeklyEntityData _tmp = new ExpenseRecurrenceWeeklyEntityData();
				
				_tmp.WeeklyRecurrenceId = this.WeeklyRecurrenceId;
				_tmp.WeeklyRecurrence = this.WeeklyRecurrence;
				_tmp.Monday = this.Monday;
				_tmp.Tuesday = this.Tuesday;
				_tmp.Wednesday = this.Wednesday;
				_tmp.Thursday = this.Thursday;
				_tmp.Friday = this.Friday;
				_tmp.Saturday = this.Saturday;
				_tmp.Sunday = this.Sunday;
				// The state travels with the values, so CancelEdit and CancelChanges also restore
				// it.
				_tmp.CurrentEntityState = this.CurrentEntityState;
				return _tmp;
			}
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is created but not used. The fields are value types and are
				// copied directly.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				ExpenseRecurrenceWeeklyEntityData _tmp = new ExpenseRecurrenceWeeklyEntityData();
				
				_tmp.WeeklyRecurrenceId = this.WeeklyRecurrenceId;
				_tmp.WeeklyRecurrence = this.WeeklyRecurrence;
				_tmp.Monday = this.Monday;
				_tmp.Tuesday = this.Tuesday;
				_tmp.Wednesday = this.Wednesday;
				_tmp.Thursday = this.Thursday;
				_tmp.Friday = this.Friday;
				_tmp.Saturday = this.Saturday;
				_tmp.Sunday = this.Sunday;
				
				_tmp.CurrentEntityState = this.CurrentEntityState;
				return _tmp;
			}
			// Current State represented by a EvlaVio.Entities.EntityState constant value.
			[Browsable(false)]	
			public EntityState CurrentEntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}

	}
	#endregion
}
