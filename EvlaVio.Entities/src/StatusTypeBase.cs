using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Globalization;
using System.Data;
using System.Resources;
using System.Xml.Serialization;

using System.Collections.Generic;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The base class encapsulation of the 'StatusType' table.
	/// </summary>
	[Serializable][DataObjectAttribute]
	[CLSCompliant(true)]
	public abstract partial class StatusTypeBase : EntityBase, IComponent, IEditableObject, INotifyPropertyChanged, IEntityId<StatusTypeKey>, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IStatusType
	{
		#region Variable Declarations

		#region StatusTypeEntityData class

		/// <summary>
		/// Entity <see cref="StatusTypeBase"/> Data class.
		/// The EntityData is lightweight structure which contains the fields from the StatusType table.
		/// </summary>
		[Serializable][EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class StatusTypeEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Holds every column value, the child collections and the entity state. The entity can
			/// then snapshot or restore its whole state by swapping this one object.
			/// </summary>
			public StatusTypeEntityData()
			{
			}

			public Int32 StatusTypeId;
			/// <summary>
			/// Starts empty rather than null, so a new instance passes the NotNull rule and
			/// GetHashCode can call Name.GetHashCode.
			/// </summary>
			public String Name = String.Empty;
			public string Description;
			
			private TList<Risk> _riskStatus;
			private TList<Change> _changeStatus;
			private TList<Issue> _issueStatus;
			/// <summary>
			/// A freshly constructed entity starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// The Risk Status
			/// </summary>
			public TList<Risk> RiskCollection
			{
				get
				{
					// Created on first read, so this getter never returns null, even after null
					// has been assigned.
					if(_riskStatus == null)
						_riskStatus = new TList<Risk>();
					return this._riskStatus;
				}
				set{this._riskStatus = value;}
			}
			
			/// <summary>
			/// The Change Status
			/// </summary>
			public TList<Change> ChangeCollection
			{
				get
				{
					if(_changeStatus == null)
						_changeStatus = new TList<Change>();
					return this._changeStatus;
				}
				set{this._changeStatus = value;}
			}
			
			/// <summary>
			/// The Issue Status
			/// </summary>
			public TList<Issue> IssueCollection
			{
				get
				{
					if(_issueStatus == null)
						_issueStatus = new TList<Issue>();
					return this._issueStatus;
				}
				set{this._issueStatus = value;}
			}
			

			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion

		/// <summary>
		/// These are the current values. _originalData is the snapshot from the last AcceptChanges,
		/// and backupData is the snapshot from BeginEdit.
		/// </summary>
		private StatusTypeEntityData entityData;
		private StatusTypeEntityData _originalData;

		StatusTypeEntityData backupData = null;
			
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, the parent list gets
		/// no per-change notifications.
		/// </summary>
		bool inTxn;

		string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized instance is detached from any list.
		/// </summary>
		[NonSerialized]
		TList<StatusType> parentCollection;

		#endregion
        
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusTypeBase"/> class.
		/// </summary>
		public StatusTypeBase()
		{
			entityData = new StatusTypeEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusTypeBase"/> class.
		/// </summary>
		/// <param name="_name"></param>
		/// <param name="_description"></param>
		public StatusTypeBase(string _name, string _description)
		{
			entityData = new StatusTypeEntityData();
			backupData = null;

			// Assigned through the properties, so change events fire. The state stays Added,
			// because only Unchanged moves to Changed.
			this.Name = _name;
			this.Description = _description;
		}
		
		#endregion

		#region Events

		#region ColumnChanging event handler
		/// <summary>
		/// The StatusTypeColumnChanging event handler.
		/// </summary>
		[field: NonSerialized]
		public event StatusTypeEventHandler ColumnChanging;
		#endregion
		
		#region ColumnChanged event handler
		/// <summary>
		/// The StatusTypeColumnChanged event handler.
		/// </summary>
		[field: NonSerialized]
		public event StatusTypeEventHandler ColumnChanged;
		#endregion
		#endregion

		#region static Factory methods


		/// <summary>
		/// Create a Parent Level record of <see cref="StatusType"/> with initial property values.
		/// </summary>
		/// <param name="_name"></param>
		/// <param name="_description"></param>
		public static StatusType CreateStatusType(string _name, string _description)
		{
			StatusType newStatusType = new StatusType();

			newStatusType.Name = _name;
			newStatusType.Description = _description;
			return newStatusType;
		}
		#endregion
        
		#region Entity Properties

		#region StatusTypeId
		/// <summary>
		/// Gets or sets the StatusTypeId property. 
		/// </summary>
		/// <value>This type is int.</value>
		[DataObjectField(true, true, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual Int32 StatusTypeId
		{
			get { return entityData.StatusTypeId; }
			set
			{			
				// Assigning the current value returns here with no events and no state change.
				if(entityData.StatusTypeId == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				OnColumnChanging(StatusTypeColumn.StatusTypeId, entityData.StatusTypeId);
				// The field must be updated before the key. The key's setter calls back into this
				// setter, and the equality check above stops that round trip.
				entityData.StatusTypeId = value;
                EntityId.StatusTypeId = value;
				// Only Unchanged becomes Changed. Added and other states are kept, so a new row
				// stays Added after edits.
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StatusTypeColumn.StatusTypeId, entityData.StatusTypeId);
				OnPropertyChanged("StatusTypeId");
			}
		}
		#endregion

		#region Name
		/// <summary>
		/// Gets or sets the Name property. 
		/// </summary>
		/// <value>This type is nvarchar.</value>
		/// <remarks>
		/// <para>
		/// This column has validation attributes.
		/// <list type="bullet">
		/// <item><description>Column is non-nullable.</description></item>
		/// <item><description>Column max length is 255.</description></item>
		/// </list>
		/// </para>
		/// </remarks>
		[DataObjectField(false, false, false, 255)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual String Name
		{
			get { return entityData.Name; }
			set
			{
				// String equality compares by value, so reassigning the same text raises nothing.
				if(entityData.Name == value)
					return;
				
				OnColumnChanging(StatusTypeColumn.Name, entityData.Name);
				entityData.Name = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StatusTypeColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		} //End Property
		#endregion

		#region Description
		/// <summary>
		/// Gets or sets the Description property. 
		/// </summary>
		/// <value>This type is text.</value>
		/// <remarks>
		/// <para>
		/// This column has validation attributes.
		/// <list type="bullet">
		/// <item><description>Column is nullable.</description></item>
		/// <item><description>Column max length is 1000.</description></item>
		/// </list>
		/// </para>
		/// </remarks>
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Description
		{
			get { return entityData.Description; }
			set
			{
				if(entityData.Description == value)
					return;
				
				OnColumnChanging(StatusTypeColumn.Description, entityData.Description);
				entityData.Description = value;
				if(this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(StatusTypeColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		} //End Property
		#endregion

		#endregion

		#region TList<Change> ChangeCollection	
		
		/// <summary>
		/// Gets or sets the collection of Change Entity objects related to this StatusType
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Change> ChangeCollection    
		{
			// Read from entityData, so CancelEdit, which replaces entityData, also replaces this
			// list.
			get { return entityData.ChangeCollection; }			
			set
			{
				// Replacing the collection raises no column or property events and leaves
				// EntityState untouched.
				entityData.ChangeCollection = value;
			}
			
		}
		#endregion
		
		#region TList<Issue> IssueCollection	
		
		/// <summary>
		/// Gets or sets the collection of Issue Entity objects related to this StatusType
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Issue> IssueCollection    
		{
			get { return entityData.IssueCollection; }			
			set
			{
				entityData.IssueCollection = value;
			}
			
		}
		#endregion
		
		#region Validation Rules

		/// <summary>
		/// Add validation rules for the Entity properties.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Name must be non-null and at most 255 characters. Description may be null but must
			// not exceed 1000 characters.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Name", "Name"));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
		}

		
		#endregion

		#region Source Table Info

		/// <summary>
		/// Gets the EntityTypeName.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get {return "StatusType";}
		}

		/// <summary>
		/// Returns an array of columns that this type has.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller may change it without affecting
				// other callers.
				string[] columns = new string[3];
				columns[0] = "StatusTypeId";
				columns[1] = "Name";
				columns[2] = "Description";

				return columns;
			}
			
		}
		
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// Occurs when a new item is added to the collection.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// A delegate that points to a method that handles canceling an add new operation.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// This method is used to signal that the user has canceled the add operation.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Not raised while entity events are suppressed.
			if (!SuppressEntityEvents)
			{
				if (CancelAddNew != null)
					CancelAddNew(this, EventArgs.Empty);
			}
		}

		///<summary>
		/// Begins an edit on an object.
		///</summary>
		void IEditableObject.BeginEdit()
		{
			// Repeated BeginEdit calls are ignored while an edit is open, so the backup reflects
			// the state at the first call.
			if(!inTxn)
			{
				backupData = entityData.Clone() as StatusTypeEntityData;
				inTxn = true;
			}
		}
        
		///<summary>
		/// Discards changes since the last BeginEdit call.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores every column value and collection together from the BeginEdit snapshot.
				entityData = backupData;
				backupData = null;

				inTxn = false;
				// A row created by the list's AddNew and then cancelled is taken back out of that
				// list.
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove((StatusType)this);
				}
			}			
		}

		///<summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		///</summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// Committing only drops the backup, because the edits were already applied to
				// entityData.
				backupData = null;

				// If this was a new row that was added to the collection 
				// (via AddNew) then make sure row state is set to added.
				if(IsDirty)
				{
					// A dirty row that came from AddNew is marked Added rather than Changed.
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so later edits treat the row as already
				// existing.
				this.bindingIsNew = false;
				inTxn = false;
            
			}			
		}
		#endregion

		#region IBindingList Members

		/// <summary>
		/// The <see cref="TList{T}"/> that this instance belongs to.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any value that is not a TList<StatusType> leaves the parent as null.
			set { this.parentCollection = value as TList<StatusType>; }
		}

		#endregion

		#region Change Tracking

		/// <summary>
		/// When this instance is part of a <see cref="TList{T}"/> collection
		/// and a property changed this method notifies the list.
		/// </summary>
		private void EntityChanged()
		{
			// make notification to parent IBindingList if available to let the 
			// listener know an item of the collection has changed (edited)
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Skipped while an edit is open or events are suppressed, so a bound list is not
				// told about each column mid-edit.
				parentCollection.EntityChanged(this as StatusType);
			}
		}

		#endregion


		#region Copy methods

		
		/// <summary>
		/// Copies the values of this instance into another.
		/// </summary>
		/// <returns>A new instance that is a copy of this instance.</returns>
		protected virtual StatusType Copy(IDictionary existingCopies)
		{
			// The map links each source object to its copy and is shared through the child
			// collection copies.
			if(existingCopies == null)
				existingCopies = new Hashtable();

			StatusType newCopy = new StatusType();
			// Registered before the children are copied, so they can find this copy through the
			// map. Hashtable.Add throws if this instance is already a key.
			existingCopies.Add(this, newCopy);
			// Stops the setters below from raising column events or notifying a parent list.
			newCopy.SuppressEntityEvents = true;
			
			// Through the property, so the copy's key is updated too.
			newCopy.StatusTypeId = this.StatusTypeId;
			newCopy.Name = this.Name;
			newCopy.Description = this.Description;
			newCopy.RiskCollection = (TList<Risk>) StatusTypeBase.MakeCopyOf(this.RiskCollection, existingCopies);
			newCopy.ChangeCollection = (TList<Change>) StatusTypeBase.MakeCopyOf(this.ChangeCollection, existingCopies);
			newCopy.IssueCollection = (TList<Issue>) StatusTypeBase.MakeCopyOf(this.IssueCollection, existingCopies);
			// Assigned after the column values, so the copy ends in the source's state rather than
			// the Added state of a new instance.
			newCopy.EntityState = this.EntityState;
			// Re-enabled only after all fields are set; if a child copy throws, the copy is not
			// returned.
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}

		/// <summary>
		/// Copies the values of this instance into a new instance.
		/// </summary>
		/// <returns>A new instance that is a copy of this instance.</returns>
		public virtual StatusType Copy()
		{
			return Copy(null);
		}
    
		/// <summary>
		/// Copies the values of this instance into a new instance of <see cref="StatusType"/> .
		/// </summary>
		/// <returns>A new instance that is a copy of this instance.</returns>
		public object Clone()
		{
			// Hand-off to the strongly-typed Copy method.
			return Copy(null);
		}
		
		/// <summary>
		/// Copies the values of this instance into a new instance of <see cref="StatusType"/> .
		/// </summary>
		/// <returns>A new instance that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// Hand-off to the strongly-typed Copy method.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Safely copy the values of an existing values.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null rather than an exception.
			if (x == null)
				return null;

			if(x is ICloneable)
				return (x as ICloneable).Clone();
				
			// No other choice but to throw.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Safely copy the values of an existing values.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// Tried before ICloneable so the shared map is passed on. A plain Clone starts a fresh
			// map.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);

			if (x is ICloneable)
				return (x as ICloneable).Clone();

			// No other choice but to throw.
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Copies the values of this instance into a new instance, using a deep copy.
		/// </summary>
		/// <returns>A new instance that is a copy of this instance.</returns>
		public virtual StatusType DeepCopy()
		{
			return EntityHelper.Clone<StatusType>(this as StatusType);
		}
		#endregion

		#region Data Methods
		
		/// <summary>
		/// Cancel all changes made to this object since the last AcceptChanges call.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject e = this;
			// Any open edit is discarded first, so a row added through AddNew may be removed from
			// its list.
			e.CancelEdit();
			if(_originalData != null)
			{
				entityData = null;
				entityData = _originalData.Clone() as StatusTypeEntityData;
			}
		}
		
		
		/// <summary>
		/// Accepts all changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Stored as a clone, so later edits to entityData do not change the snapshot.
			_originalData = entityData.Clone() as StatusTypeEntityData;
		}
		

		/// <summary>
		/// Returns true if the specified column has changed.
		/// </summary>
		public bool IsPropertyChanged(StatusTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			// Compares against the last AcceptChanges snapshot; with none, nothing has changed.
			switch(column)
			{
				case StatusTypeColumn.StatusTypeId:
					return !(entityData.StatusTypeId == this._originalData.StatusTypeId);
				case StatusTypeColumn.Name:
					return !(entityData.Name == this._originalData.Name);
				case StatusTypeColumn.Description:
					return !(entityData.Description == this._originalData.Description);
				default: 
					// Any column not listed counts as unchanged.
					return false;
			}
		} // End IsPropertyChanged
		
		/// <summary>
		///	Indicates if this instance has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;

			// Only the three columns are compared. The child collections and EntityState are not.
			retVal = !(entityData.StatusTypeId == this._originalData.StatusTypeId) ? true : retVal;
			retVal = !(entityData.Name == this._originalData.Name) ? true : retVal;
			retVal = !(entityData.Description == this._originalData.Description) ? true : retVal;

			return retVal;
		} // End HasDataChanged

		/// <summary>
		/// Returns an 'original' copy of this instance
		/// </summary>
		public StatusType GetOriginalEntity()
		{
			// The result carries only Name and Description from the snapshot. Its StatusTypeId and
			// state are those of a new instance.
			if(this._originalData != null)
				return CreateStatusType(_originalData.Name, _originalData.Description);
			else
				return (StatusType) this.Clone();
		} // GetOriginalValue

		# endregion

		#region Source Based Implementations

		/// <summary>
		/// Returns a value indicating whether the value of two <see cref="Object1"/> objects is equal.
		/// </summary>
		/// <param name="Object1">The first value to compare.</param>
		/// <param name="Object2">The second value to compare.</param>
		/// <returns><c>true</c> if the values of the two <c>StatusTypeBase</c> objects are equal; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and objects that are not StatusTypeBase are never equal to this
			// instance.
			return (Object1 != null	&& Object1 != System.DBNull.Value
				 && Object1 is StatusTypeBase
				 && ValueEquals(this, (StatusTypeBase) Object1));
		}

		/// <summary>
		/// Returns the hash code for this <see cref="Object1"/> object.
		/// </summary>
		/// <returns>A hash code for the current <c>StatusTypeBase</c>.</returns>
		public override int GetHashCode()
		{
			// The three columns are combined with XOR, and a null Description hashes like an empty
			// string. The result changes whenever a column changes; a null Name hashes as empty too.
			return this.StatusTypeId.GetHashCode() ^ (this.Name == null ? string.Empty : this.Name).GetHashCode() ^ (this.Description == null ? string.Empty : this.Description.ToString()).GetHashCode();	
		}

		/// <summary>
		/// Returns a value indicating whether the value of two <see cref="StatusTypeBase"/> objects are equal.
		/// </summary>
		/// <param name="toObject">The object to compare with this instance.</param>
		/// <returns><c>true</c> if the current <c>StatusTypeBase</c> is equal to the <c>toObject</c> parameter; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(StatusTypeBase toObject)
		{
			if(toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Returns a value indicating whether the value of two <see cref="StatusTypeBase"/> objects are equal.
		/// </summary>
		/// <param name="Object1">The value to compare with <c>Object2</c>.</param>
		/// <param name="Object2">The value to compare with <c>toObject</c>.</param>
		/// <returns><c>true</c> if the current <c>StatusTypeBase</c> objects are equal; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(StatusTypeBase Object1, StatusTypeBase Object2)
		{
			// both are null or point to the same instance
			if (Object1 == null && Object2 == null)
				return true;
			
			// one is null but the other isn't
			if ((Object1 == null) ^ (Object2 == null))
				return false;
							
			bool retVal = true;
			// Collections and EntityState take no part in value equality.
			if(Object1.StatusTypeId != Object2.StatusTypeId) retVal = false;
			if(Object1.Name != Object2.Name) retVal = false;
			
			// Null and empty Description count as different values here.
			if(Object1.Description != null && Object2.Description != null)
			{
				if(Object1.Description != Object2.Description) retVal = false;
			}
			else if((Object1.Description == null) ^ (Object2.Description == null))
			{
				retVal = false;
			}
			return retVal;
		}
		#endregion

		#region IDisposable Members

		#region Disposed Event Handler


		///<summary>
		///This Event occurs when the <see cref="M:Dispose()"/> is called.
		///</summary>
		/// <remarks>This will occur when the object is explictly or implicity (using a using block) disposed.</remarks>
		[NonSerialized]
		EventHandler onDisposed;

		#region Disposed Event

		///<summary>
		///This Event occurs when the <see cref="M:Dispose()"/> is called.
		///</summary>
		/// <remarks>This will occur when the object is explictly or implicity (using a using block) disposed.</remarks>
		public event EventHandler Disposed
		{
			add { onDisposed = (EventHandler)Delegate.Combine(onDisposed, value); }
			remove { onDisposed = (EventHandler)Delegate.Remove(onDisposed, value); }
		}
		#endregion
		#endregion

		#region  Site Property

		///<summary>
		/// The Site associated with the Component.
		///</summary>
		ISite _site;
		
		///<summary>
		/// The Site associated with the Component.
		///</summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion
		///<summary>
		/// Detaches this instance from its parent collection and raises the Disposed event.
		///</summary>
		public virtual void Dispose()
		{
			// Detached from its list before Disposed handlers run.
			this.parentCollection = null;

			Dispose(true);
			// tell the CLR that no finalization is needed
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Called by <c>Dispose()</c> to raise the Disposed event.
		///</summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Raised only from Dispose(); finalization is suppressed, so it never runs from a
				// finalizer.
				if(onDisposed != null)
					onDisposed(this, EventArgs.Empty);
			}

		}
		#endregion

		#region Key property

		/// <summary>
		/// Gets the Primary Key associated with this instance.
		/// </summary>
		[XmlIgnore]
		public virtual StatusTypeKey EntityId
		{
			get {
				if (_entityId == null)
				{
					// Created on first read and bound to this instance. Its constructor copies the
					// current StatusTypeId.
					_entityId = new StatusTypeKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Only the key's Entity is set. The key's StatusTypeId is not copied into this
					// instance.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		StatusTypeKey _entityId;
		#endregion

		#region EntityTrackingKey Methods

		/// <summary>
		///	A string property that uniquely identifies a particular entity instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)
				{
					// Built once and cached, so it keeps the id from the first read. For example,
					// id 5 gives "StatusType|5", even if the id later changes.
					this.entityTrackingKey = new StringBuilder("StatusType").Append("|")
						.Append( this.StatusTypeId.ToString()).ToString();
				}
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored and the current key is kept.
				if(value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the textual representation of this instance.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			
			CultureInfo info = CultureInfo.InvariantCulture;
			// The type name comes first, then one "- Column: value" line per column, each ending
			// in a newline. Values are formatted in the invariant culture.
			builder.AppendFormat(info, "{4}{3}- StatusTypeId: {0}{3}- Name: {1}{3}- Description: {2}{3}", this.StatusTypeId, this.Name, this.Description == null ? string.Empty : this.Description.ToString(), Environment.NewLine, GetType());
			return builder.ToString();
		}

		#endregion

		#region Raise Events

		/// <summary>
		/// Raises the actual event.		
		/// </summary>
		public virtual void OnColumnChanging(StatusTypeColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the actual event.
		/// </summary>
		public virtual void OnColumnChanged(StatusTypeColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the actual event.
		/// </summary>
		public virtual void OnColumnChanging(StatusTypeColumn column, object value)
		{
			//When a column changes, stop tracking because it will
			//put the collection in a bad state
			if (IsEntityTracked &&
				this.EntityState != EntityState.Added &&
				!EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			if(!SuppressEntityEvents)
			{
				// Copied to a local so a handler removed between the check and the call cannot
				// leave a null delegate to invoke.
				StatusTypeEventHandler handler = this.ColumnChanging;
					if(handler != null)
						handler(this, new StatusTypeEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the actual event and notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanged(StatusTypeColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				StatusTypeEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new StatusTypeEventArgs(column, value));
				// The parent list is told only when events are not suppressed, after the
				// ColumnChanged handlers have run.
				EntityChanged();
			}
		}
		#endregion
	}//End Class
}//End namespace
