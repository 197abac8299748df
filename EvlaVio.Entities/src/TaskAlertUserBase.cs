using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;

namespace EvlaVio.Entities
{	
	///<summary>
	/// A POCOEntity entity for TaskAlertUser business object.
	///</summary>
	[DataObject]
    [System.CLSCompliant( true )]
	[Serializable()]
    public abstract partial class TaskAlertUserBase : EntityBase, IComponent, IEditableObject, INotifyPropertyChanged, IEntityId< TaskAlertUserKey >, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, ITaskAlertUser
	{		
		#region Variable Declarations

		TaskAlertUserEntityData entityData;
		
		// Used to capture the original state.
		TaskAlertUserEntityData _originalData;
		
		#region Entity Lifetime Tracking Field
		
		// Lazy-load track key data storage.
		string entityTrackingKey;
		
		// Lazy-load Composite Entity ID object.
		private TaskAlertUserKey _entityId = null;
		
		#endregion Entity Lifetime Tracking Field

		#region Transaction Methods
		
		/// <summary>
		/// Parent collection referece for notification and remove.
		/// This field is not serializeable.
		/// </summary>
		[NonSerialized]
		TList<TaskAlertUser> parentCollection;
		
		/// <summary>
		/// Occurs before the value is saved in the object.
		/// </summary>
		[field:NonSerialized]
		public event TaskAlertUserEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the value is saved in the object.
		/// </summary>
		[field:NonSerialized]
		public event TaskAlertUserEventHandler ColumnChanged;

		/// <summary>
		/// Once BeginEdit is called all changes are held until CancelEdit or 
		/// EndEdit is called at which time all properties are are either reverted 
		/// or accepted in the appropriate order.
		/// </summary>
		/// <remarks>
		/// For bound (to a UI control) objects this will cause the UI control to be
		/// refreshed 
		/// </remarks>
		TaskAlertUserEntityData backupData;
		
		/// <summary>
		/// Keeps track of a transaction.
		/// </summary>
		bool inTxn;
		
		#endregion
		
		#endregion
		
		#region Constructors

		///<summary>
		/// Create a new <see cref="TaskAlertUser"/> instance.
		///</summary>
		public TaskAlertUserBase()
		{
			// set the various properties as well as default values
			entityData = new TaskAlertUserEntityData();
			// A null backup marks that no BeginEdit transaction is open.
			backupData = null;


		}
		
		///<summary>
		/// Create a new <see cref="TaskAlertUser"/> instance along with the initial property values.
		///</summary>
		public TaskAlertUserBase(
			int _taskId, System.Guid _userId)
		{
			// set the various properties as well as default values
			entityData = new TaskAlertUserEntityData();
			backupData = null;

			// properties
			TaskId = _taskId;
			UserId = _userId;
		}
		
		///<summary>
		/// Create a new <see cref="TaskAlertUser"/> instance with the given property values.
		///</summary>
		public static TaskAlertUser CreateTaskAlertUser(int _taskId, System.Guid _userId)
		{
			TaskAlertUser newTaskAlertUser = new TaskAlertUser();
			newTaskAlertUser.TaskId = _taskId;
			newTaskAlertUser.UserId = _userId;
			return newTaskAlertUser;
		}
		#endregion

		#region Public Properties
		
		#region TaskId
		///<summary>
		/// 
		///</summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TaskId
		{
			get
			{
				return entityData.TaskId;
			}
			
			set
			{
				if ( entityData.TaskId == value )
					return;

				OnColumnChanging(TaskAlertUserColumn.TaskId, entityData.TaskId);
				entityData.TaskId = value;		
				// Reading EntityId creates the key on first use. The key's setter writes the value
				// back into this property, but the equality check above ends that second call
				// immediately.
				EntityId.TaskId = value;
				// Only an Unchanged state moves to Changed. An Added entity stays Added, so it is
				// still inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;	
				OnColumnChanged(TaskAlertUserColumn.TaskId, entityData.TaskId);
				OnPropertyChanged("TaskId");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalTaskId
		{
			get { return entityData.OriginalTaskId; }
			set { entityData.OriginalTaskId = value; }
		}
		#endregion
		

		
		#region UserId
		///<summary>
		/// 
		///</summary>
		[DataObjectField(true, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Guid UserId
		{
			get
			{
				return entityData.UserId;
			}
			
			set
			{
				if ( entityData.UserId == value )
					return;

				OnColumnChanging(TaskAlertUserColumn.UserId, entityData.UserId);
				entityData.UserId = value;		
				// Same write-back through EntityId as for TaskId; the early return above stops the
				// recursion.
				EntityId.UserId = value;
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;	
				OnColumnChanged(TaskAlertUserColumn.UserId, entityData.UserId);
				OnPropertyChanged("UserId");
			}
		}
		
		[Browsable(false)]
		public virtual System.Guid OriginalUserId
		{
			get { return entityData.OriginalUserId; }
			set { entityData.OriginalUserId = value; }
		}
		#endregion
		
		#endregion
		
		#region Validation Methods
		
		/// <summary>
		/// Validates the value of each property according
		/// to the metadata set on it.
		/// </summary>
		/// <remarks>This method adds error messages to the 
		/// ValidationErrors collection
		/// whenever a rule is violated.</remarks>
		protected override void AddValidationRules (){
		}
		
		#endregion
		
		#region TableMetadata
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// The table name and column list below must match the two key properties and the
			// TaskAlertUserColumn values.
			get { return "TaskAlertUser"; }
		}

        [XmlIgnore]
        [Browsable(false)]
        public override string[] TableColumns
		{
			get 
			{
				string[] s = new string[2];
    			s[0] = "TaskId";
        		s[1] = "UserId";
        		return (s);
			}
		}

		#endregion
		
		#region Transaction methods

		/// <summary>
		/// Occurs when this object is about to be deleted to notify parents to remove the deleted item
		/// </summary>
		/// <remarks>
		/// For internal infrastructure use only!
		/// </remarks>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		// Forward the OnCancelAddNew event to parent controller if exists.
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler( this, EventArgs.Empty );
				}
			}
		}

		#region IEditableObject Members
				
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot, so nested calls cannot overwrite the
				// state being restored.
				this.backupData = entityData.Clone() as TaskAlertUserEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Restores the snapshot as the live data. Changes made since BeginEdit are dropped
				// without raising change events.
				this.entityData = backupData;
				
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its owning list.
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove((TaskAlertUser)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if ( inTxn )
			{
				// We're done with the change, no need to save backup data
				backupData = null;
				
				// Raise EntityState change events
				if (IsDirty)
				{
					// A row that was new through binding becomes Added rather than Changed, so it
					// is inserted.
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		#endregion
		
		#region Misc Methods
		
		// Support the EntityTracked.Tracked event.
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TaskAlertUser>; }
		}
		
		private void ChangedTaskAlertUser()
		{
			// Parent notification waits until no edit transaction is open, so the list sees one
			// change per committed edit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged( this as TaskAlertUser );
			}
		}

		#endregion
		
		#region Copy methods
		
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		protected virtual TaskAlertUser Copy(System.Collections.IDictionary existingCopies)
		{
			TaskAlertUser copy;

			if ( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}

			copy = new TaskAlertUser();
			// Registered before the references are copied, so a cycle that leads back here reuses
			// this copy instead of recursing forever.
			existingCopies.Add(this, copy);	 // handle circular references
			{
				// Events are silenced so that the key setters below do not fire ColumnChanging or
				// ColumnChanged on a half-built copy.
				copy.SuppressEntityEvents = true;
													
				#region Shallow Copy of this Entity
				
				copy.TaskId = this.TaskId;
				copy.OriginalTaskId = this.OriginalTaskId;
				copy.UserId = this.UserId;
				copy.OriginalUserId = this.OriginalUserId;
				if ( this.UserIdSource != null && existingCopies.Contains(this.UserIdSource) )
				{
					copy.UserIdSource = existingCopies[this.UserIdSource] as BusinessUser;
				}
				else
				{
					copy.UserIdSource = MakeCopyOf(this.UserIdSource, existingCopies) as BusinessUser;
				}
				if ( this.TaskIdSource != null && existingCopies.Contains(this.TaskIdSource) )
				{
					copy.TaskIdSource = existingCopies[this.TaskIdSource] as Task;
				}
				else
				{
					copy.TaskIdSource = MakeCopyOf(this.TaskIdSource, existingCopies) as Task;
				}
				// Set last, because the property setters above can move the state to Changed.
				copy.EntityState = this.EntityState;				
				#endregion
			}
			copy.SuppressEntityEvents = false;			
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		public virtual TaskAlertUser Copy()
		{			
			return Copy( null );
		}
		
		/// <summary>
		/// Forwards the call to Copy().
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Forwards the call to Copy with the specified existing copies.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Quick shortcut to ICloneable - use this inside the CopyNonrecursive methods.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
			{
				return null;
			}
			else if ( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Quick shortcut to ICloneableEx - use this inside the CopyNonrecursive methods.
		/// For non-entity set existingCopies to null, otherwise the MakeCopyOf function
		/// will not work properly (items won't be correctly tracked by the existingCopies hashtable).
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null )
			{
				return null;
			}
			else if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if ( x is System.ICloneable )
			{
				return ((System.ICloneable)x).Clone();
			}
			else
			{
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Forwards the call to Copy() - but returns the copy as a strong type.
		/// </summary>
		public virtual TaskAlertUser DeepCopy()
		{			
			// Unlike Copy, this goes through EntityHelper.Clone; the copy semantics are whatever
			// that helper provides.
			return EntityHelper.Clone<TaskAlertUser>(this as TaskAlertUser);
		}
		
		#endregion
		
		#region Changed Methods

		/// <summary>
		/// Cancels any changes made to the property values.
		/// Assumes that the AcceptChanges() method 
		/// was called at some point to save off the
		/// original values to the _originalData object.
		/// </summary>
		public override void CancelChanges()
		{
			// this operation assumes that the AcceptChanges() method
			// was called at some point to save off the original values
			// to the _originalData object.
			IEditableObject iEdit = this as IEditableObject;					
			// Drops any pending edit first. Without an open transaction this call does nothing.
			iEdit.CancelEdit();		// restore the backup data to the current data
			// If AcceptChanges was never called, entityData keeps its current values.
			
			// the next time one of the property values is changed,
			// a new backup object will be created by the BeginEdit() method.
			
			if (_originalData != null)
				entityData = _originalData.Clone() as TaskAlertUserEntityData;
		}

		/// <summary>
		/// Overrides (hiding) the base method and saves the current state of the 
		/// entity data values to the orignalData object. All "is changed" operations
		/// now work against this data
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// The next line replaces this field anyway; it holds a separate clone so that later
			// edits do not change the accepted values.
			_originalData = null;
			
			// now update the original data with the current data
			_originalData = entityData.Clone() as TaskAlertUserEntityData;
		}
		
		/// <summary>
		/// Checks to see if the given property has been changed.
		/// Assumes that the given the AcceptChanges() method has been called earlier to save off the original data.
		/// </summary>
		/// <param name="column">the enum value for the column</param>
		/// <returns>True, if the property has changed</returns>
		public bool IsPropertyChanged(TaskAlertUserColumn column)
		{
			if (this._originalData == null)
				return false;
			// compare the current data with what we think is the original data (which is stored in a different object)
			switch (column)
			{
				case TaskAlertUserColumn.TaskId: 
					// Before the first AcceptChanges _originalData is null and nothing has
					// changed.
					return entityData.TaskId  != _originalData.TaskId;
				case TaskAlertUserColumn.UserId: 
					return entityData.UserId  != _originalData.UserId;
				default: 
					return false;
			}

		}
		
		/// <summary>
		/// Checks to see if any property has been changed.
		/// Assumes that the given the AcceptChanges() method has been called earlier to save off the original data.
		/// </summary>
		/// <returns>True, if any property values have changed</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool hasChanged = false;
			
			// compare the current data with what we think is the original data (which is stored in a different object)			
			hasChanged = hasChanged || !(entityData.TaskId  == _originalData.TaskId);
			hasChanged = hasChanged || entityData.UserId  != _originalData.UserId;
			
			return hasChanged;
		}

		/// <summary>
		/// Returns a TaskAlertUser that has the original values.
		/// </summary>
		/// <returns>TaskAlertUser Entity</returns>
		public TaskAlertUser GetOriginalEntity()
		{
			if (_originalData != null)
			{
				return TaskAlertUser.CreateTaskAlertUser(_originalData.TaskId, _originalData.UserId);
			}
			else
			{
				// With no accepted snapshot, the current values stand in for the original values.
				return (TaskAlertUser) this.Clone();
			}
		}
		#endregion
		
		#region Comparision Functions
		
		/// <summary>
		/// Compares whether this entity and the passed entity have the same values.
		/// This is different from the == operator because it compares the data values first.
		/// Also, the == operator will return true when entities are new, since they 
		/// don't have a primary key yet. If you're comparing within the same "transaction"
		/// use the "==" function, otherwise, use this method
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Only the two key values are compared, so a derived type and a base instance with
			// equal keys count as equal.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is TaskAlertUserBase))
				return false;
			else
				return TaskAlertUserBase.ValueEquals(this, (TaskAlertUserBase)Object1);
		}

		/// <summary>
		/// Returns the Hash Code
		/// </summary>
		/// <remarks>Returns the Hash Code</remarks>
		public override int GetHashCode()
		{
			// Uses the same two keys as ValueEquals, so equal entities get equal hash codes. The
			// hash changes whenever a key changes, so do not change a key while the entity sits in
			// a hashed collection.
			return this.TaskId.GetHashCode() ^ this.UserId.GetHashCode();
		}

		/// <summary>
		/// Compares whether this entity and the passed entity are instances of the same type
		/// and have the same properties.  This is different from the == operator because it compares the 
		/// data values first.  Also, the == operator will return true when entities are new, 
		/// since they don't have a primary key yet. If you're comparing within the same "transaction"
		/// use the "==" function, otherwise, use this method
		/// </summary>
		public virtual bool Equals( TaskAlertUserBase toObject )
		{	
			if (toObject == null)
			{
				return false;
			}
			return TaskAlertUserBase.ValueEquals(this, toObject) ;
		}

		/// <summary>
		/// Compares two TaskAlertUserBase objects and returns whether they are instances of the same type
		/// and have the same properties.  This is different from the == operator because it compares the 
		/// data values first.  Also, the == operator will return true when entities are new, 
		/// since they don't have a primary key yet. If you're comparing within the same "transaction"
		/// use the "==" function, otherwise, use this method
		/// </summary>
		public static bool ValueEquals(TaskAlertUserBase Object1, TaskAlertUserBase Object2)
		{	
			if (Object1 == null && Object2 == null)
				return true; // Two null objects are equal

			// The XOR is true when exactly one of the two is null.
			if (Object1 == null ^ Object2 == null)
				return false; // only one is null, so not equal

			bool Equal = true; // innocent until we're proved guilty

			if (Object1.TaskId != Object2.TaskId)
				Equal = false;

			if (Object1.UserId != Object2.UserId)
				Equal = false;
			return Equal;
		}
		#endregion

		#region IComponent members

		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site{ get {return _site;} set {_site=value;} }

		private System.ComponentModel.ISite _site;

		#region Disposed event

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		#endregion

		/// <summary>
		/// Disposes this object.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the owning list before Disposed fires.
			parentCollection = null;
			Dispose(true);		// fire the disposed event
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Fires the Disposed event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion IComponent members

		#region Other Properties

		/// <summary>
		/// Gets and sets the EntityId property.
		/// </summary>
		[XmlIgnore]
		public virtual TaskAlertUserKey EntityId
		{
			get
			{
				// Created lazily from the current key values; later key changes reach the key
				// through the property setters.
				if (_entityId == null)
				{
					_entityId = new TaskAlertUserKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		
		#region EntityTrackingKey
		/// <summary>
		/// Gets and sets the EntityTrackingKey property.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey {
			get 
			{
				/* Create the EntityTrackingKey here if it does not already exist.
				 * This step is important because we want this property to be in sync
				 * with the EntityId so right before it is read, it materializes a value.
				 * This assumes the PK is set and ready to go before anyone reads the Key.
				 */
				// The tracking key is *always* based on the PK of the object.
				if (entityTrackingKey == null)
				{	
					// Name of the Entity follow by the PK.
					entityTrackingKey = new StringBuilder("TaskAlertUser")
						.Append("|").Append( TaskId.ToString() )
						.Append("|").Append( UserId.ToString() ).ToString();
				}
				return entityTrackingKey;
			}
			set 
			{ 
				// A null assignment is ignored, so the cache cannot be reset this way.
				if (value != null) 
				{
					entityTrackingKey = value;
				}
			}
		}
		#endregion EntityTrackingKey

		#endregion Other Properties
		
		#region Base Method Overrides
		
		
		/// <summary>
		/// Returns a readable representation of this object.
		/// </summary>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- TaskId: {0}{2}- UserId: {1}{2}", TaskId, UserId, Environment.NewLine, GetType());
		}
		
		#endregion

		#region Bubbling column events up to the entity events

		/// <summary>
		/// Fires before any column value is changed.
		/// </summary>
		public virtual void OnColumnChanging( TaskAlertUserColumn column ) 
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Fires after any column value is changed.
		/// </summary>
		public virtual void OnColumnChanged( TaskAlertUserColumn column ) 
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires before any column value is changed.
		/// </summary>
		public virtual void OnColumnChanging( TaskAlertUserColumn column, object value )
		{
			//if the property is a PK and it is already tracked, we need to stop tracking it while the key is changing...
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{
				TaskAlertUserEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new TaskAlertUserEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Fires after any column value is changed.
		/// </summary>
		public virtual void OnColumnChanged( TaskAlertUserColumn column, object value) 
		{
			if (!SuppressEntityEvents)
			{
				TaskAlertUserEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new TaskAlertUserEventArgs(column, value));
				// Parent notification happens only when events are not suppressed.
				ChangedTaskAlertUser();
			}
		}
	
		#endregion

		#region entityData struct
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class TaskAlertUserEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties

			/// <summary>
			/// Simple type proeprty for underlying table field.
			/// </summary>
			public System.Int32 TaskId = default(System.Int32);
			
			/// <summary>
			/// Original value holder.
			/// </summary>
			public System.Int32 OriginalTaskId;
			
			/// <summary>
			/// Simple type proeprty for underlying table field.
			/// </summary>
			public System.Guid UserId = default(System.Guid);
			
			/// <summary>
			/// Original value holder.
			/// </summary>
			public System.Guid OriginalUserId;
			
			#endregion
			
			#region Foreign Key Sources (SourceOfManyToOne relationships)
            BusinessUser _userIdSource;
            
            [Browsable(false)]
            [XmlIgnore()]
			public virtual BusinessUser UserIdSource
			{
			    get{ return _userIdSource; }
			    set{ _userIdSource = value; }
			}

            Task _taskIdSource;
            
            [Browsable(false)]
            [XmlIgnore()]
			public virtual Task TaskIdSource
			{
			    get{ return _taskIdSource; }
			    set{ _taskIdSource = value; }
			}
			#endregion
			
			/// <summary>
			/// New data objects start as Added, so a freshly built entity counts as an insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			public EntityState CurrentEntityState{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
		} // End subclass to hold actual property values.
		#endregion
	} // End Base Class
} // End namespace
