using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	///		This class represents the object for the UserPageSetting table.
	///		It inherits from EntityBase. You can override the partial methods
	///		provided in this class that EntityBase defines. This is one of two classes
	///		that make up the Entity. This class is marked as abstract 
	///		so that you must put all your code in the concrete class (that inherits from this class)
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract partial class UserPageSettingBase : EntityBase, IComponent, System.ComponentModel.IEditableObject, INotifyPropertyChanged, IEntityId<UserPageSettingKey>, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IUserPageSetting
	{		
		#region Variable Declarations
		/// <summary>
		/// Current values; properties read and write only this copy, and CancelEdit and
		/// CancelChanges swap it out whole.
		/// </summary>
		private UserPageSettingEntityData entityData;
		/// <summary>
		/// Snapshot taken at AcceptChanges. Stays null until then, so IsPropertyChanged and
		/// HasDataChanged report no change on a never-accepted entity.
		/// </summary>
		private UserPageSettingEntityData _originalData;
		/// <summary>
		/// Holds a clone only between BeginEdit and EndEdit or CancelEdit; null otherwise.
		/// </summary>
		private UserPageSettingEntityData backupData;
		private	string	entityTrackingKey;
		/// <summary>
		/// Used internally to keep track of which collection this entity is a member of.
		/// </summary>
		[NonSerialized]
		private TList<UserPageSetting> parentCollection;	
		
		/// <summary>
		/// Internal Variable to determine if we are currently in a BeginEdit/CancelEdit/EndEdit operation
		/// </summary>
		private bool inTxn = false;
		[NonSerialized] private UserPageSettingEventHandler onColumnChanging;
		[NonSerialized] private UserPageSettingEventHandler onColumnChanged;		
		[NonSerialized] private CancelAddNewEventHandler onCancelAddNew;
		// Component and Sitable changes to implement Interface
		private System.ComponentModel.ISite _site;
		[NonSerialized] private EventHandler onDisposed;	
		private UserPageSettingKey _entityId;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor of the entity.
		/// </summary>
		public UserPageSettingBase()
		{
			// Nested be starts in EntityState.Added, so a new entity counts as Added, not
			// Unchanged.
			entityData = new UserPageSettingEntityData();
			backupData = null;
		}
		
		///<summary>
		///	Constructor to create instance of this entity and set all Required Properties (Not Null)
		///</summary>
		public UserPageSettingBase(System.Guid _userId, System.Int32 _currentPageId, System.Byte _projectItemDisplayMode, System.Int32 _currentProjectItemId )
		{
			entityData = new UserPageSettingEntityData();
			backupData = null;
			// Goes through the setters, so change events fire and the EntityId key is kept in step
			// with UserId.
			this.UserId = _userId;
			this.CurrentPageId = _currentPageId;
			this.ProjectItemDisplayMode = _projectItemDisplayMode;
			this.CurrentProjectItemId = _currentProjectItemId;
			}
		#endregion
		
		#region Public Events
		/// <summary>
		///		Fires when a change is being made to the <see cref="UserPageSettingColumn"/> 
		///		and gives you a chance to uncover the new value.
		/// </summary>
		public event UserPageSettingEventHandler ColumnChanging
		{ 
			add{ onColumnChanging = (UserPageSettingEventHandler)Delegate.Combine(onColumnChanging, value);}
			remove{ onColumnChanging = (UserPageSettingEventHandler)Delegate.Remove(onColumnChanging, value);}
		}
		/// <summary>
		///		Fires when the <see cref="UserPageSettingColumn"/> has been successfully set to
		///		the new value.
		/// </summary>
		public event UserPageSettingEventHandler ColumnChanged
		{ 
			add{ onColumnChanged = (UserPageSettingEventHandler)Delegate.Combine(onColumnChanged, value);}
			remove{ onColumnChanged = (UserPageSettingEventHandler)Delegate.Remove(onColumnChanged, value);}
		}
		#endregion
		
		#region Static Factory methods
		/// <summary>
		///		Create and return an instance of the <see cref="UserPageSetting"/> object
		///		and sets all required properties.
		/// </summary>
		public static UserPageSetting CreateUserPageSetting(System.Guid _userId, System.Int32 _currentPageId, System.Byte _projectItemDisplayMode, System.Int32 _currentProjectItemId)
		{
			// Builds the concrete type, since this base class is abstract.
			UserPageSetting newUserPageSetting = new UserPageSetting();
			newUserPageSetting.UserId = _userId;
			newUserPageSetting.CurrentPageId = _currentPageId;
			newUserPageSetting.ProjectItemDisplayMode = _projectItemDisplayMode;
			newUserPageSetting.CurrentProjectItemId = _currentProjectItemId;
			return newUserPageSetting;
		}
		#endregion
		
		#region Properties 		
		[DataObjectField(true, false, false)]
		[Description("")]
		[System.ComponentModel.Bindable(true)]	
		public virtual System.Guid UserId
		{
			get
			{
				return entityData.UserId;
			}
			
			set
			{
				// Setting an equal value raises no events and leaves the state as it is.
				if (entityData.UserId == value)
					return;
				// fire event
				OnColumnChanging(UserPageSettingColumn.UserId, entityData.UserId);
				entityData.UserId = value;
				// update the key
				this.EntityId.UserId = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				// fire event
				OnColumnChanged(UserPageSettingColumn.UserId, entityData.UserId);
				OnPropertyChanged("UserId");
			}
		}
		///<summary>
		///	 Original  Value: 			
		///</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual System.Guid OriginalUserId
		{
			get
			{
				return entityData.OriginalUserId;
			}
			
			set
			{
				entityData.OriginalUserId = value;
			}
		}
		[DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(true)]
		[Description("")]	
		public virtual System.Int32 CurrentPageId
		{
			get
			{
				return entityData.CurrentPageId;
			}
			
			set
			{
				if (entityData.CurrentPageId == value)
					return;
				OnColumnChanging(UserPageSettingColumn.CurrentPageId, entityData.CurrentPageId);
				entityData.CurrentPageId = value;
				// Same rule as UserId: only an Unchanged entity becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(UserPageSettingColumn.CurrentPageId, entityData.CurrentPageId);
				OnPropertyChanged("CurrentPageId");
			}
		}
		///<summary>
		/// Project items bar display mode 0: minimise mode 1: minimise with option bar 2: Maximise mode 3: Maximise with option bar			
		///</summary>
		[System.ComponentModel.Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("Project items bar display mode 0: minimise mode 1: minimise with option bar 2: Maximise mode 3: Maximise with option bar")]	
		public virtual System.Byte ProjectItemDisplayMode
		{
			get
			{
				return entityData.ProjectItemDisplayMode;
			}
			
			set
			{
				// The setter stores any byte as given; the four documented modes are not checked
				// here.
				if (entityData.ProjectItemDisplayMode == value)
					return;
				OnColumnChanging(UserPageSettingColumn.ProjectItemDisplayMode, entityData.ProjectItemDisplayMode);
				entityData.ProjectItemDisplayMode = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(UserPageSettingColumn.ProjectItemDisplayMode, entityData.ProjectItemDisplayMode);
				OnPropertyChanged("ProjectItemDisplayMode");
			}
		}
		///<summary>
		/// To record the acitve project item: 0:	None, 1:	Dashboard, 2:	Tasks, 3:	Resources, 4:	Time, 5:	Expenses, 6:	Risks, 7:	Issues, 8:	Changes, 9:	Reports, 10:	Documents			
		///</summary>
		[DataObjectField(false, false, false)]
		[Description("To record the acitve project item: 0:    None, 1:    Dashboard, 2:    Tasks, 3:    Resources, 4:    Time, 5:    Expenses, 6:    Risks, 7:    Issues, 8:    Changes, 9:    Reports, 10:    Documents")]
		[System.ComponentModel.Bindable(true)]	
		public virtual System.Int32 CurrentProjectItemId
		{
			get
			{
				return entityData.CurrentProjectItemId;
			}
			
			set
			{
				// No range check against the documented 0 to 10 item ids.
				if (entityData.CurrentProjectItemId == value)
					return;
				OnColumnChanging(UserPageSettingColumn.CurrentProjectItemId, entityData.CurrentProjectItemId);
				entityData.CurrentProjectItemId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(UserPageSettingColumn.CurrentProjectItemId, entityData.CurrentProjectItemId);
				OnPropertyChanged("CurrentProjectItemId");
			}
		}
				#endregion
		
		#region AddValidationRule
		/// <summary>
		/// Called to allow you to add validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		#endregion
		#region TableName/Key/Column
		///<summary>
		/// Returns the Table name - 'UserPageSetting'
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
    	{
			get { return "UserPageSetting"; }
		}
		
		///<summary>
		/// Returns a string array of table columns - 'UserPageSetting'
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
    	{
			get
			{
				string[] tableColumns = new string[]{
					@"UserId",
					@"CurrentPageId",
					@"ProjectItemDisplayMode",
					@"CurrentProjectItemId"};
				return tableColumns;
			}
		}
		#endregion
		
		#region Events		
		///<summary>
		/// Occures when the entity is canceling the current edit operation
		///</summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			 add{ onCancelAddNew = (CancelAddNewEventHandler)Delegate.Combine(onCancelAddNew, value);}
			 remove{ onCancelAddNew = (CancelAddNewEventHandler)Delegate.Remove(onCancelAddNew, value);}
		}
		/// <summary>
		/// Notifies the currency manager that the item is being discarded.
		///</summary>
		public void OnCancelAddNew()
		{
			// With events suppressed, subscribers are never told that the new item was discarded.
			if (SuppressEntityEvents)
				return;
			CancelAddNewEventHandler handler = onCancelAddNew;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
		#region IEditable Explicit Interface
		/// <summary>
		/// Explicit interface member BeginEdit
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the first snapshot is kept. Binding grids call it
			// repeatedly.
			if (inTxn == false)// use member variable to make code easier to read
			{
				// clone the entity with all its properties incase we need to cancel this edit operation
				backupData = this.entityData.Clone() as UserPageSettingEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Explicit Interface member to cancel the current edit operation
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)// use member variable to make code easier to read
			{
				// Restores the snapshot object itself rather than copying its values back.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its list again.
				if (bindingIsNew && parentCollection != null)
				{
					// remove myself from the parent collection since this
					// is the event that gets fired when a callee calls
					// Remove() 
					parentCollection.Remove((UserPageSetting) this);
				}	
			}
		}
		/// <summary>
		/// Explicit Interface member to push the changes that have occured during the BeginEdit/EndEdit
		/// block. Adds this entity to the parent if the parentCollection variable is set.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn == true)// use member variable to make code easier to read
			{
				backupData = null; // release the clone since we are keeping the changes in this object now
				// With nothing dirty, the state is left alone and only the edit flags are cleared.
				if (this.IsDirty == true)
				{
					if (this.bindingIsNew == true)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// Cleared whether or not anything changed, so a later CancelEdit will not remove
				// the row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		///<summary>
		/// Gets or sets an instance of parent collection object
		///</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any object other than a TList<UserPageSetting> ends up as null.
				this.parentCollection = value as TList<UserPageSetting>;
			}
		}
		
		/// <summary>
		/// Internal method used to notify the parent of changes. Only called when not operating
		/// through the ItemEdit interface. If this is something you're calling, in your business code
		/// you should call the correpsonding ItemEdit method to see any changes reflected in the parent
		/// collection (begin,end,cancel). Even though it's public it is not meant to be called explicitly
		/// from most situations.
		/// </summary>
		private void ValueChanged()
		{
			// only allow changes to get recorded when NOT in an edit operation and the parent collection
			// is present assuming that everything is good to go!
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
			{
				parentCollection.EntityChanged(this as UserPageSetting);	
			}
		}
		#endregion	
		
		#region Copy Methods
		/// <summary>
		/// Sets the entity to the 'copy' state.
		/// </summary>
		protected virtual UserPageSetting Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
			UserPageSetting copy = new UserPageSetting();
			// Registered before the references are copied, so a cycle back to this entity reuses
			// the copy instead of recursing forever. A second Copy call with the same dictionary
			// throws on the duplicate key.
			existingCopies.Add(this, copy);
			// Keeps the copy's setters from firing events or notifying a parent list while it is
			// being filled.
			copy.SuppressEntityEvents = true;
				copy.UserId = this.UserId;
				// Set after UserId so the copy keeps the original key and not the new one.
				copy.OriginalUserId = this.OriginalUserId;
				copy.CurrentPageId = this.CurrentPageId;
				copy.ProjectItemDisplayMode = this.ProjectItemDisplayMode;
				copy.CurrentProjectItemId = this.CurrentProjectItemId;
				if(this.CurrentProjectItemIdSource != null && existingCopies.Contains(this.CurrentProjectItemIdSource))
				{
					copy.CurrentProjectItemIdSource = existingCopies[this.CurrentProjectItemIdSource] as EvlaVio.Entities.ProjectItemType;
				}
				else
				{
					copy.CurrentProjectItemIdSource = MakeCopyOf(this.CurrentProjectItemIdSource, existingCopies) as EvlaVio.Entities.ProjectItemType;
				}
				if(this.UserIdSource != null && existingCopies.Contains(this.UserIdSource))
				{
					copy.UserIdSource = existingCopies[this.UserIdSource] as EvlaVio.Entities.BusinessUser;
				}
				else
				{
					copy.UserIdSource = MakeCopyOf(this.UserIdSource, existingCopies) as EvlaVio.Entities.BusinessUser;
				}
				// Assigned last because the setters above may have moved the copy's state to
				// Changed.
				copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Sets the entity to the copy state.
		/// </summary>
		public virtual UserPageSetting Copy()
		{
			return Copy(null);
		}
		
		public object Clone()
		{
			// Shares the cycle-aware path via a fresh dictionary, not the ICloneable-only
			// overload.
			return Copy(null);
			
		}
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Static method to deep copy
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// return null for null objects
			if (null == x)
				return null;
			
			// If we are og a type that implements ICloneable then use it
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			
			// Throw exception if ICloneable is not implemented
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Prefers ICloneableEx so a shared dictionary carries across the whole object graph and
		/// shared references stay shared.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// return null for null objects
			if (null == x)
				return null;
			
			// If we are of a type that implements ICloneableEx then use it
			// EntityBase implements ICloneableEx so all entities generated from 
			// EntityBase use it and support this method 
			if (x is ICloneableEx)
			{
				ICloneableEx y = (ICloneableEx)x;
				return y.Clone(existingCopies);
			}
			
			// If we are of a type that implements ICloneable then use it
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			
			// Throw exception if ICloneable is not implemented
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			
		}
		///<summary>
		/// Returns a 'deep copy' of the current object
		///</summary>
		public virtual UserPageSetting DeepCopy()
		{
			return EntityHelper.Clone<UserPageSetting>(this as UserPageSetting);
		}
		#endregion	
		#region Misc
		/// <summary>
		/// Called when the entity is cancelling changes. If the entity is new
		/// it will also fire an event to notify any parent collections to remove
		/// the entity from the collections.
		/// </summary>
		public override void CancelChanges()
		{
			// get us out of edit mode
			((IEditableObject)this).CancelEdit();
			
			// With no AcceptChanges snapshot, entityData keeps its current values.
			if (this._originalData != null)
				this.entityData = this._originalData.Clone() as UserPageSettingEntityData;
		}
		
		///<summary>
		/// Called when you invoke AcceptChanges()
		///</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Cloned so that further edits to entityData do not change the baseline.
			this._originalData = this.entityData.Clone() as UserPageSettingEntityData;
		}
		
		///<summary>
		///	Determines whether the specific <see cref="UserPageSettingColumn"/> has been modified from the back end source.
		///</summary>
		///<param name="column"><see cref="UserPageSettingColumn"/> to check to see if the property has been modified</param>
		///<returns>Whether or not the Property has been modified via <see cref="UserPageSettingColumn"/></returns>
		public bool IsPropertyChanged(UserPageSettingColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case UserPageSettingColumn.UserId:
					return (this.entityData.UserId != _originalData.UserId);
				case UserPageSettingColumn.CurrentPageId:
					return (this.entityData.CurrentPageId != _originalData.CurrentPageId);
				case UserPageSettingColumn.ProjectItemDisplayMode:
					return (this.entityData.ProjectItemDisplayMode != _originalData.ProjectItemDisplayMode);
				case UserPageSettingColumn.CurrentProjectItemId:
					return (this.entityData.CurrentProjectItemId != _originalData.CurrentProjectItemId);
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines whether or not the current entity object has been modified from its persisted state.
		///</summary>
		///<returns>true if the Entity has been modified; false otherwise</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			result = result || (this.entityData.UserId != _originalData.UserId);
			result = result || (this.entityData.CurrentPageId != _originalData.CurrentPageId);
			result = result || (this.entityData.ProjectItemDisplayMode != _originalData.ProjectItemDisplayMode);
			result = result || (this.entityData.CurrentProjectItemId != _originalData.CurrentProjectItemId);
			return result;
		}
		///<summary>
		/// Gets a <see cref="UserPageSetting"/> object that represents the persisted state of the Entity.
		///</summary>
		public UserPageSetting GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// Builds a new entity from the snapshot. Its state comes from the setters and the
				// foreign-key objects are not carried over.
				return CreateUserPageSetting(_originalData.UserId, _originalData.CurrentPageId, _originalData.ProjectItemDisplayMode, _originalData.CurrentProjectItemId);
			}
			else
			{
				// With no snapshot, the current values are used as the original.
				return this.Clone() as UserPageSetting;
			}
		}
		
		/// <summary>
		/// Determines whether this entity is equal to the entity passed, by comparing the values of the two objects.
		/// </summary>
		/// <remarks>This method differs from <see cref="IsEqualTo"/> in that this method can be used from the EntityManager
		/// to determine if the same entity is already contained within the EntityManager</remarks>
		/// <param name="Object1">The object.</param>
		public override Boolean Equals(Object Object1)
		{
			// Compares by value, not identity, and DBNull counts as unequal.
			return ((Object1 != null)
				&& (Object1 != System.DBNull.Value)
				&& (Object1 is UserPageSettingBase)
				&& (ValueEquals(this, (UserPageSettingBase)Object1)));
		}
		
		///<summary>
		/// This method gets the Hash code of the object.
		///</summary>
		public override int GetHashCode()
		{
			// XOR of the same four fields that ValueEquals compares, so equal entities hash alike.
			// The value changes when any field does, so do not change one while it is a key in a
			// hash table.
			return 
				this.UserId.GetHashCode()
				^ this.CurrentPageId.GetHashCode()
				^ this.ProjectItemDisplayMode.GetHashCode()
				^ this.CurrentProjectItemId.GetHashCode();
		}
		
		/// <summary>
		/// This is a type safe method to compare this entity with another UserPageSetting
		/// </summary>
		/// <param name="toObject">The UserPageSetting object to compare to this instance.</param>
		public virtual bool Equals(UserPageSettingBase toObject)
		{
			if (toObject == null)
				return false;
			return UserPageSettingBase.ValueEquals(this, toObject);
		}
		/// <summary>
		/// Compares the values of two UserPageSetting Entities ignoring the keys
		/// </summary>
		/// <remarks>This method is also called from the overloaded <see cref="Object.Equals()">Equals()</see> operator.</remarks>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		public static bool ValueEquals(UserPageSettingBase Object1, UserPageSettingBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			// Exactly one null means unequal.
			if (Object1 == null ^ Object2 == null)
				return false;
			bool equal = true;
			if (Object1.UserId != Object2.UserId)
				equal = false;
			if (Object1.CurrentPageId != Object2.CurrentPageId)
				equal = false;
			if (Object1.ProjectItemDisplayMode != Object2.ProjectItemDisplayMode)
				equal = false;
			if (Object1.CurrentProjectItemId != Object2.CurrentProjectItemId)
				equal = false;
			return equal;
		}
		
		///<summary>
		///   Default Compare method
		///</summary>
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			get
			{
				return this._site;
			}
			set
			{
				this._site = value;
			}
		}
		
		///<summary>
		/// Occures when the component at a site
		///</summary>
		public event EventHandler Disposed
		{
			 add{ onDisposed = (EventHandler)Delegate.Combine(onDisposed, value);}
			 remove{ onDisposed = (EventHandler)Delegate.Remove(onDisposed, value);}
		}
		///<summary>
		///Releases all resources associated with this object.
		///</summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		///<summary>
		///Performs garbage collection of this object.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = onDisposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#region EntityId Key
		///<summary>
		/// Gets the EntityId and sets the UserPageSetting objects
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		public virtual UserPageSettingKey EntityId
		{
			get
			{
				// Created lazily from the current UserId; the UserId setter then keeps it in step.
				if (this._entityId == null)
					this._entityId = new UserPageSettingKey(this);
				return this._entityId;
			}
			set
			{
				// Ties the key back to this entity so that setting the key's UserId also updates
				// the entity.
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		///<summary>
		/// Gets or sets the current entities tracking key
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read as "UserPageSetting|" plus the UserId. A later change to
				// UserId does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("UserPageSetting")
						.Append("|").Append( this.UserId.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#endregion
		#region ToString Method
		/// <summary>
		/// Prints out the primary keys, foreign keys and properties of the current class.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 5 is the runtime type and 4 is a newline, so each field comes out on its
			// own line.
			string result = string.Format(CultureInfo.InvariantCulture, @"{5}{4}- UserId: {0}{4}- CurrentPageId: {1}{4}- ProjectItemDisplayMode: {2}{4}- CurrentProjectItemId: {3}{4}", this.UserId, this.CurrentPageId, this.ProjectItemDisplayMode, this.CurrentProjectItemId, Environment.NewLine, this.GetType());
			return result;
		}
		#endregion
		#region ColumnChanging/ColumnChanged
		/// <summary>
		/// Fires when a change is being made to the <see cref="UserPageSetting"/> 
		///		and gives you a chance to <see cref="System.Data.DataColumnChangeEventArgs.ProposedValue">check the new value</see> for the specified
		///		Column,and if necessary even change its value.
		/// </summary>
		public virtual void OnColumnChanging(UserPageSettingColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		/// Fires when the <see cref="UserPageSetting"/> has successfully 
		/// changed the value for the specified <see cref="UserPageSettingColumn"/> 
		/// </summary>
		public virtual void OnColumnChanged(UserPageSettingColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// Fires when a change is being made to the <see cref="UserPageSetting"/> 
		///		and gives you a chance to uncover the value for the specified
		///		Column,and if necessary even change its proposed value.
		/// </summary>
		public virtual void OnColumnChanging(UserPageSettingColumn column, object value)
		{
			// if the entity is not new check to make sure that if we are
			// in a parent child relationship that the parent is in the correct editmode
			// to accept changes from these child collections
			if ( this.IsEntityTracked == true
				&& this.EntityState != EntityState.Added
				&& EntityManager.TrackChangedEntities == false)
			{
				// tell the entity tracker that this entity is changing and that
				// we need a new key generated for it.
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			// ColumnChanging fires even when the entity is not tracked, but not while events are
			// suppressed.
			if (onColumnChanging != null && SuppressEntityEvents == false)
			{
				// Fire Column Changing Event
				onColumnChanging(this, new UserPageSettingEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Fires when the <see cref="UserPageSetting" /> has successfully 
		/// changed the value for the specified <see cref="UserPageSettingColumn" />, 
		/// providing the old and new value to any subscribers.
		/// </summary>
		public virtual void OnColumnChanged(UserPageSettingColumn column, object value)
		{
			// don't proceed if we're suppressing events
			if (SuppressEntityEvents)
				return;
			// Fire Column Changed Event 
			if (onColumnChanged != null)
				onColumnChanged(this, new UserPageSettingEventArgs(column, value));
			// on column changed.
			// so that the parent and child collections are in sync with the changes
			// made by polymorphic updates to child items in those collections
			this.ValueChanged();
		}
		#endregion
		#region Nested Type : UserPageSettingEntityData
		/// <summary>
		///	This class holds the state for the base entity. This structure
		///	is replicated in the entity base class and the business entity class.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class UserPageSettingEntityData : ICloneable, ICloneableEx
		{
			// replicated fields off of the table
			public System.Guid UserId;
			public System.Guid OriginalUserId;
			public System.Int32 CurrentPageId;
			public System.Byte ProjectItemDisplayMode;
			public System.Int32 CurrentProjectItemId;
			// foreign key objects
			private ProjectItemType _currentProjectItemIdSource;
			private BusinessUser _userIdSource;
			
			// status
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Default constructor
			/// </summary>
			public UserPageSettingEntityData()
			{
			}
			public object Clone()
			{
				// shallow copy
				UserPageSettingEntityData copy = this.MemberwiseClone() as UserPageSettingEntityData;
				// deep copy
				copy.CurrentProjectItemIdSource = EntityBase.MakeCopyOf(this.CurrentProjectItemIdSource) as ProjectItemType;
				copy.UserIdSource = EntityBase.MakeCopyOf(this.UserIdSource) as BusinessUser;
				// return result
				return copy;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// quit if we've already memberwise cloned this entity 
				if (existingCopies.Contains(this))
					return existingCopies[this] as UserPageSettingEntityData;
				// setup the copy and track the copy for any
				// navigation properties. If we find any navigation
				// properties that have already been copied then use them
				// otherwise memberwiseclone them
				UserPageSettingEntityData copy = this.MemberwiseClone() as UserPageSettingEntityData;
				// Added before recursing so that cyclic references end at this copy.
				existingCopies.Add(this, copy);
				// deep copy object properties
				if(this.CurrentProjectItemIdSource != null && existingCopies.Contains(this.CurrentProjectItemIdSource))
				{
					copy.CurrentProjectItemIdSource = existingCopies[this.CurrentProjectItemIdSource] as EvlaVio.Entities.ProjectItemType;
				}
				else 
				{
					copy.CurrentProjectItemIdSource = EntityBase.MakeCopyOf(this.CurrentProjectItemIdSource, existingCopies) as EvlaVio.Entities.ProjectItemType;
				}
				if(this.UserIdSource != null && existingCopies.Contains(this.UserIdSource))
				{
					copy.UserIdSource = existingCopies[this.UserIdSource] as EvlaVio.Entities.BusinessUser;
				}
				else 
				{
					copy.UserIdSource = EntityBase.MakeCopyOf(this.UserIdSource, existingCopies) as EvlaVio.Entities.BusinessUser;
				}
				// return copy
				return copy;
			}
			#region Properties
			/// <summary>
			///  Property to access CurrentProjectItemIdSource
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual ProjectItemType CurrentProjectItemIdSource
			{
				get
				{ 
					return this._currentProjectItemIdSource;
				}
				set
				{
					this._currentProjectItemIdSource = value;
				}
			}
			/// <summary>
			///  Property to access UserIdSource
			/// </summary>
			[XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual BusinessUser UserIdSource
			{
				get
				{ 
					return this._userIdSource;
				}
				set
				{
					this._userIdSource = value;
				}
			}
			/// <summary>
			/// Gets and Sets the current entity state which tells whether this entity is dirty, invalid,deleted etc.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			public EntityState CurrentEntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
		}
		#endregion
		
		/// <summary>
		/// Represents the method that handles the cancelling of a newly added entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
} // end namespace
