using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	///<summary>
	/// This class is the base class for the <see cref="Favorite"/> class,
	/// which is a representation of a row in the 'Favorite' table
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class FavoriteBase : EntityBase, IEntityId<FavoriteKey>, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IFavorite
	{
		#region Variable Declarations
	
		/// <summary>
		/// Holds the private data for this entity
		/// </summary>
		private FavoriteEntityData entityData;
		
		/// <summary>
		/// Holds the original data for this entity; the version of the entity before it was changed.
		/// </summary>
		private FavoriteEntityData _originalData;
		
		/// <summary>
		/// Holds the backup data for this entity; In the case where <see cref="#EndEdit"/> is called before <see cref="AcceptChanges"/>
		/// we can then use the backup data to restore the object to ready state.
		/// </summary>
		private FavoriteEntityData backupData;

		///<summary>
		///	The entity tracking key
		///</summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Holds the parent collection in which this entity resides
		/// </summary>
		[NonSerialized]
		private TList<Favorite> parentCollection;

        /// <summary>
		/// Holds a value indicating whether this instance is currently in a transaction
		///</summary>      
        private bool inTxn;		

		/// <summary>
		/// Holds the key of this entity
		/// </summary>
		private FavoriteKey _entityId;

        #region Event Handlers
		[NonSerialized]
		private FavoriteEventHandler onColumnChanging;
		[NonSerialized]
		private FavoriteEventHandler onColumnChanged;
		[NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;
        #endregion
				
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="FavoriteBase"/> class.
		///</summary>
		public FavoriteBase()
		{
			// Starts with no backup; a backup exists only between BeginEdit and EndEdit or
			// CancelEdit.
			entityData = new FavoriteEntityData();
			backupData = null;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="FavoriteBase"/> class.
		///</summary>
		public FavoriteBase(System.Guid _userId, System.String _name, System.String _url)
		{
			// The data holder must exist before the setters below run, since each setter reads and
			// writes it.
			entityData = new FavoriteEntityData();
			backupData = null;

			// These go through the property setters, so change events fire and EntityState moves
			// from Unchanged to Changed if it was Unchanged.
			this.UserId = _userId;
			this.Name = _name;
			this.Url = _url;
		}
		
		///<summary>
		/// Creates a new <see cref="Favorite"/> instance with the specified values.
		///</summary>
		public static Favorite CreateFavorite(System.Guid _userId, System.String _name, System.String _url)
		{
			// Unlike the constructor, this leaves FavoriteId at zero and goes through the public
			// setters of the derived type.
			Favorite newFavorite = new Favorite();
			newFavorite.UserId = _userId;
			newFavorite.Name = _name;
			newFavorite.Url = _url;
			return newFavorite;
		}
		
		#endregion Constructors
		
		#region Events
	
			///<summary>
			/// Fires when the <see cref="FavoriteColumn"/> value is Changing.
			///</summary>
			public event FavoriteEventHandler ColumnChanging
			{
				add
				{
					FavoriteEventHandler onColumnChangingDelegate;
					FavoriteEventHandler threadSafeDelegate;
	
					threadSafeDelegate = this.onColumnChanging;
					
					// Lock-free subscribe: combine against a snapshot and retry if another thread
					// replaced the delegate in between, so no concurrent add or remove is lost.
					do
					{	
						onColumnChangingDelegate = threadSafeDelegate;
						FavoriteEventHandler newValue = (FavoriteEventHandler) MulticastDelegate.Combine(onColumnChangingDelegate, value);
						threadSafeDelegate = Interlocked.CompareExchange<FavoriteEventHandler>(ref this.onColumnChanging, newValue, onColumnChangingDelegate);
					}
					while (threadSafeDelegate != onColumnChangingDelegate);
				}
				
				remove
				{
					FavoriteEventHandler onColumnChangingDelegate;
					FavoriteEventHandler threadSafeDelegate;
	
					threadSafeDelegate = this.onColumnChanging;
					
					// Same compare-and-swap retry as add; removing a handler that is not
					// subscribed leaves the list unchanged.
					do
					{	
						onColumnChangingDelegate = threadSafeDelegate;
						FavoriteEventHandler newValue = (FavoriteEventHandler) MulticastDelegate.Remove(onColumnChangingDelegate, value);
						threadSafeDelegate = Interlocked.CompareExchange<FavoriteEventHandler>(ref this.onColumnChanging, newValue, onColumnChangingDelegate);
					}
					while (threadSafeDelegate != onColumnChangingDelegate);
				}
			}
			
			///<summary>
			/// Fires when the <see cref="FavoriteColumn"/> value is Changed.
			///</summary>
			public event FavoriteEventHandler ColumnChanged
			{
				add
				{
					FavoriteEventHandler onColumnChangedDelegate;
					FavoriteEventHandler threadSafeDelegate;
	
					threadSafeDelegate = this.onColumnChanged;
					
					// Retries until the swap succeeds against an unchanged snapshot, so concurrent
					// subscriptions are not lost.
					do
					{	
						onColumnChangedDelegate = threadSafeDelegate;
						FavoriteEventHandler newValue = (FavoriteEventHandler) MulticastDelegate.Combine(onColumnChangedDelegate, value);
						threadSafeDelegate = Interlocked.CompareExchange<FavoriteEventHandler>(ref this.onColumnChanged, newValue, onColumnChangedDelegate);
					}
					while (threadSafeDelegate != onColumnChangedDelegate);
				}
				
				remove
				{
					FavoriteEventHandler onColumnChangedDelegate;
					FavoriteEventHandler threadSafeDelegate;
	
					threadSafeDelegate = this.onColumnChanged;
					
					// Same retry loop as add, using Remove instead of Combine.
					do
					{	
						onColumnChangedDelegate = threadSafeDelegate;
						FavoriteEventHandler newValue = (FavoriteEventHandler) MulticastDelegate.Remove(onColumnChangedDelegate, value);
						threadSafeDelegate = Interlocked.CompareExchange<FavoriteEventHandler>(ref this.onColumnChanged, newValue, onColumnChangedDelegate);
					}
					while (threadSafeDelegate != onColumnChangedDelegate);
				}
			}

		#endregion
		
		#region Properties
		
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)] 
		[ReadOnly(false)]
		[Description("")]
		public virtual System.Int32 FavoriteId
		{	
			get
			{
				return entityData.FavoriteId;
			}

			set
			{				  
				// Assigning an equal value raises no events and does not mark the entity changed.
				if (entityData.FavoriteId == value)
					return;
					
					
				// Changing fires before the field is written, so handlers see the old value in the
				// event arguments.
				OnColumnChanging(FavoriteColumn.FavoriteId, this.entityData.FavoriteId);
				this.entityData.FavoriteId = value;				
				// Keeps the key object in step with the column; reading EntityId creates the key
				// if it does not exist yet.
				this.EntityId.FavoriteId = value;
				
				// Added and Deleted states are left alone; only an Unchanged entity becomes
				// Changed.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;					
					
				// Changed fires after the write, carrying the new value, and also signals the
				// parent collection.
				OnColumnChanged(FavoriteColumn.FavoriteId, this.entityData.FavoriteId);
				OnPropertyChanged("FavoriteId");
			}
		}
		
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)] 
		[Description("")]
		public virtual System.Guid UserId
		{	
			get
			{
				return entityData.UserId;
			}

			set
			{	
			
				// don't set value if they're the same			
				if (entityData.UserId == value)
					return;
				
				// Old value is passed to Changing handlers before the write.
				OnColumnChanging(FavoriteColumn.UserId, this.entityData.UserId);
				this.entityData.UserId = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FavoriteColumn.UserId, this.entityData.UserId);
				OnPropertyChanged("UserId");
			}
		}
		
		/// <summary>
		///	This is a required property. The property must be set to a value other than null.
		///	The maximum length of the property is 255 characters.
		/// </summary>		
		[DataObjectField(false, false, false, 255)]
		[Bindable(BindableSupport.Yes)] 
		[Description("")]
		public virtual System.String Name
		{	
			get
			{
				return entityData.Name;
			}

			set
			{	
			
				// don't set value if they're the same			
				if (entityData.Name == value)
					return;
				
				// For strings, == compares contents, so setting an equal string is a no-op.
				OnColumnChanging(FavoriteColumn.Name, this.entityData.Name);
				this.entityData.Name = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FavoriteColumn.Name, this.entityData.Name);
				OnPropertyChanged("Name");
			}
		}
		
		/// <summary>
		///	This is a required property. The property must be set to a value other than null.
		///	The maximum length of the property is 255 characters.
		/// </summary>		
		[DataObjectField(false, false, false, 255)]
		[Bindable(BindableSupport.Yes)] 
		[Description("")]
		public virtual System.String Url
		{	
			get
			{
				return entityData.Url;
			}

			set
			{	
			
				// don't set value if they're the same			
				if (entityData.Url == value)
					return;
				
				// Null is accepted here; the NotNull rule reports it at validation time rather
				// than rejecting it.
				OnColumnChanging(FavoriteColumn.Url, this.entityData.Url);
				this.entityData.Url = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FavoriteColumn.Url, this.entityData.Url);
				OnPropertyChanged("Url");
			}
		}
		
		#endregion
		
		#region Methods
		
		///<summary>
		/// Adds validation rules for this entity.
		///</summary>
		protected override void AddValidationRules()
		{
			// Each column gets two rules: not null and at most 255 characters, matching the
			// DataObjectField length.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Url", "Url"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Url", "Url", 255));
		}
		
		/// <summary>
		/// Returns the name of the table in the database that the data in this class comes from.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Favorite"; }
		} 
		
		/// <summary>
		/// Returns the names of the columns of the table that the data in this class comes from.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
            // The last column name is spelled "URL" while the property is "Url"; this array gives
            // database column names.
            get { return new [] {"FavoriteId", "UserId", "Name", "URL"}; }
		}
		
        #region Events propagators
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler onCancelAddNewDelegate;
				CancelAddNewEventHandler threadSafeDelegate;

				threadSafeDelegate = this.onCancelAddNew;
                				
				// Same compare-and-swap retry used for the column events.
				do
				{	
					onCancelAddNewDelegate = threadSafeDelegate;
					CancelAddNewEventHandler newValue = (CancelAddNewEventHandler) MulticastDelegate.Combine(onCancelAddNewDelegate, value);
					threadSafeDelegate = Interlocked.CompareExchange<CancelAddNewEventHandler>(ref this.onCancelAddNew, newValue, onCancelAddNewDelegate);
				}
				while (threadSafeDelegate != onCancelAddNewDelegate);
			}
			
			remove
			{
				CancelAddNewEventHandler onCancelAddNewDelegate;
				CancelAddNewEventHandler threadSafeDelegate;

				threadSafeDelegate = this.onCancelAddNew;
                				
				do
				{	
					onCancelAddNewDelegate = threadSafeDelegate;
					CancelAddNewEventHandler newValue = (CancelAddNewEventHandler) MulticastDelegate.Remove(onCancelAddNewDelegate, value);
					threadSafeDelegate = Interlocked.CompareExchange<CancelAddNewEventHandler>(ref this.onCancelAddNew, newValue, onCancelAddNewDelegate);
				}
				while (threadSafeDelegate != onCancelAddNewDelegate);
			}
		}
		///<summary>
        /// Notifies that the AddNew Operation has been Cancelled.
        ///</summary>
        public void OnCancelAddNew()
        {
			// No handler runs while entity events are suppressed.
			if(!this.SuppressEntityEvents)
			{
				// Copying to a local first avoids a null call if another thread unsubscribes
				// between the check and the call.
				CancelAddNewEventHandler handler = onCancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}

        }
        #endregion
        
        
        #region IEditableObject methods

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the first backup is kept until the edit ends.
			if(!inTxn)
			{
				// copy current state into backup
				this.backupData = this.entityData.Clone() as FavoriteEntityData;
			
				// indicate that a transaction has begun (can now get backup data).
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			// Without an open edit there is no backup, so nothing is restored.
			if(inTxn)
			{
				// replace entity data with backup
				this.entityData = backupData;
				
				// clear the backup
				this.backupData = null;
				// Cleared before removal from the parent, so the entity is no longer in an edit
				// while the list updates.
				inTxn = false;
				
				// If this object has been cancelled by the user while adding it to a list,
				// remove it from the parent list
				if(this.bindingIsNew && this.parentCollection!=null)
				{				
					// remove from parent collection
					this.parentCollection.Remove((Favorite) this);				
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			// EndEdit without BeginEdit does nothing.
			if(inTxn)
			{
				// clear backup
				this.backupData = null;
				
				if(this.IsDirty)
				{
					// A row added through binding and then edited becomes Added instead of
					// Changed.
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// no longer new ...
				bindingIsNew = false;
				
				// no longer in txn
				inTxn = false;
			}
		}
	#endregion IEditableObject methods
	
		#region IPropertyBag methods
		
		/// <summary>
		/// Returns the parent Collection in which this entity exists
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<Favorite>;
			}
		}


        /// <summary>
        /// Propagates the change to the parent Collection
        /// </summary>
        private void SignalChanged()
        {
            // While an edit is open the parent list is not told, so a cancelled edit causes no
            // list notification.
            if (!SuppressEntityEvents && !inTxn)
            {
                if (parentCollection != null)
                {
                    this.parentCollection.EntityChanged(this as Favorite);
                }
            }
        }


		#endregion
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns a deep copy of the object graph.
		/// </summary>
		/// <returns>A deep copy of the object.</returns>
		/// <seealso cref="DeepCopy"/>
		protected virtual Favorite Copy(IDictionary existingCopies)
		{
			// The map of source to copy lets shared or cyclic references be copied once and
			// reused.
			if ( existingCopies == null ) existingCopies = new Hashtable();
			Favorite _favorite = new Favorite();
			// Registered before copying related objects, so a cycle back to this entity finds this
			// copy instead of recursing forever.
			existingCopies.Add(this, _favorite);
			
			// Suppressed so the property writes below raise no events and do not signal any list.
			_favorite.SuppressEntityEvents = true;
			
			// Loop through each property, and set copy its value to the new object
			_favorite.FavoriteId = this.FavoriteId;
			_favorite.UserId = this.UserId;
			_favorite.Name = this.Name;
			_favorite.Url = this.Url;

			// reuse or make a copy of the related source entity.
			if (this.UserIdSource != null && existingCopies.Contains(this.UserIdSource))
				_favorite.UserIdSource = existingCopies[this.UserIdSource] as BusinessUser;
			else
                _favorite.UserIdSource = FavoriteBase.MakeCopyOf(this.UserIdSource, existingCopies) as BusinessUser;
            // Set last because the setters above would otherwise move the copy's state to Changed.
            _favorite.EntityState = this.EntityState;
			
			_favorite.SuppressEntityEvents = false;
			return _favorite;
		}
		
		/// <summary>
		/// Returns a deep copy of the object graph
		/// </summary>
		/// <returns>A deep copy of the object</returns>
		public virtual Favorite Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the object graph
		/// </summary>
		/// <returns>A deep copy of the object</returns>
		public Object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the object graph, reusing the copies already made
		/// </summary>
		/// <returns>A deep copy of the object</returns>
		public Object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

        /// <summary>
        /// Clones the specified object
        /// </summary>
        /// <param name="x">object to be cloned</param>
        /// <returns>A copy of the object</returns>
        public static Object MakeCopyOf(Object x)
        {            
            if ( x == null )
				return null;
            
			if ( x is ICloneable )
				return ((ICloneable) x).Clone();
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

		/// <summary>
        /// Clones the specified object
        /// </summary>
        /// <param name="x">object to be cloned</param>
        /// <param name="existingCopies">Has table of existing copies</param>
        /// <returns>A copy of the object</returns>
        public static Object MakeCopyOf(Object x, IDictionary existingCopies)
        {
			if(x==null)
				return null;
			
            // ICloneableEx is tried first so the map of existing copies carries through the graph;
            // plain ICloneable loses it.
            if ( x is ICloneableEx )
				return ((ICloneableEx) x).Clone(existingCopies);
  
			if ( x is ICloneable )
				return ((ICloneable) x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				
		}
		
		///<summary>
		/// Performs a deep copy 
		///</summary>
		public virtual Favorite DeepCopy()
		{
			return EntityHelper.Clone<Favorite>(this as Favorite);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancel all changes made to this object since the last time changes were accepted.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If there are no original values (AcceptChanges never called), the current data is
			// kept.
			if(this._originalData!=null)
				this.entityData = _originalData.Clone() as FavoriteEntityData;
		}
		
		/// <summary>
		/// Accepts all changes made to this object since the last time changes were accepted.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to the live data do not change the original
			// values.
			this._originalData = entityData.Clone() as FavoriteEntityData;
			
		}
		
		#region GetChanges	

		/// <summary>
		/// Returns a boolean indicating if the value for a column has been changed.
		/// </summary>
		/// <param name="column">
		///		<see cref="FavoriteColumn"/> is the enumeration that represents the columns of a table.
		///		This method expects one of the columns from the enumeration. 
		///</param>
		public bool IsPropertyChanged(FavoriteColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case FavoriteColumn.FavoriteId:
					// With no original snapshot from AcceptChanges nothing has changed.
					return (this.entityData.FavoriteId != this._originalData.FavoriteId);
				case FavoriteColumn.UserId:
					return (this.entityData.UserId != this._originalData.UserId);
				case FavoriteColumn.Name:
					return (this.entityData.Name != this._originalData.Name);
				case FavoriteColumn.Url:
					return (this.entityData.Url != this._originalData.Url);
				default:
					return false;
			}
		}
		
		///<summary>
		/// Returns a boolean indicating if any data in the Entity has changed.
		///</summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool hasChanged = false;

			// check each column for a change
			hasChanged = hasChanged || (this.entityData.FavoriteId != this._originalData.FavoriteId);
			hasChanged = hasChanged || (this.entityData.UserId != this._originalData.UserId);
			hasChanged = hasChanged || (this.entityData.Name != this._originalData.Name);
			hasChanged = hasChanged || (this.entityData.Url != this._originalData.Url);

			return hasChanged;
		}
		#endregion
			
        ///<summary>
        /// Returns a copy of the entity that represents the values before any changes where made.
        ///</summary>
        public Favorite GetOriginalEntity()
        {
            if ( this._originalData != null )
				return Favorite.CreateFavorite(this._originalData.UserId, this._originalData.Name, this._originalData.Url);
			else
				return (Favorite)this.Clone();
        }
		
		#endregion

		/// <summary>
		/// Determines if the specified object is considered equal to this instance
		/// </summary>
		/// <remarks>An object is equal when its values are equal.</remarks>
		/// <param name="Object1">An object to compare to this instance</param>
		/// <returns>True if both instances are considered equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null so values read from data rows compare as unequal.
			if ( Object1 == null || Object1 == DBNull.Value ) return false;
			if ( ! (Object1 is FavoriteBase) ) return false;
			return ValueEquals(this, (FavoriteBase) Object1 );
		}
		
		/// <summary>
		/// Returns a hash code built from the values of this instance
		/// </summary>
		/// <returns>A hash code for this instance</returns>
		public override int GetHashCode()
		{
			// A null Name or Url hashes as an empty one. The hash depends on mutable values, so changing a
			// property while the entity is in a hash set or dictionary hides it there.
			return this.FavoriteId.GetHashCode() ^
					this.UserId.GetHashCode() ^
					(this.Name == null ? string.Empty : this.Name).GetHashCode() ^
					(this.Url == null ? string.Empty : this.Url).GetHashCode() ;

		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <remarks>An object is considered equal if its values are equal to those of the current object.</remarks>
		/// <param name="toObject"></param>
		/// <returns>A Boolean value that is true if the current instance is equal to the other object; otherwise, false.</returns>
		public virtual bool Equals(FavoriteBase toObject)
		{
			if(toObject == null) return false;
			return FavoriteBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines if two instances of FavoriteBase are considered equal
		/// by comparing their values.
		/// </summary>
		/// <remarks>An object is considered equal if its values are equal to those of the current object.</remarks>
		/// <param name="Object1">Object one.</param>
		/// <param name="Object2">Object Two.</param>
		/// <returns>A Boolean value that is true if the current instance is equal to the other object; otherwise, false.</returns>
		public static bool ValueEquals(FavoriteBase Object1, FavoriteBase Object2)
		{
			if ( Object1 == null && Object2  == null )
				return true;
			
			// Exactly one side null means unequal; both null is equal.
			if ( (Object1 == null && Object2  != null)
				|| (Object1 != null && Object2  == null) )
				return false;

			bool equal = true;
			
			// Every column is compared, including the key, so two rows with the same data but
			// different ids differ.
			if (Object1.FavoriteId != Object2.FavoriteId)
				equal = false;
 			
			if (Object1.UserId != Object2.UserId)
				equal = false;
 			
			if (Object1.Name != Object2.Name)
				equal = false;
 			
			if (Object1.Url != Object2.Url)
				equal = false;
			
			return equal;
		}
		
        #region ISite Members
		private ISite _site;
		
		/// <summary>
		/// The ISite interface represents the Designer.  It also provides a backreference 
		/// to the component's IContainer.
		/// </summary>
        [SoapIgnore]
        [XmlIgnore]
        [Browsable(false)]
		public ISite Site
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
		#endregion
		
		#region Dispose Logic
		[field: NonSerialized]
        public event System.EventHandler Disposed;
	
        /// <summary>
        /// Called to properly dispose this instance.
        /// </summary>
        public virtual void Dispose()
        {
	      // The link to the parent list is dropped before Disposed fires.
	      this.parentCollection = null;
	      this.Dispose(true);
	      GC.SuppressFinalize(this);
        }
    
        /// <summary>
        /// Performs various cleanup functions of the current instance and releases resources.
        /// </summary>
        /// <param name="disposing">
        /// A Boolean value indicating whether this method is being called due to a call to Dispose.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
           if (disposing) 
           {    
                // fire event that notifies that this instance is being disposed
                // so other objects (ie. DataView) that are bound to this instance can release
                if (this.Disposed != null)
				{
                    this.Disposed(this, EventArgs.Empty);
				}
			}
		}
        #endregion
        #endregion
        
        #region EntityId
		
		/// <summary>
		/// Represents the key for a row in the Favorite table mapping to a datasource
		/// </summary>
        [XmlIgnore]
		public virtual FavoriteKey EntityId
		{
			get
			{
				// Created lazily on first read, so the key is tied to this entity and takes its
				// current FavoriteId.
				if(this._entityId == null)
        			this._entityId = new FavoriteKey(this);
        		
				return this._entityId as FavoriteKey;
			}
			set
			{
				// The assigned key is rebound to this entity, so later key id changes write
				// through to it.
				if( value != null)
					value.Entity = this;
					
				this._entityId = value;
			}
		}

		#endregion
		
		#region EntityTrackingKey
		///<summary>
		///	The entity tracking key
		///</summary>
        [XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "Favorite|42"; a later FavoriteId change does
				// not update it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Favorite")
						.Append("|").Append( this.FavoriteId.ToString() ).ToString();
		
				return this.entityTrackingKey ;
			}
			set
			{
				// Null is ignored so the cached or lazily built key cannot be cleared.
				if(null != value)
					this.entityTrackingKey = value;

			}
		}
		#endregion
		
		#region To String Override
		public override string ToString()
		{
			// Arguments 4 and 5 are the newline and the type name, so output starts with the type
			// and puts one column on each line.
			return string.Format(CultureInfo.InvariantCulture,
				"{5}{4}- FavoriteId: {0}{4}- UserId: {1}{4}- Name: {2}{4}- Url: {3}{4}",
				this.FavoriteId,
				this.UserId,
				this.Name,
				this.Url,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion
		
		#region OnPropertyChanging
		
		///<summary>
		/// Occurs when a property value is changing.
		///</summary>
		public virtual void OnColumnChanging(FavoriteColumn column)
		{
			OnColumnChanging(column, null);
		}
		#endregion OnPropertyChanging
		#region OnPropertyChanged
		
		///<summary>
		/// Occurs when a property value is changed.
		///</summary>
		public virtual void OnColumnChanged(FavoriteColumn column)
		{
			OnColumnChanged(column, null);
		}
		#endregion OnPropertyChanged
		
		#region OnColumnChanging
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(FavoriteColumn column, object value)
		{
            // Unless the manager tracks changed entities, editing a tracked entity that is not
            // Added takes it out of tracking.
            if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
            {
                EntityManager.StopTracking(entityTrackingKey);
            }
		
			if(!SuppressEntityEvents)
			{
				FavoriteEventHandler handler = this.onColumnChanging;
				if(handler != null)				
					handler(this, new FavoriteEventArgs(column, value));
			}
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(FavoriteColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				FavoriteEventHandler handler = this.onColumnChanged;
				if(handler != null)				
					handler(this, new FavoriteEventArgs(column, value));
				
                this.SignalChanged();
			}
		}
		#endregion
		
		#region Private Property Accessors
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class FavoriteEntityData: ICloneable, ICloneableEx
		{
			public System.Int32 FavoriteId;
			/// <summary>
			/// Defaults are empty rather than null, so a new entity passes the NotNull rules until
			/// null is assigned.
			/// </summary>
			public System.Guid UserId = Guid.Empty;
			public System.String Name = String.Empty;
			public System.String Url = String.Empty;
			private BusinessUser _userIdSource;
            /// <summary>
            /// New data starts in the Added state.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
			
			#region BusinessUser TypeAccessor
			[XmlIgnore]
			[Browsable(false)]
			public virtual BusinessUser UserIdSource
			{
				get{ return this._userIdSource; }
				set{ this._userIdSource = value; }
			}
			#endregion
			
			#region Constructors
			public FavoriteEntityData(){}
			#endregion
			
			#region ICloneable Members
			object ICloneable.Clone()
			{  
	            return this.Clone(null);
			}
			#endregion
	        #region ICloneableEx.Clone
			public object Clone(IDictionary existingCopies = null)
			{
	            // A fresh map is used when none is passed, so a standalone clone still handles
	            // cycles within its own graph.
	            if ( existingCopies == null ) existingCopies = new Hashtable();
				
	            FavoriteEntityData copy = new FavoriteEntityData();
				
				copy.FavoriteId=this.FavoriteId;
				copy.UserId=this.UserId;
				copy.Name=this.Name;
				copy.Url=this.Url;
				
				// make a copy of the related source entity.
				if (this.UserIdSource != null)
                    copy.UserIdSource = FavoriteBase.MakeCopyOf(this.UserIdSource, existingCopies) as BusinessUser;
        
				return copy;
			}
	        #endregion


            [Browsable(false)]
            public EntityState CurrentEntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
		}
		#endregion
		
		///<summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
