using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml;
using System.Xml.Serialization;  

using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class contains the data for the <see cref="ExpenseRecurrenceDaily"/> class.
	/// </summary>
	/// <remarks>
	/// This class represents the 'ExpenseRecurrenceDaily' table.
	/// </remarks>
	[Serializable]
	[DataObject]
	[ CLSCompliant( true ) ]
	public abstract class ExpenseRecurrenceDailyBase 
		: EntityBase, IEntityId<ExpenseRecurrenceDailyKey>, System.ICloneable, System.ComponentModel.IEditableObject, IComponent, IExpenseRecurrenceDaily		
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current field values. BeginEdit copies it to backupData, AcceptChanges copies
		/// it to _originalData, and EntityState lives inside it, so swapping this object also swaps
		/// the state.
		/// </summary>
		private ExpenseRecurrenceDailyEntityData entityData;
		/// <summary>
		/// Stays null until AcceptChanges runs. IsPropertyChanged and HasDataChanged report no
		/// change on an entity that has never been accepted.
		/// </summary>
		private ExpenseRecurrenceDailyEntityData _originalData;
		private ExpenseRecurrenceDailyEntityData backupData;

		private string entityTrackingKey;
		///<summary>
		/// Event to delegate adding a new entity.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		///<summary>
		/// Cancel Add New Entity event.
		///</summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		[NonSerialized]
		private TList<ExpenseRecurrenceDaily> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, TrackChanges does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		///<summary>
		/// This event is fired before a change is made to a field.
		///</summary>
		[field:NonSerializedAttribute()]
		public event ExpenseRecurrenceDailyEventHandler ColumnChanging;
		///<summary>
		/// This event is fired when a change is made to a field.
		///</summary>
		[field:NonSerializedAttribute()]
		public event ExpenseRecurrenceDailyEventHandler ColumnChanged;
		private ISite _site = null;
		[NonSerializedAttribute]
		private EventHandler onDisposed;
		private ExpenseRecurrenceDailyKey _entityId;

		#endregion		
		
		#region Constructors
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceDailyBase"/> class.
		/// </summary>
		public ExpenseRecurrenceDailyBase()
		{
			this.entityData = new ExpenseRecurrenceDailyEntityData();
			this.backupData = null;
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceDailyBase"/> class.
		/// </summary>
		public ExpenseRecurrenceDailyBase(int? _everyXdays, bool _everyWeekday)
		{
			this.entityData = new ExpenseRecurrenceDailyEntityData();
			this.backupData = null;

			this.EveryXdays = _everyXdays;
			this.EveryWeekday = _everyWeekday;
		}
		
		#endregion

		
		#region _expenseRecurrenceDaily Properties		

		/// <summary>
		/// Create A <see cref="ExpenseRecurrenceDaily"/> object.
		/// </summary>
		public static ExpenseRecurrenceDaily CreateExpenseRecurrenceDaily(int? _everyXdays, bool _everyWeekday)
		{
			ExpenseRecurrenceDaily newExpenseRecurrenceDaily = new ExpenseRecurrenceDaily();
			newExpenseRecurrenceDaily.EveryXdays = _everyXdays;
			newExpenseRecurrenceDaily.EveryWeekday = _everyWeekday;
			return newExpenseRecurrenceDaily;
		}



		[ReadOnlyAttribute(false)]
		[BindableAttribute(true)]
		[DataObjectField(true, true, false)]
		[DescriptionAttribute("")]
		public virtual int DailyRecurrenceId
		{
			get
			{
				return this.entityData.DailyRecurrenceId;
			}
			set
			{
				if (this.entityData.DailyRecurrenceId == value)
				{
					return;
				}

				// The old value is raised before the field is written, and OnColumnChanged later
				// receives the new value.
				OnColumnChanging(ExpenseRecurrenceDailyColumn.DailyRecurrenceId, this.entityData.DailyRecurrenceId);		
				this.entityData.DailyRecurrenceId = value;
				// Keeps the cached key in step with the id. Reading EntityId creates the key on
				// first use, and the key's setter writes back to this property, which then returns
				// early because the value is unchanged.
				EntityId.DailyRecurrenceId = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when a field is edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceDailyColumn.DailyRecurrenceId, this.entityData.DailyRecurrenceId);
				OnPropertyChanged("DailyRecurrenceId");
			}					
		}		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		[XmlElement(IsNullable = true)]
		public virtual int? EveryXdays
		{
			get
			{
				return this.entityData.EveryXdays;
			}
			set
			{
				// Setting the same value raises no events and leaves EntityState as it is.
				// Nullable equality treats null == null as true.
				if (this.entityData.EveryXdays == value)
				{
					return;
				}

				OnColumnChanging(ExpenseRecurrenceDailyColumn.EveryXdays, this.entityData.EveryXdays);		
				this.entityData.EveryXdays = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceDailyColumn.EveryXdays, this.entityData.EveryXdays);
				OnPropertyChanged("EveryXdays");
			}					
		}		
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		public virtual bool EveryWeekday
		{
			get
			{
				return this.entityData.EveryWeekday;
			}
			set
			{
				if (this.entityData.EveryWeekday == value)
				{
					return;
				}

				OnColumnChanging(ExpenseRecurrenceDailyColumn.EveryWeekday, this.entityData.EveryWeekday);		
				this.entityData.EveryWeekday = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ExpenseRecurrenceDailyColumn.EveryWeekday, this.entityData.EveryWeekday);
				OnPropertyChanged("EveryWeekday");
			}					
		}		
		#endregion

		#region Data Properties

		/// <summary>
		/// This method is called when the value for any property has been changed pending validation in the <see cref="IDataErrorInfo.this"/> indexer.
		/// </summary>
		protected override void AddValidationRules()
		{
		}

		#endregion

		#region Table MetaData 

		/// <summary>
		/// Returns the name of this table in the database.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ExpenseRecurrenceDaily"; }
		}

		/// <summary>
		/// Returns an array containing the columns in this table.
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The column list spells the second column "EveryXDays", while the property and
				// enum use "EveryXdays". Code that matches these names must allow for the case
				// difference.
				string[] tableColumns = new string[]
				{
					"DailyRecurrenceId",
					"EveryXDays",
					"EveryWeekday"
				};

				return tableColumns;
			}
		}

		#endregion

		#region IEditableObject Members
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup taken by the first call is kept.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ExpenseRecurrenceDailyEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot, which also restores the EntityState saved in it.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its parent
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove(( ExpenseRecurrenceDaily )this);
					}
				}				
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// IsDirty decides the state: a new binding row becomes Added, and an Unchanged row
				// becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}


		/// <summary>
		/// Returns the parent collection object which contains its child objects.
		/// </summary>
		/// <remarks>
		/// This holds a reference to the <see cref="TList{ExpenseRecurrenceDaily}"/> instance that contains this object.
		/// When this object is being changed, it notifies the parent collection so that
		/// events can be fired, proper indexing can be maintained, and also checking for
		/// duplicate (if desired) can be done.
		/// </remarks>
		[BrowsableAttribute(false)]
		[XmlIgnore]	
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set
			{
				if (value == null)
				{
					this.parentCollection = null;
				}
				else
				{
					// Any object that is not a TList<ExpenseRecurrenceDaily> is silently stored as
					// null.
					this.parentCollection = value as TList<ExpenseRecurrenceDaily>;
				}
				
			}
		}

		/// <summary>
		/// Notifies the parent collection that this object has changed.
		/// </summary>
		private void TrackChanges()
		{
			if (!this.SuppressEntityEvents)
			{
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as ExpenseRecurrenceDaily);
					}
				}							
			}			
		}

		#endregion


		#region Misc

		#region Copy

		/// <summary>
		/// Deep copies the current object.
		/// </summary>
		/// <param name="existingCopies">Lookup Table of existing copy objects</param>
		/// <returns>A clone of the object.</returns>
		protected virtual ExpenseRecurrenceDaily Copy(IDictionary existingCopies)
		{
			// A null lookup is replaced by a new one, so a plain Copy() starts without any
			// existing copies.
			if ( existingCopies == null )
				existingCopies = new Hashtable();
			
			ExpenseRecurrenceDaily copy = new ExpenseRecurrenceDaily();

			// add the copy to the lookup. MUST do this before attempting to recursively copy any objects
			// to avoid circular reference problems.
			existingCopies.Add( this, copy );
			
			// Events are turned off so that filling the copy raises no ColumnChanging or
			// ColumnChanged events and does not notify a parent collection.
			copy.SuppressEntityEvents = true;
			
			System.Int32 tmpDailyRecurrenceId = this.DailyRecurrenceId;
			copy.DailyRecurrenceId = tmpDailyRecurrenceId;

			System.Int32? tmpEveryXdays = this.EveryXdays;
			copy.EveryXdays = tmpEveryXdays;

			System.Boolean tmpEveryWeekday = this.EveryWeekday;
			copy.EveryWeekday = tmpEveryWeekday;

			// The setters above have already changed the copy's state, so the source state is
			// copied last to overwrite it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;		
		}
		
		/// <summary>
		/// Deep copies the current object.
		/// </summary>
		/// <returns>A clone of the ExpenseRecurrenceDaily object.</returns>
		public virtual ExpenseRecurrenceDaily Copy()
		{
			return this.Copy( null );
		}
		
		/// <summary>
		/// Deep copies the current object.
		/// </summary>
		/// <returns>A clone of the object.</returns>
		public object Clone()
		{
			return this.Copy( null );
		}
		
		/// <summary>
		/// Deep copies the current object.
		/// </summary>
		/// <returns>A clone of the object.</returns>
		public object Clone( IDictionary existingCopies )
		{
			return this.Copy( existingCopies );
		}
		
		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">Object to copy.</param>
		/// <returns>A clone of the object.</returns>
		public static object MakeCopyOf( object x )
		{
			if ( x == null )
			{
				return null;
			}
			
			if ( x is System.ICloneable )
			{
				return (( ICloneable )x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the specified object.
		/// </summary>
		/// <param name="x">Object to copy.</param>
		/// <param name="existingCopies">Lookup Table of existing copy objects</param>
		/// <returns>A clone of the object.</returns>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
		 	if ( x == null )
			{
				return null;
			}
			
			// ICloneableEx is checked first so that the shared lookup of existing copies is passed
			// down when the object supports it.
			if ( x is ICloneableEx )
			{
				return (( ICloneableEx )x).Clone(existingCopies);
			}
			
			if ( x is System.ICloneable )
			{
				return (( ICloneable )x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep copies the current object.
		/// </summary>
		/// <returns>A deep copy ExpenseRecurrenceDaily object.</returns>
		public virtual ExpenseRecurrenceDaily DeepCopy()
		{
			return EntityHelper.Clone<ExpenseRecurrenceDaily>(this as ExpenseRecurrenceDaily);
		}
		#endregion

		#region ChangeTracking

		/// <summary>
		/// Cancels the changes by reverting back to the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any pending edit first. Then the data is reset from _originalData; if nothing
			// has been accepted, the current data is kept.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			ExpenseRecurrenceDailyEntityData currentData = this.entityData;
			this.entityData = null;

			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as ExpenseRecurrenceDailyEntityData;
			}
			else
			{
				this.entityData = currentData;
			}			
		}
		
		/// <summary>
		/// Accepets the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this method, properties such as <see cref="TrackingState.IsNew"/> and <see cref="TrackingState.IsDirty"/> will
		/// return false.
		/// </remarks>
		public override void AcceptChanges()
		{
			// A fresh snapshot is taken after the base call, so later comparisons use the accepted
			// values.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ExpenseRecurrenceDailyEntityData;			
		}
		
		/// <summary>
		/// Specifies whether the specific column has been modified.
		/// </summary>
		/// <returns>true if the specified column has been modified; otherwise, false.</returns>
		public bool IsPropertyChanged(ExpenseRecurrenceDailyColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case ExpenseRecurrenceDailyColumn.DailyRecurrenceId:
					return this.entityData.DailyRecurrenceId != this._originalData.DailyRecurrenceId;
				case ExpenseRecurrenceDailyColumn.EveryXdays:
					return this.entityData.EveryXdays != this._originalData.EveryXdays;
				case ExpenseRecurrenceDailyColumn.EveryWeekday:
					return this.entityData.EveryWeekday != this._originalData.EveryWeekday;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current object has been modified. 
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			
			// The non-short-circuit | evaluates every column; the result is true if any one of
			// them differs.
			result = result | (this.entityData.DailyRecurrenceId != this._originalData.DailyRecurrenceId);
			result = result | (this.entityData.EveryXdays != this._originalData.EveryXdays);
			result = result | (this.entityData.EveryWeekday != this._originalData.EveryWeekday);
			return result;			
		}
		
		/// <summary>
		/// Returns the EXPENSERECURRENCEDAILY object with original data.
		/// </summary>
		/// <returns>The Original EXPENSERECURRENCEDAILY object.</returns>
		/// <remarks>This method creates a new instance of the current object.</remarks>
		public ExpenseRecurrenceDaily GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// The rebuilt entity does not get DailyRecurrenceId and starts in the new-object
				// state, not the original one.
				return CreateExpenseRecurrenceDaily(this._originalData.EveryXdays, this._originalData.EveryWeekday);
			}
			
			return (ExpenseRecurrenceDaily)this.Clone();
		}
		
		#endregion
		
		/// <summary>
		/// Determines if the specified object is equal to the current object.
		/// </summary>
		/// <returns>true if the objects are equal, otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null and is never equal.
			if (Object1 != null && Object1 != DBNull.Value)
			{
				if (Object1 is ExpenseRecurrenceDailyBase)
				{
					if (ValueEquals(this, (ExpenseRecurrenceDailyBase)Object1))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Returns a hash code representing the current object. 
		/// </summary>
		/// <returns>A hash code representing the current object. </returns>		
		public override int GetHashCode()
		{
			// A null EveryXdays hashes as an empty string, so it hashes differently from 0. For
			// example, ids 5 and 5 with otherwise equal fields give the same hash.
			return DailyRecurrenceId.GetHashCode()^(EveryXdays == null?String.Empty:EveryXdays.ToString()).GetHashCode()^EveryWeekday.GetHashCode();
		}		

		/// <summary>
		/// Compares the current object with another object of the same type.
		/// </summary>
		/// <returns>true if the objects are equal, otherwise false.</returns>
		public virtual bool Equals(ExpenseRecurrenceDailyBase toObject)
		{ 	
			if (toObject == null)
			{
				return false;
			}
				
			return ExpenseRecurrenceDailyBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Specifies whether the values in both object instances are equal.
		/// </summary>
		/// <returns>true if the objects are equal, otherwise false.</returns>
		/// <remarks>This method performs a deep compare.</remarks>
		public static bool ValueEquals( ExpenseRecurrenceDailyBase Object1, ExpenseRecurrenceDailyBase Object2)
		{
			if( ( Object1 == null ) && ( Object2 == null ) )
			{
				return true;
			} 
			else if( ( Object1 == null ) || ( Object2 == null ) )
			{
				return false;
			}
					
			bool _Equal = true;
		
			if ( Object1.DailyRecurrenceId != Object2.DailyRecurrenceId)
			{
				_Equal = false;
			}
			
			// Two nulls count as equal, and null against a value does not. Every field is checked,
			// with no early exit.
			if ( Object1.EveryXdays != null && Object2.EveryXdays != null)
			{
				if (Object1.EveryXdays != Object2.EveryXdays)
				{
					_Equal = false;
				}
			} 
			else if (!(Object1.EveryXdays == null && Object2.EveryXdays == null))
			{
				_Equal = false;
			}
						
			if ( Object1.EveryWeekday != Object2.EveryWeekday)
			{
				_Equal = false;
			}
					
			return _Equal;
		}
					
		#region IDisposable Members
		/// <summary>
		/// The Site for this Component
		/// </summary>
		[BrowsableAttribute(false)]
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public ISite Site
		{
			get {return this._site;}
			set {this._site = value;}
		}

		/// <summary>
		/// Event to hook into when the Entity is disposed.
		/// </summary>
		public event EventHandler Disposed
		{
			add {this.onDisposed += value;}
			remove {this.onDisposed -= value;}
		}
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);		
		}
		
		/// <summary>
		/// Dispose This Object
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (this.onDisposed != null)
				{
					this.onDisposed(this, System.EventArgs.Empty);
				}
				
			}
		}		
		#endregion
		
		/// <summary>
		/// Gets or sets the unique, strongly typed identifier for the current object.
		/// </summary>
		/// <value>An object that represents the current object.</value>
		[XmlIgnore]	
		public virtual ExpenseRecurrenceDailyKey EntityId
		{
			get
			{
				// The key is created on first read from the current id and is then cached.
				if( _entityId == null )
				{
					_entityId = new ExpenseRecurrenceDailyKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key that is assigned is bound back to this entity, so later id changes on the
				// key reach the entity.
				if( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the EntityState value indicating the current state of the object.
		/// This property is used by the DAL for deciding how to save an object.
		/// </summary>
		/// <value>One of the System.Data.EntityState values.</value>
		/// <remarks>
		/// <para>EntityState Enumeration</para>
		/// EntityState	Description
		/// "Unchanged" An existing record in the datasource was loaded into the object, but no changes were made (default).
		/// "Added" A new object was created and added to the collection but not committed to the database yet.
		/// "Changed" An existing record in the datasource was loaded into the object, but changes were made to the object properties.
		/// "Deleted" An existing record in the datasource was loaded into the object and was marked for deletion.
		/// "Invalid" An object is invalid when it has been created by an inner join query.
		/// </remarks>
		[BrowsableAttribute(false)]
		public override EntityState EntityState
		{
			get {return this.entityData.EntityState;}
			set {this.entityData.EntityState = value;}
		}

		/// <summary>
		/// Gets the current entity tracking key.
		/// Currently this is comprised of the schema, table name and keys if applicable.
		/// Used by the change tracking of IChangeTracking and EntityPersistenceService and Entity Manager singleton class
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
				{
					// Built once from the id as "ExpenseRecurrenceDaily|<id>", for example
					// "ExpenseRecurrenceDaily|7". Changing the id afterwards does not rebuild it.
					this.entityTrackingKey = new StringBuilder("ExpenseRecurrenceDaily")
					
					.Append("|").Append( this.DailyRecurrenceId.ToString() ).ToString();
				}
				
				return this.entityTrackingKey;
			}

			set 
			{ 
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}

		#region String Parsers
		/// <summary>
		/// Returns the properties of this instance with their respective values.
		/// </summary>
		/// <returns>A string containing the properties of this instance.</returns>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- DailyRecurrenceId: {0}{3}- EveryXdays: {1}{3}- EveryWeekday: {2}{3}", 	this.DailyRecurrenceId,this.EveryXdays,this.EveryWeekday,Environment.NewLine,this.GetType());
		}
		#endregion
		
		#region Events
		
		///<summary>
		/// Called immediately before the value for an ExpenseRecurrenceDaily's property has been changed.
		///</summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceDailyColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		///<summary>
		/// Called when the value has been changed for an ExpenseRecurrenceDaily's property has been changed.
		///</summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceDailyColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Called immediately before the value for an ExpenseRecurrenceDaily's property has been changed.
		///</summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceDailyColumn column, object value)
		{
			// For an existing tracked entity, when the manager is not tracking changed entities,
			// the entity is removed from tracking before its first edit.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// The cached field is passed instead of the property, so if the key was never read
				// the value passed is null.
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			
			if (!this.SuppressEntityEvents)
			{
				ExpenseRecurrenceDailyEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new ExpenseRecurrenceDailyEventArgs(column, value));
				}
			}						
		}
		///<summary>
		/// Called when the value has been changed for an ExpenseRecurrenceDaily's property has been changed.
		///</summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceDailyColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ExpenseRecurrenceDailyEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new ExpenseRecurrenceDailyEventArgs(column, value));
				}

				// The parent is notified only when events are not suppressed and no edit is in
				// progress.
				this.TrackChanges();
			}
			
		}
		#endregion
		#region ICloneableEx Members
		/// <summary>
		/// This class is used internally by the entity's backup and restore feature.
		/// It can also be used by external classes for similar purposes.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class ExpenseRecurrenceDailyEntityData : ICloneable, ICloneableEx
		{
			public int DailyRecurrenceId = 0;
			public int? EveryXdays = null;
			public bool EveryWeekday = false;
			/// <summary>
			/// New data starts as Added, so a freshly constructed entity counts as new until it is
			/// accepted or its state is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[BrowsableAttribute(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			public object Clone()
			{
				ExpenseRecurrenceDailyEntityData copy = new ExpenseRecurrenceDailyEntityData();
				copy.DailyRecurrenceId = this.DailyRecurrenceId;
				copy.EveryXdays = this.EveryXdays;
				copy.EveryWeekday = this.EveryWeekday;
				
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// The lookup is not used, because every field is a value type that is copied
				// directly.
				if ( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
				
				ExpenseRecurrenceDailyEntityData copy = new ExpenseRecurrenceDailyEntityData();
				copy.DailyRecurrenceId = this.DailyRecurrenceId;
				copy.EveryXdays = this.EveryXdays;
				copy.EveryWeekday = this.EveryWeekday;
				
				copy.EntityState = this.EntityState;
				return copy;
			}
		}
		#endregion
		#endregion
	}
	
	#region ExpenseRecurrenceDailyEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ExpenseRecurrenceDailyEventArgs : System.EventArgs 
	{
		internal ExpenseRecurrenceDailyColumn column;
		internal object value;

		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceDailyEventArgs(ExpenseRecurrenceDailyColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceDailyEventArgs(ExpenseRecurrenceDailyColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the ExpenseRecurrenceDaily column.
		/// </summary>
		public ExpenseRecurrenceDailyColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value for the ExpenseRecurrenceDaily column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	
	#region ExpenseRecurrenceDailyComparer class
	/// <summary>
	/// Provides methods to Compare a property of one <see cref="ExpenseRecurrenceDaily"/> to
	/// another <see cref="ExpenseRecurrenceDaily"/>.
	/// </summary>
	/// <remarks>
	/// Use <see cref="WhichComparison"/> to get/set type via the <see cref="ExpenseRecurrenceDailyColumn"/> <see cref="Enum"/>.
	/// </remarks>
	public class ExpenseRecurrenceDailyComparer : System.Collections.Generic.IComparer<ExpenseRecurrenceDaily>
	{
		#region Variable Declarations
		internal ExpenseRecurrenceDailyColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceDailyComparer()
		{
			whichComparison = (ExpenseRecurrenceDailyColumn)System.Enum.GetValues(typeof(ExpenseRecurrenceDailyColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ExpenseRecurrenceDailyComparer(ExpenseRecurrenceDailyColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Determines whether the specified <see cref="ExpenseRecurrenceDaily"/> instances are considered equal. 
		/// </summary>
		/// <param name="a">A <see cref="ExpenseRecurrenceDaily"/> to compare.</param>
		/// <param name="b">A <see cref="ExpenseRecurrenceDaily"/> to compare.</param>
		public bool Equals(ExpenseRecurrenceDaily a, ExpenseRecurrenceDaily b)
		{
			return (Compare(a,b)==0);
		}

		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		/// <returns>The has of the entity.</returns>
		public int GetHashCode(ExpenseRecurrenceDaily entity)
		{
			return entity.GetHashCode();
		}
		/// <summary>
		/// Compares the two specified <see cref="ExpenseRecurrenceDaily"/>'s based on the property described by <see cref="ExpenseRecurrenceDailyComparer.WhichComparison"/>.
		/// </summary>
		/// <param name="a">A <see cref="ExpenseRecurrenceDaily"/> to compare.</param>
		/// <param name="b">A <see cref="ExpenseRecurrenceDaily"/> to compare.</param>
		public int Compare(ExpenseRecurrenceDaily a, ExpenseRecurrenceDaily b)
		{
			EntityPropertyComparer ec = new EntityPropertyComparer(this.whichComparison.ToString());
			return ec.Compare(a, b);
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or Sets the valued used to compare a <see cref="ExpenseRecurrenceDaily"/>.
		/// </summary>
		public ExpenseRecurrenceDailyColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		#endregion
	}
	#endregion

	#region ExpenseRecurrenceDailyKey class
	/// <summary>
	///  Wraps the unique identifier values for the ExpenseRecurrenceDaily component.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ExpenseRecurrenceDailyKey : EntityKeyBase
	{
	
		#region Private Members
		private	ExpenseRecurrenceDailyBase _entity;
		private int _dailyRecurrenceId;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceDailyKey"/> class.
		/// </summary>
		public ExpenseRecurrenceDailyKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceDailyKey"/> class.
		/// </summary>
		///	<param name="entity"> An <c>ExpenseRecurrenceDaily</c> instance.</param>
		public ExpenseRecurrenceDailyKey( ExpenseRecurrenceDailyBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.DailyRecurrenceId = entity.DailyRecurrenceId;
			}
		}		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceDailyKey"/> class.
		/// </summary>
		public ExpenseRecurrenceDailyKey(
 		int _dailyRecurrenceId)
		{
			this.DailyRecurrenceId = _dailyRecurrenceId;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets a typed ExpenseRecurrenceDaily object relate to this key.
		/// </summary>
		public ExpenseRecurrenceDailyBase Entity
		{
			get{ return this._entity;}
			set{ this._entity = value;}
		}

		/// <summary>
		/// Gets or sets the DailyRecurrenceId property.
		/// </summary>
		public int DailyRecurrenceId
		{
			get{ return this._dailyRecurrenceId;}			
			set
			{ 
				// Setting the key's id also changes the bound entity's id, so the key and the
				// entity stay in step in both directions.
				if (this.Entity != null)
				{
					this.Entity.DailyRecurrenceId = value;
				}
				this._dailyRecurrenceId = value;
			}
		}

		#endregion

		/// <summary>
		/// Loads the object with parameters specified in a Dictionary object.
		/// </summary>
		/// <param name="values">
		/// Hashtable of parameters and the values to set. 
		/// </param>
		/// <remarks>
		/// Parameter names must match table column names.
		/// </remarks>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null DailyRecurrenceId entry loads as 0.
				this.DailyRecurrenceId = (values["DailyRecurrenceId"] != null)? (System.Int32)EntityUtil.ChangeType(values["DailyRecurrenceId"],typeof(System.Int32)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns a collection of Parameter/Value pairs for the ExpenseRecurrenceDaily component.
		/// </summary>
		/// <returns>A Dictionary object with keys mapped to ExpenseRecurrenceDaily properties.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("DailyRecurrenceId", this.DailyRecurrenceId);
			return values;
		}

		#region String Parsers
		/// <summary>
		/// Returns a String that represents the current ExpenseRecurrenceDaily, using properties 
		/// as name/value pairs, separated by a new line character.
		/// </summary>
		/// <returns>A String that represents the current ExpenseRecurrenceDaily.</returns>		
		public override string ToString()
		{
			return String.Format("DailyRecurrenceId: {0}{1}", this.DailyRecurrenceId, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
	
}
