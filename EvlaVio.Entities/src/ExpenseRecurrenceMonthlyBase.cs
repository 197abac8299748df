/*
 * Represents one row of the ExpenseRecurrenceMonthly table as an editable, data-bindable entity
 * whose five column values live in a nested data object. Each column setter skips unchanged
 * values, raises ColumnChanging with the old value, stores the new one, moves an Unchanged entity
 * to Changed, then raises ColumnChanged, may notify the owning TList, and raises PropertyChanged.
 * Three data objects are kept. The live one is what the properties read and write, a backup is
 * taken by IEditableObject.BeginEdit and restored by CancelEdit, and a snapshot taken by
 * AcceptChanges is what CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity
 * restore or compare against. Copying walks related entities through a shared dictionary so each
 * object is copied once, and equality and hashing go by column values.
 */
#region using

using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using EvlaVio.Entities;

#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	///		Encapsulates the 'ExpenseRecurrenceMonthly' table
	///	</summary>
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	public abstract partial class ExpenseRecurrenceMonthlyBase : EntityBase, IEntityId<ExpenseRecurrenceMonthlyKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IExpenseRecurrenceMonthly
	{
		#region Variable Declarations

		/// <summary>
		/// Live column values and related-entity references; every property getter and setter reads
		/// and writes here, and CancelEdit and CancelChanges replace the whole object.
		/// </summary>
		private ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData entityData;

		/// <summary>
		/// Snapshot set by AcceptChanges; it stays null until the first accept, and while null
		/// IsPropertyChanged and HasDataChanged report no change and CancelChanges keeps the live
		/// data.
		/// </summary>
		private ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData _originalData;

		/// <summary>
		/// Copy of entityData taken when a binding edit begins; it is non-null only between
		/// BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData backupData;

		/// <summary>
		/// Cached tracking key, built on the first read of EntityTrackingKey and not rebuilt
		/// afterwards.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no owning collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<ExpenseRecurrenceMonthly> parentCollection;

		/// <summary>
		/// True while a binding edit is open; it makes nested BeginEdit calls no-ops and stops
		/// ChangingEvent from notifying the parent collection mid-edit.
		/// </summary>
		private bool inTxn = false;
		private ExpenseRecurrenceMonthlyKey _entityId;
		#endregion
		
		#region Constructors

		///	<summary>
		/// Initializes a new instance of the <c>ExpenseRecurrenceMonthly</c> class.	
		///	</summary>	
		public ExpenseRecurrenceMonthlyBase()
		{
			// A fresh data object holds MonthlyRecurrenceId 0 and null in the four nullable
			// columns.
			entityData = new ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData();
			backupData = null;
		}

		///	<summary>
		/// Initializes a new instance of the <c>ExpenseRecurrenceMonthly</c> class.			
		///	</summary>
		/// <param name="_dayRecurrence">A <c>System.Nullable&lt;System.Int32&gt;</c> instance.</param>
		/// <param name="_monthRecurrence">A <c>System.Nullable&lt;System.Int32&gt;</c> instance.</param>
		/// <param name="_recurrenceSelectionTypeId">A <c>System.Nullable&lt;System.Int32&gt;</c> instance.</param>
		/// <param name="_recurrenceDayTypeId">A <c>System.Nullable&lt;System.Int32&gt;</c> instance.</param>
		public ExpenseRecurrenceMonthlyBase(System.Nullable<System.Int32> _dayRecurrence, System.Nullable<System.Int32> _monthRecurrence, System.Nullable<System.Int32> _recurrenceSelectionTypeId, System.Nullable<System.Int32> _recurrenceDayTypeId)
		{
			entityData = new ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData();
			backupData = null;

			// Values go through the property setters, so each non-null argument takes the same
			// event and state path as a later edit; a null argument equals the default and is
			// skipped by the setter's equality check.
			this.DayRecurrence = _dayRecurrence;
			this.MonthRecurrence = _monthRecurrence;
			this.RecurrenceSelectionTypeId = _recurrenceSelectionTypeId;
			this.RecurrenceDayTypeId = _recurrenceDayTypeId;
		}
		#endregion Constructors

		#region Events	
		///<summary>
		/// Occurs before a change is made to a  column value of the current instance.
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventHandler"/>
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventArgs"/>
		///</summary>
		public event ExpenseRecurrenceMonthlyEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs when a change is made to a  column value of the current instance.
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventHandler"/>
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventArgs"/>
		///</summary>
		public event ExpenseRecurrenceMonthlyEventHandler ColumnChanged;
	
		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Creates a new <see cref="ExpenseRecurrenceMonthly"/> instance.
		/// </summary>
		public static ExpenseRecurrenceMonthly CreateExpenseRecurrenceMonthly(System.Nullable<System.Int32> _dayRecurrence, System.Nullable<System.Int32> _monthRecurrence, System.Nullable<System.Int32> _recurrenceSelectionTypeId, System.Nullable<System.Int32> _recurrenceDayTypeId)
		{
			// Creates the concrete derived type; the setters below apply the same skip-if-equal
			// rule, so null arguments leave those columns null.
			ExpenseRecurrenceMonthly newExpenseRecurrenceMonthly = new ExpenseRecurrenceMonthly();
			
			newExpenseRecurrenceMonthly.DayRecurrence = _dayRecurrence;
			
			newExpenseRecurrenceMonthly.MonthRecurrence = _monthRecurrence;
			
			newExpenseRecurrenceMonthly.RecurrenceSelectionTypeId = _recurrenceSelectionTypeId;
			
			newExpenseRecurrenceMonthly.RecurrenceDayTypeId = _recurrenceDayTypeId;
			

			return newExpenseRecurrenceMonthly;
		}
		#endregion Factory Methods
		
		#region Properties	
		
		///<summary>
		/// MonthlyRecurrenceID : 
		///</summary>
		[ReadOnly(false), Bindable(BindableSupport.Yes), Description(""), DataObjectField(true, true, false)]
		public virtual System.Int32 MonthlyRecurrenceId 
		{
			get
			{
				return entityData.MonthlyRecurrenceId;
			}
			
			set
			{
				// Equal values return early, so a no-op assignment fires no events and leaves
				// EntityState alone.
				if (entityData.MonthlyRecurrenceId == value)
				{
					return;
				}

				// ColumnChanging receives the old value; ColumnChanged below receives the new one.
				OnColumnChanging(ExpenseRecurrenceMonthlyColumn.MonthlyRecurrenceId, entityData.MonthlyRecurrenceId);
				entityData.MonthlyRecurrenceId = value;
                // Keeps the key object in step with the primary key column; reading EntityId
                // creates the key first if none exists yet.
                this.EntityId.MonthlyRecurrenceId = value;
				// Only Unchanged moves to Changed; any other state, such as Added, is kept.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				// Besides raising ColumnChanged, this notifies the parent collection through
				// ChangingEvent unless events are suppressed.
				OnColumnChanged(ExpenseRecurrenceMonthlyColumn.MonthlyRecurrenceId, entityData.MonthlyRecurrenceId);
				OnPropertyChanged("MonthlyRecurrenceId");
			}
		}
		
		///<summary>
		/// DayRecurrence : 
		///</summary>
		[ Bindable(BindableSupport.Yes), Description(""), DataObjectField(false, false, true), XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.Int32> DayRecurrence 
		{
			get
			{
				return entityData.DayRecurrence;
			}
			
			set
			{
				// The comparison is lifted over Nullable<int>: null equals null but differs from
				// any number, so setting 0 over null counts as a change.
				if (entityData.DayRecurrence == value)
				{
					return;
				}

				OnColumnChanging(ExpenseRecurrenceMonthlyColumn.DayRecurrence, entityData.DayRecurrence);
				entityData.DayRecurrence = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceMonthlyColumn.DayRecurrence, entityData.DayRecurrence);
				OnPropertyChanged("DayRecurrence");
			}
		}
		
		///<summary>
		/// MonthRecurrence : 
		///</summary>
		[ Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true), XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.Int32> MonthRecurrence 
		{
			get
			{
				return entityData.MonthRecurrence;
			}
			
			set
			{
				if (entityData.MonthRecurrence == value)
				{
					return;
				}

				OnColumnChanging(ExpenseRecurrenceMonthlyColumn.MonthRecurrence, entityData.MonthRecurrence);
				entityData.MonthRecurrence = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceMonthlyColumn.MonthRecurrence, entityData.MonthRecurrence);
				OnPropertyChanged("MonthRecurrence");
			}
		}
		
		///<summary>
		/// RecurrenceSelectionTypeID : 
		///</summary>
		[ Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true), XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.Int32> RecurrenceSelectionTypeId 
		{
			get
			{
				return entityData.RecurrenceSelectionTypeId;
			}
			
			set
			{
				if (entityData.RecurrenceSelectionTypeId == value)
				{
					return;
				}

				OnColumnChanging(ExpenseRecurrenceMonthlyColumn.RecurrenceSelectionTypeId, entityData.RecurrenceSelectionTypeId);
				entityData.RecurrenceSelectionTypeId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceMonthlyColumn.RecurrenceSelectionTypeId, entityData.RecurrenceSelectionTypeId);
				OnPropertyChanged("RecurrenceSelectionTypeId");
			}
		}
		
		///<summary>
		/// RecurrenceDayTypeId : 
		///</summary>
		[ Description(""), Bindable(BindableSupport.Yes), DataObjectField(false, false, true), XmlElement(IsNullable = true)]
		public virtual System.Nullable<System.Int32> RecurrenceDayTypeId 
		{
			get
			{
				return entityData.RecurrenceDayTypeId;
			}
			
			set
			{
				if (entityData.RecurrenceDayTypeId == value)
				{
					return;
				}

				OnColumnChanging(ExpenseRecurrenceMonthlyColumn.RecurrenceDayTypeId, entityData.RecurrenceDayTypeId);
				entityData.RecurrenceDayTypeId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceMonthlyColumn.RecurrenceDayTypeId, entityData.RecurrenceDayTypeId);
				OnPropertyChanged("RecurrenceDayTypeId");
			}
		}
		#endregion Properties
	
		#region AddValidationRules
		/// <summary>
		/// This override registers no rules of its own for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		#endregion

		#region TableName

		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ExpenseRecurrenceMonthly"; }
		}
		#endregion TableName

		#region TableColumns

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller may change the result without
				// affecting later reads; entries follow the table's column spelling, e.g.
				// RecurrenceSelectionTypeID, not always the property names.
				string[] columns = new string[5];
				columns[0] = @"MonthlyRecurrenceId";
				columns[1] = @"DayRecurrence";
				columns[2] = @"MonthRecurrence";
				columns[3] = @"RecurrenceSelectionTypeID";
				columns[4] = @"RecurrenceDayTypeId";
				return columns;
			}
		}
		#endregion

		#region CancelAddNew events
		
		/// <summary>
		/// Called when AddNew is cancelled by a bound control.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Triggers the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entities raise nothing; the handler is copied to a local so an
			// unsubscribe between the null check and the call cannot leave a null delegate.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		
		#region IEditableObject

		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open is ignored, so the backup keeps the state
			// from the first call and CancelEdit rolls back the whole edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData;
				inTxn = true;
			}
		}


		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The live data object is swapped for the backup, discarding every column set
				// since BeginEdit.
				entityData = backupData;
				backupData = null;
				
				inTxn = false;
				
				// An entity created by a binding AddNew whose edit is cancelled is taken out of
				// its collection again; without a parent collection it simply stays detached.
				if (this.bindingIsNew)
				{
					if(this.parentCollection != null) 
					{
						this.parentCollection.Remove( (ExpenseRecurrenceMonthly)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			// EndEdit without an open edit does nothing.
			if (inTxn)
			{
				backupData = null;

				// When the entity is dirty, a binding-created entity becomes Added and an existing
				// Unchanged one becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else 
					{
						if ((this.EntityState == EntityState.Unchanged))
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}

				// Cleared even when nothing changed, so a later cancelled edit no longer removes
				// the entity from its collection.
				bindingIsNew = false;

				inTxn = false;
			}
		}

		#endregion
				
		#region ParentCollection
		
		/// <summary>
		/// 	Gets or sets a reference to the collection that contains this <see cref="ExpenseRecurrenceMonthly"/> object.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// A value that is not a TList<ExpenseRecurrenceMonthly> is stored as null rather
				// than rejected.
				parentCollection = value as TList<ExpenseRecurrenceMonthly>;
			}
		}

		/// <summary>
		/// Tells the owning collection that this entity changed; skipped when there is no
		/// collection, when events are suppressed, or while a binding edit is open.
		/// </summary>
		private void ChangingEvent()
		{
			if( parentCollection != null )
			{
				if(!SuppressEntityEvents && !inTxn)
				{
					parentCollection.EntityChanged(this as ExpenseRecurrenceMonthly);
				}
			}
		}
		
		#endregion

		#region Copy

		/// <summary>
		/// Deep copy.
		/// </summary>
		/// <param name="existingCopies">if the copy operation has already copied this instance, 
		///	return the copy instead of generating a new copy.</param>
		protected virtual ExpenseRecurrenceMonthly Copy(IDictionary existingCopies) 
		{
			// Top-level calls pass null and get a new dictionary that maps each original object to
			// its copy for the whole copy graph.
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}

			ExpenseRecurrenceMonthly copy = new ExpenseRecurrenceMonthly();
			// Registering this object before copying related entities lets one that refers back
			// here reuse the copy instead of recursing without end; adding a key already present
			// throws for a Hashtable, so a dictionary passed in must not already hold this object.
			existingCopies.Add(this, copy);
			// Suppression keeps the setters below from raising column events or notifying any
			// collection while the copy is half built.
			copy.SuppressEntityEvents = true;
			
			copy.MonthlyRecurrenceId = this.MonthlyRecurrenceId;
			copy.DayRecurrence = this.DayRecurrence;
			copy.MonthRecurrence = this.MonthRecurrence;
			copy.RecurrenceSelectionTypeId = this.RecurrenceSelectionTypeId;
			copy.RecurrenceDayTypeId = this.RecurrenceDayTypeId;
			// A related entity already copied in this pass is reused, so shared references stay
			// shared in the copy; otherwise it is copied through MakeCopyOf with the same
			// dictionary, and a null reference stays null.
			if (this.RecurrenceDayTypeIdSource != null && existingCopies.Contains(this.RecurrenceDayTypeIdSource))
				copy.RecurrenceDayTypeIdSource = existingCopies[this.RecurrenceDayTypeIdSource] as RecurrenceDayType;
			else
			copy.RecurrenceDayTypeIdSource = ExpenseRecurrenceMonthlyBase.MakeCopyOf(this.RecurrenceDayTypeIdSource, existingCopies) as RecurrenceDayType;
			if (this.RecurrenceSelectionTypeIdSource != null && existingCopies.Contains(this.RecurrenceSelectionTypeIdSource))
				copy.RecurrenceSelectionTypeIdSource = existingCopies[this.RecurrenceSelectionTypeIdSource] as RecurrenceSelectionType;
			else
			copy.RecurrenceSelectionTypeIdSource = ExpenseRecurrenceMonthlyBase.MakeCopyOf(this.RecurrenceSelectionTypeIdSource, existingCopies) as RecurrenceSelectionType;
			// Set last because the setters above may have moved the copy to Changed; this gives
			// the copy the source's state.
			copy.EntityState = this.EntityState;

			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new object that is a exact copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual ExpenseRecurrenceMonthly Copy()
		{
			// Starts a fresh copy graph with its own dictionary.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Create a clone of this object instance.
		/// </summary>
		/// <returns>An exact copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Create a clone of this object instance.
		/// </summary>
		/// <returns>An exact copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Lets an enclosing copy pass its dictionary in so references shared across the graph
			// are kept.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Used by the copy methods to make a copy of an object. 
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null in gives null out; anything that is not ICloneable throws
			// NotSupportedException.
			if (x == null) 
			{
				return null;
			}

			if (x is ICloneable) 
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}

			// ICloneableEx is tried first so the dictionary travels on through related entities; a
			// plain ICloneable object is cloned without it.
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

		/// <summary>
		/// This method calls the Copy method, which returns a deep copy; however, any nested
		/// EntityCollections are set to null for memory conservation.
		/// </summary>
		public virtual ExpenseRecurrenceMonthly DeepCopy()
		{
			// Unlike Copy, this delegates to EntityHelper.Clone.
			return EntityHelper.Clone<ExpenseRecurrenceMonthly>(this as ExpenseRecurrenceMonthly);
		}

		#endregion

		#region Change Tracking

		/// <summary>
		/// Reverts the entity to the data it held when changes were last accepted.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first, rolling the live data back to the pre-edit
			// backup; with no edit open this call does nothing.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();

			// If changes were never accepted the live data is kept; otherwise it becomes a fresh
			// clone of the accepted data, so later edits never touch the accepted copy.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData;
			}
		}

		/// <summary>
		/// Accepts the changes made to this object and keeps a copy of the current data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, then the snapshot is cloned so later edits to entityData leave
			// the accepted values untouched.
			base.AcceptChanges();
			this._originalData = this.entityData.Clone() as ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData;
		}

		/// <summary>
		/// Determines whether the given column differs from its accepted value.
		/// </summary>
		public bool IsPropertyChanged(ExpenseRecurrenceMonthlyColumn column)
		{
			// Before any AcceptChanges there is nothing to compare with, so every column reads as
			// unchanged.
			if (this._originalData == null)
				return false;
			// Example: accepted DayRecurrence 5 and live null give true; null in both gives false.
			// A column value not listed falls through to false.
			switch (column)
			{
				case ExpenseRecurrenceMonthlyColumn.MonthlyRecurrenceId:
					return entityData.MonthlyRecurrenceId != _originalData.MonthlyRecurrenceId;
				case ExpenseRecurrenceMonthlyColumn.DayRecurrence:
					return entityData.DayRecurrence != _originalData.DayRecurrence;
				case ExpenseRecurrenceMonthlyColumn.MonthRecurrence:
					return entityData.MonthRecurrence != _originalData.MonthRecurrence;
				case ExpenseRecurrenceMonthlyColumn.RecurrenceSelectionTypeId:
					return entityData.RecurrenceSelectionTypeId != _originalData.RecurrenceSelectionTypeId;
				case ExpenseRecurrenceMonthlyColumn.RecurrenceDayTypeId:
					return entityData.RecurrenceDayTypeId != _originalData.RecurrenceDayTypeId;
			}

			return false;
		}

		/// <summary>
		/// Determines whether any column differs from its accepted value.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Short-circuit OR: once one column differs, the remaining comparisons are skipped.
			bool result = false;
			result = result || entityData.MonthlyRecurrenceId != _originalData.MonthlyRecurrenceId;
			result = result || entityData.DayRecurrence != _originalData.DayRecurrence;
			result = result || entityData.MonthRecurrence != _originalData.MonthRecurrence;
			result = result || entityData.RecurrenceSelectionTypeId != _originalData.RecurrenceSelectionTypeId;
			result = result || entityData.RecurrenceDayTypeId != _originalData.RecurrenceDayTypeId;
			return result;
		}

		/// <summary>
		/// Returns an entity built from the data accepted last, or a copy of this one.
		/// </summary>
		public ExpenseRecurrenceMonthly GetOriginalEntity()
		{
			// Built from the snapshot through the factory, which takes only the four nullable
			// columns; with no snapshot a copy of the current entity is returned, so the result is
			// never this instance.
			if (_originalData != null)
				return CreateExpenseRecurrenceMonthly(
					_originalData.DayRecurrence,
					_originalData.MonthRecurrence,
					_originalData.RecurrenceSelectionTypeId,
					_originalData.RecurrenceDayTypeId
					);

			return (ExpenseRecurrenceMonthly)this.Clone();
		}

		#endregion

		#region Equality

		/// <summary>
		/// Determines whether the given object holds the same values as this instance.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and any object not derived from ExpenseRecurrenceMonthlyBase compare
			// unequal; otherwise column values, not references, decide.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ExpenseRecurrenceMonthlyBase)
				return ValueEquals(this, (ExpenseRecurrenceMonthlyBase)Object1);

			return false;
		}

		/// <summary>
		/// Serves as a hash function built from the column values.
		/// </summary>
		public override int GetHashCode()
		{
			// Each nullable column is hashed through its text, with null mapped to the empty
			// string, and the parts are XORed. Swapping values between columns gives the same
			// hash, e.g. DayRecurrence 3 with MonthRecurrence 7 and the reverse, and the hash
			// changes whenever a column is set.
			return this.MonthlyRecurrenceId.GetHashCode() ^ 
					((this.DayRecurrence == null) ? string.Empty : this.DayRecurrence.ToString()).GetHashCode() ^ 
					((this.MonthRecurrence == null) ? string.Empty : this.MonthRecurrence.ToString()).GetHashCode() ^ 
					((this.RecurrenceSelectionTypeId == null) ? string.Empty : this.RecurrenceSelectionTypeId.ToString()).GetHashCode() ^ 
					((this.RecurrenceDayTypeId == null) ? string.Empty : this.RecurrenceDayTypeId.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the given entity holds the same values as this instance.
		/// </summary>
		public virtual bool Equals(ExpenseRecurrenceMonthlyBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether two entities hold the same values.
		/// </summary>
		public static bool ValueEquals(ExpenseRecurrenceMonthlyBase Object1, ExpenseRecurrenceMonthlyBase Object2)
		{
			// Two nulls are equal; exactly one null, found by XOR of the two null tests, is
			// unequal.
			if (Object1 == null && Object2 == null)
				return true;

			if (Object1 == null ^ Object2 == null)
				return false;

			// All five columns are checked and the flag is cleared on any mismatch, with no early
			// return.
			bool equal = true;
			if (Object1.MonthlyRecurrenceId != Object2.MonthlyRecurrenceId)
				equal = false;

			// For each nullable column: both set means the values are compared, exactly one null
			// means unequal, both null means equal; e.g. 4 against null gives false.
			if (Object1.DayRecurrence != null && Object2.DayRecurrence != null)
			{
				if (Object1.DayRecurrence != Object2.DayRecurrence)
					equal = false;
			}
			else if (Object1.DayRecurrence == null ^ Object2.DayRecurrence == null)
			{
				equal = false;
			}

			if (Object1.MonthRecurrence != null && Object2.MonthRecurrence != null)
			{
				if (Object1.MonthRecurrence != Object2.MonthRecurrence)
					equal = false;
			}
			else if (Object1.MonthRecurrence == null ^ Object2.MonthRecurrence == null)
			{
				equal = false;
			}

			if (Object1.RecurrenceSelectionTypeId != null && Object2.RecurrenceSelectionTypeId != null)
			{
				if (Object1.RecurrenceSelectionTypeId != Object2.RecurrenceSelectionTypeId)
					equal = false;
			}
			else if (Object1.RecurrenceSelectionTypeId == null ^ Object2.RecurrenceSelectionTypeId == null)
			{
				equal = false;
			}

			if (Object1.RecurrenceDayTypeId != null && Object2.RecurrenceDayTypeId != null)
			{
				if (Object1.RecurrenceDayTypeId != Object2.RecurrenceDayTypeId)
					equal = false;
			}
			else if (Object1.RecurrenceDayTypeId == null ^ Object2.RecurrenceDayTypeId == null)
			{
				equal = false;
			}

			return equal;
		}

		#endregion

		#region Data Properties

		#region RecurrenceDayTypeIdSource	

		[XmlIgnore]
		[Browsable(false)]
		public RecurrenceDayType RecurrenceDayTypeIdSource
		{
			get
			{
				// The related entity lives in the data object; setting it raises no column events,
				// leaves EntityState alone and is not checked against RecurrenceDayTypeId.
				return entityData.RecurrenceDayTypeIdSource;
			}
			set	
			{ 
				entityData.RecurrenceDayTypeIdSource = value; 
			}
		}

		#endregion
		
		#region RecurrenceSelectionTypeIdSource	

		[XmlIgnore]
		[Browsable(false)]
		public RecurrenceSelectionType RecurrenceSelectionTypeIdSource
		{
			get
			{
				return entityData.RecurrenceSelectionTypeIdSource;
			}
			set	
			{ 
				entityData.RecurrenceSelectionTypeIdSource = value; 
			}
		}

		#endregion
		
		#region EntityId

		[XmlIgnore]
		public virtual ExpenseRecurrenceMonthlyKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity; the MonthlyRecurrenceId setter
				// reads this property, so it also triggers creation.
				if (this._entityId == null)
					this._entityId = new ExpenseRecurrenceMonthlyKey(this);
				return this._entityId;
			}
			set
			{
				// An assigned key is pointed at this entity; null clears it, and the next read
				// creates a fresh one.
				if(value != null)
					value.Entity = this;
					
				this._entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get 
			{
				// Built once from the table name, a bar and the id, e.g. MonthlyRecurrenceId 12
				// gives "ExpenseRecurrenceMonthly|12"; later id changes do not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ExpenseRecurrenceMonthly")
					.Append("|").Append( this.MonthlyRecurrenceId.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set 
			{ 
				// Null is ignored, so the cached key can be replaced but not cleared through this
				// setter.
				if (value != null)
				{
					this.entityTrackingKey = value; 
				}
			}
		}

		#endregion EntityTrackingKey

		#endregion Data Properties
		
		#region ToString Method
		public override string ToString()
		{			
			// Placeholder 6 is the runtime type's full name and 5 a newline; each column sits on
			// its own line, and null columns print empty.
			return string.Format(CultureInfo.InvariantCulture,
				"{6}{5}- MonthlyRecurrenceId: {0}{5}- DayRecurrence: {1}{5}- MonthRecurrence: {2}{5}- RecurrenceSelectionTypeId: {3}{5}- RecurrenceDayTypeId: {4}{5}",
				this.MonthlyRecurrenceId,
				(this.DayRecurrence == null) ? string.Empty : this.DayRecurrence.ToString(),
				(this.MonthRecurrence == null) ? string.Empty : this.MonthRecurrence.ToString(),
				(this.RecurrenceSelectionTypeId == null) ? string.Empty : this.RecurrenceSelectionTypeId.ToString(),
				(this.RecurrenceDayTypeId == null) ? string.Empty : this.RecurrenceDayTypeId.ToString(),
				Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region OnColumnChanging event

		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventArgs"/>	
		///</summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceMonthlyColumn column)
		{
			// This overload reports null as the value.
			OnColumnChanging(column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventArgs"/>
		///</summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceMonthlyColumn column)
		{
			OnColumnChanged(column, null);
		}

		///<summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventArgs"/>	
		///</summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceMonthlyColumn column, object value)
		{
			// For a tracked entity that is not Added, tracking stops when the entity manager does
			// not track changed entities; this runs even when events are suppressed and uses the
			// cached key field.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if(!SuppressEntityEvents)
			{				
				ExpenseRecurrenceMonthlyEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ExpenseRecurrenceMonthlyEventArgs(column, value));
				}
			}
		}

		///<summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// <seealso cref="EvlaVio.Entities.ExpenseRecurrenceMonthlyEventArgs"/>
		///</summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceMonthlyColumn column, object value)
		{
			// Under suppression both the ColumnChanged handlers and the collection notification
			// are skipped.
			if(!SuppressEntityEvents)
			{				
				ExpenseRecurrenceMonthlyEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ExpenseRecurrenceMonthlyEventArgs(column, value));
				}
				// The parent collection is notified only after the handlers have run.
				ChangingEvent();
				
			}
		}

		#endregion OnColumnChanging

		#region IComponent Members

		/// <summary>
		/// Not serialized, so Disposed subscribers are lost when the entity is deserialized.
		/// </summary>
		[NonSerialized]
		private EventHandler disposedEvent;
		private ISite _site;		

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				this._site = value;
			}
		}
		
		public event EventHandler Disposed
		{
			add
			{
				 this.disposedEvent += value;
			}
		
			remove
			{
			  this.disposedEvent -= value;
			}
		}
		#endregion
		#region IDisposable members

		public virtual void Dispose()
		{
			// The parent reference is dropped before Disposed fires, so handlers see the entity
			// already detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the explicit path, with disposing true, raises Disposed.
			if (disposing)
			{
				// release any managed resources
				EventHandler handler = this.disposedEvent;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion


#region ExpenseRecurrenceMonthlyBase.ExpenseRecurrenceMonthlyEntityData
		
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ExpenseRecurrenceMonthlyEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Related entity references are kept beside the column fields, so replacing the whole
			/// data object in CancelEdit or CancelChanges also replaces them.
			/// </summary>
			private RecurrenceDayType _recurrenceDayTypeIdSource;

			private RecurrenceSelectionType _recurrenceSelectionTypeIdSource;

			/// <summary>
			/// Starts as Added, so a new data object describes a row not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
			public System.Int32 MonthlyRecurrenceId;
			public System.Nullable<System.Int32> DayRecurrence = null;
			public System.Nullable<System.Int32> MonthRecurrence = null;
			public System.Nullable<System.Int32> RecurrenceSelectionTypeId = null;
			public System.Nullable<System.Int32> RecurrenceDayTypeId = null;
		
			[Browsable(false)]
			[XmlIgnore]
			public virtual RecurrenceDayType RecurrenceDayTypeIdSource
			{
				get
				{
					return _recurrenceDayTypeIdSource;
				}
				set
				{
					_recurrenceDayTypeIdSource = value;
				}
			}
		
			[Browsable(false)]
			[XmlIgnore]
			public virtual RecurrenceSelectionType RecurrenceSelectionTypeIdSource
			{
				get
				{
					return _recurrenceSelectionTypeIdSource;
				}
				set
				{
					_recurrenceSelectionTypeIdSource = value;
				}
			}
		
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}		
		}
#endregion		
	}
}
