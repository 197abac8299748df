#region using statements

using System;
using System.ComponentModel;
using System.Data;
using System.Collections;

using System.Xml.Serialization;
using System.Globalization;
using System.Data.SqlTypes;
using System.Text;

using EvlaVio.Entities;
using K=EvlaVio.Entities.ToDoCategoryColumn;
using EvlaVio.Entities.Validation;

#endregion

namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of the 'ToDoCategory' table. [No description found]<br/>
	///<br/>
	///</summary>
	[DataObject, CLSCompliant(true), Serializable]
	public abstract partial class ToDoCategoryBase : EntityBase, System.ComponentModel.IComponent,
	#region ToDoCategory

		IEditableObject,
		IEntityId<EvlaVio.Entities.ToDoCategoryKey>,
		ICloneableEx,
		IEntity,
		IToDoCategory
	#endregion
	
	{	
		#region Variable Declarations
		
		/// <summary>
		///  Hold the inner data of the entity.
		/// </summary>
		private ToDoCategoryEntityData entityData;
		
		/// <summary>
		/// 	Hold the original data of the entity, as loaded from the repository.
		/// </summary>
		private ToDoCategoryEntityData _originalData;
		
		/// <summary>
		/// 	Hold a backup of the inner data of the entity while an edit is in progress.
		/// </summary>
		private ToDoCategoryEntityData backupData;
		
		/// <summary>
		/// 	Key used if the entity is tracked by the EntityManager.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// 	Whether an edit is in progress.
		/// </summary>
		private bool inTxn;
		
		/// <summary>
		/// 	The key of the entity.
		/// </summary>
		private ToDoCategoryKey _entityId;
		
		#endregion Variable Declarations

		#region Delegates and Events
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        
        #region ColumnChangedEventHandler - Events - Delegates - Column Changed
        /// <summary>
        /// Fires when the value of a column of this ToDoCategory object changes
        /// </summary>
        [field:NonSerialized]
        public event ToDoCategoryEventHandler ColumnChanging;
        
        /// <summary>
        /// Fires after the value of a column of this ToDoCategory object changes
        /// </summary>
        [field:NonSerialized]
        public event ToDoCategoryEventHandler ColumnChanged;
        #endregion
        #endregion

		#region Constructors

		///<summary>
		/// Creates a new <see cref="ToDoCategoryBase"/> instance.
		///</summary>
		public ToDoCategoryBase()
		{
			// The edit backup starts empty so CancelEdit and EndEdit do nothing until BeginEdit
			// has run.
			this.entityData = new ToDoCategoryBase.ToDoCategoryEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="ToDoCategoryBase"/> instance.
		///</summary>
		public ToDoCategoryBase(System.Guid _userId, System.String _name)
		{
			this.entityData = new ToDoCategoryBase.ToDoCategoryEntityData();
			this.backupData = null;

			// These go through the property setters, so column events fire and the change checks
			// run during construction.
			this.UserId = _userId;
			this.Name = _name;
		}
		#endregion Constructors

		#region Construction
        /// <summary>
        /// Creates a new <see cref="ToDoCategory"/> instance.
        /// </summary>
        public static ToDoCategory CreateToDoCategory(System.Guid _userId, System.String _name)
		{
			var newToDoCategory = new ToDoCategory();
			newToDoCategory.UserId = _userId;
			newToDoCategory.Name = _name;
			return newToDoCategory;
		}
		#endregion Construction
		
		#region Properties
	
		[Bindable(true)]
		[ReadOnly(false)]
		[DataObjectField(true, true, false)]
		[Description("")]
		public virtual System.Int32 ToDoCategoryId
		{
			get { return entityData.ToDoCategoryId; }
				
			set
			{
				// An unchanged value returns early, so no events fire and EntityState is left
				// alone.
				if (entityData.ToDoCategoryId == value) 
						return;
				
				// The changing event carries the old value, taken before the field is overwritten.
				OnColumnChanging(K.ToDoCategoryId, entityData.ToDoCategoryId);				
				entityData.ToDoCategoryId = value;
				// The cached key is kept in step with the field. Its setter writes back to this
				// property, but the early return above stops the round trip.
				EntityId.ToDoCategoryId = value;
				// Only Unchanged becomes Changed; an Added entity stays Added so it is still
				// inserted rather than updated.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(K.ToDoCategoryId, entityData.ToDoCategoryId);
				OnPropertyChanged("ToDoCategoryId");
			}
		}	
		
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual System.Guid UserId
		{
			get { return entityData.UserId; }
				
			set
			{
				if (entityData.UserId == value) 
						return;
				
				OnColumnChanging(K.UserId, entityData.UserId);				
				entityData.UserId = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(K.UserId, entityData.UserId);
				OnPropertyChanged("UserId");
			}
		}	
		
		[Bindable(true)]
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual System.String Name
		{
			get { return entityData.Name; }
				
			set
			{
				// Ordinal string equality, so a change in letter case alone counts as a change.
				if (entityData.Name == value) 
						return;
				
				OnColumnChanging(K.Name, entityData.Name);				
				entityData.Name = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(K.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}	
		
		#endregion Properties

		#region Validation

		///<summary>
		/// Applies column validation rules for the object properties.
		/// </summary>
		/// <remarks>
		/// Rule names match the column constant names.
		/// </remarks>
		protected override void AddValidationRules()
		{
			#region Name
			// Name must be non-null and at most 255 characters, matching the length in the
			// DataObjectField attribute.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));

			#endregion
		}
		#endregion

		#region Data Properties
		

		#region TableName		
		// table name 
		/// <summary>
		/// Gets the Schema table name associated with this data.
		/// </summary>
		/// <remarks>
		/// Useful when specifying parameters for dynamic queries via the DynamicQuery Property
		/// </remarks>
		[Browsable(false), XmlIgnore]
		public override String TableName { get { return "ToDoCategory"; } }
		#endregion

        #region TableColumns
        /// <summary>
		/// Gets the list of column names of the table.
		/// </summary>
		/// <value>
		/// An array containing the column names.
		/// </value>
		[Browsable(false), XmlIgnore()]
		
		public override String[] TableColumns
		{
			get
			{
				return new string[] {
					"ToDoCategoryId",
					"UserId",
					"Name"};
			}	
		}
		#endregion 
		#endregion // Data Properties

		#region EditableObject

		#region CancelAddNew

		/// <summary>
		/// Occurs when adding this new object is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Occurs when new work object is being cancelled being added to the DataRepository
		/// </summary>
        public void OnCancelAddNew()
        {
            // When events are suppressed, as during Copy, cancelling an add raises nothing.
            if (SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if (null != handler) handler(this, EventArgs.Empty);
        }
		#endregion CancelAddNew
		
		void IEditableObject.BeginEdit() {
			// A nested BeginEdit keeps the first backup, so CancelEdit returns to the state from
			// before the outermost edit.
			if (!inTxn) {
				backupData = (ToDoCategoryEntityData)entityData.Clone();
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit() {
			// The backup is swapped in without any column events, so bound views are not told
			// about the restored values.
			if (inTxn) {entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its list, so no
				// empty row is left behind.
				if (this.bindingIsNew) {
					if( parentCollection != null) {
						parentCollection.Remove(this as ToDoCategory);
					}
				}
			}
		}
		
		void IEditableObject.EndEdit() {
			if (inTxn) {
				backupData = null;
				
				// Only a dirty entity changes state. A new binding row that was never edited stays
				// as it was, but it stops counting as new.
				if (this.IsDirty) {
					if (this.bindingIsNew) {
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) {
						this.EntityState = EntityState.Changed;
					}
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Clone Method
		
		[NonSerialized]
		private TList<ToDoCategory> parentCollection;
		
		///<summary>
		/// Gets or sets the collection that holds this entity.
		///</summary>
		[Browsable( false ), XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// A collection of any other type is stored as null, which turns off list
				// notifications and removal on cancel.
				parentCollection = value as TList<ToDoCategory>;
			}
		}
		
		private void ResetParentCollection()
		{
			// The list is not told about changes while an edit is open or events are suppressed;
			// EndEdit then settles the state in one step.
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null ) 
			{
				parentCollection.EntityChanged( this as ToDoCategory );
			}
		}
		
		///<summary>
		/// Returns a Typed ToDoCategory Entity which is a copy of the current entity.
		///</summary>
		protected virtual ToDoCategory Copy(IDictionary existingCopies)
		{		
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			var newToDoCategory = new ToDoCategory();
			// Registering the copy before the related objects are copied lets a cycle that leads
			// back here reuse this copy instead of recursing forever.
			existingCopies.Add(this, newToDoCategory);
			// Events are muted so that filling in the copy does not report column changes or
			// notify a list.
			newToDoCategory.SuppressEntityEvents = true;
			newToDoCategory.ToDoCategoryId = ToDoCategoryId;
			newToDoCategory.UserId = UserId;
			newToDoCategory.Name = Name;
			if (this.UserIdSource != null && existingCopies.Contains(this.UserIdSource))
			{
				newToDoCategory.UserIdSource = existingCopies[this.UserIdSource] as EvlaVio.Entities.BusinessUser;
			}
			else
			{
				newToDoCategory.UserIdSource = MakeCopyOf(this.UserIdSource, existingCopies) as EvlaVio.Entities.BusinessUser;
			}
			
			newToDoCategory.ToDoCollection = (TList<ToDo>)MakeCopyOf(ToDoCollection, existingCopies);
			// The state is copied last because the setters above would have moved the new object's
			// state on their own.
			newToDoCategory.EntityState = EntityState;
			newToDoCategory.SuppressEntityEvents = false;
			return newToDoCategory;
		}
		
		///<summary>
		/// Returns a Typed ToDoCategory Entity which is a copy of the current entity.
		///</summary>
		public virtual ToDoCategory Copy()
		{
			return this.Copy(null);
		}

		#region IComponent (introduced to Support Object Relational Designer)

		/// <summary>
		/// If object is being used in an Object Relational Designer, Used at design-time
		/// to define the site (custom or not) to use for the component.
		/// </summary>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public ISite Site { get; set; }

		/// <summary>
		/// Occurs when [disposed].
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the list is dropped before Disposed fires, so handlers cannot reach the
			// list through this entity.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				var handler = Disposed; 
				if (handler != null) handler( this, EventArgs.Empty );
			}
		}
		#endregion IComponent (introduced to Support Object Relational Designer)

		/// <summary>
		/// Creates a new Typed instance of ToDoCategory that is a
		/// copy of the current instance (with a Deep Copy of an internal collections)
		/// Returns Typed ToDoCategory entity
		/// </summary>
		public virtual ToDoCategory DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper.Clone.
			return EntityHelper.Clone<ToDoCategory>(this as ToDoCategory);
		}
		
		#region ICloneable Interface
		///<summary>
		/// Returns a copy of the current entity.
		///</summary>
		/// <returns>A copy of this entity cast as an object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		///<summary>
		/// Returns a Copy of the current entity
		///</summary>
		/// <returns>A copy of this entity cast as an object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		///<summary>
		/// Returns a cloned object with tracking key cloned as well.
		///</summary>
		public static object MakeCopyOf(object x)
		{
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
		
		///<summary>
		/// Returns a cloned object with tracking key cloned as well.
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// An ICloneableEx is handed the shared map so shared references stay shared in the
			// copy; a plain ICloneable is cloned without it.
			if (x == null)
			{
				return null;
			}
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
		
		#endregion

		#region Methods
		
		#region ChangeSets
		
		///<summary>
		/// Cancel the changes made to this object
		///</summary>
		/// <remarks>
		/// Any edit in progress is cancelled and the data is restored from the original data.
		/// </remarks>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// With no original data the entity keeps its current data.
			if ( _originalData != null )
			{
				entityData = (ToDoCategoryEntityData)this._originalData.Clone();
			}
		}



		///<summary>
		/// Accept the changes made to this Entity
		///</summary>
		/// <remarks>
		/// The changes are considered commited.
		/// By accepting the changes any Modified record is then considered Unmodified. 
		/// Any Added record is then considered as Unchanged.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
		
			// update the state of _originalData
			_originalData = null;
			// A fresh clone becomes the baseline, so later edits to entityData do not change it.
			_originalData = (ToDoCategoryEntityData)entityData.Clone();
		}
		
		///<summary>
		/// This method checks to find out if a column changed 
		/// and returns true if it has been modified.
		///</summary>
		/// <returns>Returns True if the column's value has been modified.</returns>
		public bool IsPropertyChanged(ToDoCategoryColumn column)
		{
			if (this._originalData == null)
				return false;
			switch( column )
			{
				case ToDoCategoryColumn.ToDoCategoryId:
					// Before AcceptChanges has run, _originalData is null and nothing has changed.
					return entityData.ToDoCategoryId != _originalData.ToDoCategoryId;
				case ToDoCategoryColumn.UserId:
					return entityData.UserId != _originalData.UserId;
				case ToDoCategoryColumn.Name:
					return entityData.Name != _originalData.Name;
				default:
					return false;	
			}
		}
		
		/// <summary>
		/// This method checks the entire object's state, returning true if something changed.
		/// </summary>
		///<returns>Returns True if the object has been changed (any properties have been changed).</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retval = false;

			// Same as IsPropertyChanged: without _originalData nothing has changed.
			retval = retval || (entityData.ToDoCategoryId != _originalData.ToDoCategoryId);			
			retval = retval || (entityData.UserId != _originalData.UserId);			
			retval = retval || (entityData.Name != _originalData.Name);			
			
			return retval;
		}
		
		///<summary>
		/// Returns a new entity built from the original data loaded from the datasource,
		/// or a copy of this entity when no original data is available.
		///</summary>
		/// <returns>Object of original values</returns>
		public ToDoCategory GetOriginalEntity()
		{
			return this._originalData != null? CreateToDoCategory(_originalData.UserId, _originalData.Name) : (ToDoCategory)this.Clone();
		}
		#endregion
		#region IEntityId
	
		[XmlIgnore]
		public virtual ToDoCategoryKey EntityId
		{
			get { return _entityId ?? (_entityId = new ToDoCategoryKey(this)); }
			set { 
				if(value != null) {
					// A key that is assigned gets bound to this entity, so setting its id later
					// writes back into this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion

		#region EntityTrackingKey
		
		///<summary>
		/// Provides the tracking key for the <see cref="EntityManager"/>
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("ToDoCategory")
						.Append("|").Append(this.ToDoCategoryId.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so a key that has been set cannot be cleared.
				if (value != null)
				{
					entityTrackingKey = value;
				}
			}
		}
		#endregion
		
		#region Comparison Methods
		#region Equals
	
		///<summary>
		/// Returns a value indicating whether a specified object is equal to the current instance.
		///</summary>
		/// <returns>
		/// true if the specified object is equal to this instance; 
		/// otherwise, false to indicate that they are not equal.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Cast to the abstract class this this object is oftype so we can call either
			// the derived type's implementation or continue good fallback
			return ((Object1 != null)
				&& (Object1 != System.DBNull.Value )
                && ((Object1 is ToDoCategoryBase) &&
				ValueEquals(((ToDoCategoryBase)this), ((ToDoCategoryBase)Object1))));
		}
		#endregion Equals

		#region GetHashCode
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// A null Name hashes as an empty one. The hash depends on fields
			// that can change, so an entity that changes while in a hashed set can no longer be
			// found there.
			return ToDoCategoryId.GetHashCode()^UserId.GetHashCode()^(Name == null ? string.Empty : Name).GetHashCode();
		}
		#endregion GetHashCode
		
		#region Equals (if implements IComparable)
		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current <see cref="ToDoCategory"/>; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ToDoCategoryBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(((ToDoCategoryBase)this), toObject);
		}
		#endregion Equals (if implements IComparable)

		#region ValueEquals (if implements IComparable)
		/// <summary>
		/// Local value comparison of two ToDoCategory objects.
		/// </summary>
		public static bool ValueEquals(ToDoCategoryBase Object1, ToDoCategoryBase Object2)
		{
			if((Object1 == null && Object2 == null))//Both null
			{
				return true;
			}
			else if((Object1 == null & Object2 != null)|| (Object1 != null & Object2 == null))//Only one is null
			{
				return false;
			}
			
				bool Equal = true;

			if (Object1.ToDoCategoryId != Object2.ToDoCategoryId)
			{
				Equal = false;
			}

			if (Object1.UserId != Object2.UserId)
			{
				Equal = false;
			}

			if (Object1.Name != Object2.Name)
			{
				Equal = false;
			}

			return Equal;
			}

		#endregion ValueEquals (if implements IComparable)
		
		#endregion
		
		#region String Functions
		#region ToString
		///<summary>
		/// Creates and returns a string representation of the current entity.
		///</summary>
		///<returns>String representation of this entity (not a Json string - see EvlaVio.Entities.EntityHelper for this).</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, @"{4}{3}- ToDoCategoryId: {0}{3}- UserId: {1}{3}- Name: {2}{3}", ToDoCategoryId, UserId, Name, Environment.NewLine, this.GetType());
		}
		#endregion ToString
		#endregion
		#endregion

		#region Events
		
		#region Event Firing Methods
		
        #region ColumnsChanging/ColumnChanged
        /// <summary>
        /// Called when any column of this ToDoCategory object is changing.
        /// </summary>
        public virtual void OnColumnChanging(ToDoCategoryColumn column)
        {
            OnColumnChanging(column, null);
        }
        
        /// <summary>
        /// Called when any column of this ToDoCategory object has changed.
        /// </summary>
        public virtual void OnColumnChanged(ToDoCategoryColumn column)
        {
            OnColumnChanged(column, null);
        }
		
		/// <summary>
		/// Called when a single column of <c>ToDoCategory</c> changes.
		/// </summary>
		public virtual void OnColumnChanging(ToDoCategoryColumn column, object value)
		{
			// Once a tracked, non-Added entity changes, it stops being tracked unless the manager
			// keeps changed entities. This runs even when events are suppressed.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			if (SuppressEntityEvents) return;
			var handler = ColumnChanging; 
			if(handler != null) handler(this, new ToDoCategoryEventArgs(column, value)); 
		}
		
		/// <summary>
		/// Called after a single column of <c>ToDoCategory</c> has changed.
		/// </summary>
		public virtual void OnColumnChanged(ToDoCategoryColumn column, object value) 
		{ 
			if (SuppressEntityEvents) return;
			var handler = ColumnChanged; 
			if(handler != null) handler(this, new ToDoCategoryEventArgs(column, value)); 
			// The list is notified only after the ColumnChanged handlers have run.
			this.ResetParentCollection();
		}
        #endregion
		
		#endregion Event Firing Methods
		#endregion Events
		
		#region Source Data
			
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ToDoCategoryEntityData : ICloneable, ICloneableEx
		{
			#region Primary Key(s)
			public System.Int32 ToDoCategoryId;
			#endregion
			
			#region Non Primary Key(s)
			
			/// <summary>
			/// New data starts as Guid.Empty and an empty string, not null, so Name passes NotNull
			/// until it is assigned.
			/// </summary>
			public System.Guid UserId = System.Guid.Empty;
			
			public System.String Name = string.Empty;
			#endregion

			#region Source Foreign Key(s)
			
			private EvlaVio.Entities.BusinessUser _userIdSource;
			
			/// <summary>
			/// Gets and sets the Source Object 
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public virtual EvlaVio.Entities.BusinessUser UserIdSource
			{
				get { return this._userIdSource; }
				set	{ this._userIdSource = value; }
			}			
			#endregion
			
			#region Collections Foreign Key(s)

			private TList<EvlaVio.Entities.ToDo> _toDoToDoCategoryId;

			
			/// <summary>
			/// Gets or sets the TList<ToDo> associated with the ToDoCollection property
			/// </summary>
			public TList<EvlaVio.Entities.ToDo> ToDoCollection
			{
				get { return _toDoToDoCategoryId; }
				set { _toDoToDoCategoryId = value; }
			}
			#endregion
			
			#region IEntity Members
			
			/// <summary>
			/// Fresh data starts as Added, so a new entity is inserted, not updated, until its
			/// changes are accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			#endregion
		}
		#endregion		
	}
}
