using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text;
using System.Globalization;
using System.Resources;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	#region BusinessUserEventHandler
	/// <summary>
	/// Represents the method that will handle the ColumnChanged and ColumnChanging events of a BusinessUser.
	/// </summary>
	public delegate void BusinessUserEventHandler(object sender, BusinessUserEventArgs e); 
	#endregion
	

	#region BusinessUserEventArgs
	/// <summary>
	/// Provides data for the ColumnChanged and ColumnChanging events.
	/// </summary>
	public class BusinessUserEventArgs : System.EventArgs
	{
		internal BusinessUserColumn column;
		internal object value;
			
		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUserEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="BusinessUserColumn"/> that represents the column being modified.</param>
		public BusinessUserEventArgs(BusinessUserColumn column) : base()
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUserEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="BusinessUserColumn"/> that represents the column being modified.</param>
		/// <param name="value">The original value of the property.</param>
		public BusinessUserEventArgs(BusinessUserColumn column, object value) : base()
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the modified column.
		/// </summary>
		public BusinessUserColumn Column { get { return column; } }

		/// <summary>
		/// Gets the original value of the property.
		/// </summary>
		public object Value { get { return this.value; } }
	}
	#endregion
	
	#region BusinessUserBase
	/// <summary>
	/// This class is the base class for any <see cref="BusinessUserBase"/> implementation.
	/// It exposes properties for each of the columns in the database <see cref="System.Data.DataTable"/> <c>BusinessUser</c>.
	/// Unless you want to modify the default code-generation behavior, you should be deriving classes from this class.
	/// All column-related properties defined here are read/write only.
	/// </summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	[Serializable]
	public abstract partial class BusinessUserBase : EntityBase, EvlaVio.Entities.IBusinessUser, IEntityId<BusinessUserKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ICloneable, ICloneableEx
	{	
		#region Variable Declarations
		private EvlaVio.Entities.BusinessUserBase.BusinessUserEntityData entityData;
		private EvlaVio.Entities.BusinessUserBase.BusinessUserEntityData _originalData;
		private EvlaVio.Entities.BusinessUserBase.BusinessUserEntityData backupData;		
		private string entityTrackingKey;	
		
		[NonSerialized]
		private EvlaVio.Entities.TList<BusinessUser> parentCollection;
		private	bool inTxn;
			
		[NonSerialized]
		private BusinessUserEventHandler onColumnChanging;
		
		[NonSerialized]
		private BusinessUserEventHandler onColumnChanged;

		private System.ComponentModel.ISite _site;

		private BusinessUserKey _entityId;

		#endregion
		
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref="BusinessUserBase"/> class.
		/// </summary>
		public BusinessUserBase()
		{
			this.entityData = new BusinessUserBase.BusinessUserEntityData();
			this.backupData = null;			
		}

		/// <summary>
		///  Initializes a new instance of the <see cref="BusinessUserBase"/> class.
		///  Using this constructor requires you to specify values for all ( except nullable ) columns in the table
		///  The nullable columns you can leave out are: 
		/// <br>-BusinessId</br>
		/// </summary>
		public BusinessUserBase(System.Guid _userId, Nullable<System.Guid> _businessId, System.Boolean _isEnabled)
		{		
			this.entityData = new BusinessUserBase.BusinessUserEntityData();
			this.backupData = null;		
			
			this.UserId = _userId;
			this.BusinessId = _businessId;
			this.IsEnabled = _isEnabled;
		}
		#endregion Constructors
		///<summary>
		///  Occurs when a property value is changing.
		///</summary>
		public event BusinessUserEventHandler ColumnChanging
		{
			add
			{
                BusinessUserEventHandler handler;
                BusinessUserEventHandler handler2;
                do
                {
                    handler = this.onColumnChanging;
                    handler2 = (BusinessUserEventHandler) Delegate.Combine(handler, value);
                }
				while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanging, handler2, handler) != handler);
			}
			
			remove
			{
                BusinessUserEventHandler handler;
                BusinessUserEventHandler handler2;
                do
                {
                    handler = this.onColumnChanging;
                    handler2 = (BusinessUserEventHandler) Delegate.Remove(handler, value);
                }
				while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanging, handler2, handler) != handler);
			}
		}	
		
		///<summary>
		///  Occurs when a property value has been changed.
		///</summary>
		public event BusinessUserEventHandler ColumnChanged
		{
			add
			{
                BusinessUserEventHandler handler;
                BusinessUserEventHandler handler2;
                do
                {
                    handler = this.onColumnChanged;
                    handler2 = (BusinessUserEventHandler) Delegate.Combine(handler, value);
                }
				while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanged, handler2, handler) != handler);
			}
			
			remove
			{
                BusinessUserEventHandler handler;
                BusinessUserEventHandler handler2;
                do
                {
                    handler = this.onColumnChanged;
                    handler2 = (BusinessUserEventHandler) Delegate.Remove(handler, value);
                }
				while (System.Threading.Interlocked.CompareExchange(ref this.onColumnChanged, handler2, handler) != handler);
			}
		}	
		
		#region Factory Methods
		/// <summary>
		/// Factory method for creating a new instance of the BusinessUser class.
		/// </summary>
		public static EvlaVio.Entities.BusinessUser CreateBusinessUser(System.Guid _userId, System.Nullable<System.Guid> _businessId, System.Boolean _isEnabled)
		{
			EvlaVio.Entities.BusinessUser newBusinessUser = new EvlaVio.Entities.BusinessUser();
			newBusinessUser.UserId = _userId;
			newBusinessUser.BusinessId = _businessId;
			newBusinessUser.IsEnabled = _isEnabled;
			return newBusinessUser;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// UserId : 
		/// Gets or sets the entity's UserId property. 
		/// </summary>
		/// <value>This type is uniqueidentifier.</value>
		[DataObjectField(true, false, false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual System.Guid UserId
		{
			get
			{
				return this.entityData.UserId;
			}
			
			set
			{
				// Setting the same value returns early. No events fire and the state is not marked
				// Changed. This early exit is also what ends the loop between this setter and
				// BusinessUserKey.UserId.
				if (this.entityData.UserId == value)
					return;

				// ColumnChanging fires before the field is written, so handlers see the old value.
				this.OnColumnChanging(BusinessUserColumn.UserId, this.entityData.UserId);

				// The entity field must be written before the key is updated. The key's setter
				// calls back into this property, and that call has to hit the equality check above
				// and return.
				this.entityData.UserId = value;
				// update the key in the _entityId property
				this.EntityId.UserId = value;
				// Only Unchanged moves to Changed. An Added or already Changed entity keeps its
				// state, so a new row still saves as an insert.
				if(this.EntityState == EntityState.Unchanged)	this.EntityState = EntityState.Changed;

				// ColumnChanged passes the value after the write, not the old one.
				this.OnColumnChanged(BusinessUserColumn.UserId, this.entityData.UserId);
				this.OnPropertyChanged("UserId");
			}
		}	
		
		/// <summary>
		/// UserId : 
		/// Gets or sets the entity's UserId property. 
		/// </summary>
		/// <value>This type is uniqueidentifier.</value>
		/// <remarks>
		/// OriginalUserId is used to keep track of the value of a property on the Entity
		/// This is useful for Primary Key tracking as well as the ExecuteUpdateWithPkTracking() method.
		/// </remarks>
		[Browsable(false)]	
		public virtual System.Guid OriginalUserId
		{
			get
			{
				return this.entityData.OriginalUserId;
			}		
			set
			{
				this.entityData.OriginalUserId = value;
			}
		}	
		
		/// <summary>
		/// BusinessId : 
		/// Gets or sets the entity's BusinessId property. 
		/// </summary>
		/// <value>This type is uniqueidentifier.</value>
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual Nullable<System.Guid> BusinessId
		{
			get
			{
				return this.entityData.BusinessId;
			}
			
			set
			{
                // Nullable comparison: null equals null, so clearing an already empty BusinessId
                // does nothing.
                if (this.entityData.BusinessId == value)
					return;

				this.OnColumnChanging(BusinessUserColumn.BusinessId, this.entityData.BusinessId);

				this.entityData.BusinessId = value;
				// Same state rule as UserId: only Unchanged becomes Changed.
				if(this.EntityState == EntityState.Unchanged)	this.EntityState = EntityState.Changed;

				this.OnColumnChanged(BusinessUserColumn.BusinessId, this.entityData.BusinessId);
				this.OnPropertyChanged("BusinessId");
			}
		}	
		
		/// <summary>
		/// IsEnabled : 
		/// Gets or sets the entity's IsEnabled property. 
		/// </summary>
		/// <value>This type is bit.</value>
		[DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual System.Boolean IsEnabled
		{
			get
			{
				return this.entityData.IsEnabled;
			}
			
			set
			{
				if (this.entityData.IsEnabled == value)
					return;

				this.OnColumnChanging(BusinessUserColumn.IsEnabled, this.entityData.IsEnabled);

				this.entityData.IsEnabled = value;
				if(this.EntityState == EntityState.Unchanged)	this.EntityState = EntityState.Changed;

				this.OnColumnChanged(BusinessUserColumn.IsEnabled, this.entityData.IsEnabled);
				this.OnPropertyChanged("IsEnabled");
			}
		}	
		
		/// <summary>
		/// Gets or sets the ResourceCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.Resource> ResourceCollection
		{
			get { return this.entityData.ResourceUserIdCollection; }		
			set { this.entityData.ResourceUserIdCollection = value; }
		}	
		
		/// <summary>
		/// Gets or sets the TaskAlertUserCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.TaskAlertUser> TaskAlertUserCollection
		{
			get { return this.entityData.TaskAlertUserUserIdCollection; }		
			set { this.entityData.TaskAlertUserUserIdCollection = value; }
		}	
		
		/// <summary>
		/// Gets or sets the ContactCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.Contact> ContactCollection
		{
			get { return this.entityData.ContactUserIdCollection; }		
			set { this.entityData.ContactUserIdCollection = value; }
		}	
		
		/// <summary>
		/// Gets or sets the ProjectidProjectCollection_From_ProjectAccess property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.Project> ProjectidProjectCollection_From_ProjectAccess
		{
			get { return this.entityData.ProjectidProjectCollection_From_ProjectAccess; }		
			set { this.entityData.ProjectidProjectCollection_From_ProjectAccess = value; }
		}	
		
		/// <summary>
		/// Gets or sets the TaskIdTaskCollection_From_TaskAlertUser property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.Task> TaskIdTaskCollection_From_TaskAlertUser
		{
			get { return this.entityData.TaskIdTaskCollection_From_TaskAlertUser; }		
			set { this.entityData.TaskIdTaskCollection_From_TaskAlertUser = value; }
		}	
		
		/// <summary>
		/// Gets or sets the FavoriteCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.Favorite> FavoriteCollection
		{
			get { return this.entityData.FavoriteUserIdCollection; }		
			set { this.entityData.FavoriteUserIdCollection = value; }
		}	
		
		/// <summary>
		/// Gets or sets the PageCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.Page> PageCollection
		{
			get { return this.entityData.PageUserIdCollection; }		
			set { this.entityData.PageUserIdCollection = value; }
		}	
		
		/// <summary>
		/// Gets or sets the ToDoCategoryCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.ToDoCategory> ToDoCategoryCollection
		{
			get { return this.entityData.ToDoCategoryUserIdCollection; }		
			set { this.entityData.ToDoCategoryUserIdCollection = value; }
		}	
		
		/// <summary>
		/// Gets or sets the ToDoCollection property in the database.
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]	
		public virtual EvlaVio.Entities.TList<EvlaVio.Entities.ToDo> ToDoCollection
		{
			get { return this.entityData.ToDoUserIdCollection; }		
			set { this.entityData.ToDoUserIdCollection = value; }
		}	
		#endregion
		#region Source Based Properties
		#region Validation
		/// <summary>
		/// No validation rules are registered for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{					
		}
		#endregion
		#endregion

		/// <summary>
		/// Gets the name of the underlying database table that this entity is mapped to.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get { return "BusinessUser"; }
		}
		
		/// <summary>
		/// Gets the table columns that this entity maps to.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{ 
				// Column names must match the BusinessUserColumn names and the property names,
				// because comparers look properties up by these strings.
				return new string[] { "UserId" , "BusinessId" , "IsEnabled"};
			}
		}
		
		/// <summary>
		/// Occurs when the addition of a new entity is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event BusinessUserBase.CancelAddNewEventHandler CancelAddNew;

		///<summary>
		///  Called when [cancel add new].
		///</summary>
		public void OnCancelAddNew()
		{		
			// When events are suppressed, CancelAddNew subscribers are not notified.
			if(this.SuppressEntityEvents) return;
			
			if(this.CancelAddNew != null)
				this.CancelAddNew(this, System.EventArgs.Empty);
		}
		
		/// <summary>
		/// In the process of adding a new record.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A repeated BeginEdit while already editing is ignored, so the backup always holds
			// the state from the first call.
			if(!inTxn)
			{
				// The backup is a clone of the data holder, so edits made after this point do not
				// touch it.
				this.backupData = this.entityData.Clone() as EvlaVio.Entities.BusinessUserBase.BusinessUserEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// End the process of adding a new record but cancel it before it gets saved
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the whole data holder captured at BeginEdit, discarding every edit made
				// since.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
			
				// A row that was added through binding and then cancelled is taken back out of its
				// collection.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null) 
						this.parentCollection.Remove((EvlaVio.Entities.BusinessUser)this);
				}
			}
		}
		
		/// <summary>
		/// End the process of adding a new record and save it
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				// The edit is committed by dropping the backup; CancelEdit after this has nothing
				// to restore.
				this.backupData = null;
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						// A binding-added row becomes Added only if something was actually edited.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{	if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				#pragma warning disable 162
				// The new-row flag is cleared whether or not the row was dirty.
				this.bindingIsNew = false;
				#pragma warning restore 162
				inTxn = false;			
			}
		}
		
		/// <summary>
		/// Gets or sets the collection that this type is associated with.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList of BusinessUser is stored as null, which detaches the
			// entity.
			set { this.parentCollection = value as EvlaVio.Entities.TList<EvlaVio.Entities.BusinessUser>; }
		}
		
		/// <summary>
		/// Notifies the collection this type is associated with of a change to a property.
		/// </summary>
		private void NotifyParentCollectionChanged()
		{
			if(this.SuppressEntityEvents) return;
			
			// if we're getting inserted we don't want to notifiy the collection
			if(this.inTxn) return;
			
			if(this.parentCollection != null) this.parentCollection.EntityChanged(this as BusinessUser);
		}		
	
		/// <summary>
		/// Create a copy using an IDictionary to track existing copies so that we don't
		/// get into an infinite loop when making a copy of a recursive data structure.
		/// </summary>
	 	/// <returns>A copy of this instance.</returns>	
		protected virtual EvlaVio.Entities.BusinessUser Copy(IDictionary existingCopies)
		{	
			// A null map starts a fresh copy graph, so Copy() and Clone() each produce an
			// independent graph.
			if(existingCopies == null)
				existingCopies = new Hashtable();
				
			// make a copy of this instance		
			EvlaVio.Entities.BusinessUser newInstance;
            newInstance = new BusinessUser();
			// The copy is registered before any related collection is copied. A cycle that leads
			// back to this entity then finds this copy instead of recursing forever. Hashtable.Add
			// throws if this entity is already registered.
			existingCopies.Add(this, newInstance);
			// Events are suppressed so that filling the copy raises no column events and does not
			// notify any collection.
			newInstance.SuppressEntityEvents = true;
			newInstance.UserId = this.UserId;
			// The original key is copied too, so the copy can still track a primary-key change.
			newInstance.OriginalUserId = this.OriginalUserId;
			newInstance.BusinessId = this.BusinessId;
			newInstance.IsEnabled = this.IsEnabled;
			newInstance.ProjectAccessCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.ProjectAccess>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.ProjectAccessCollection, existingCopies);
			newInstance.ResourceCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.Resource>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.ResourceCollection, existingCopies);
			newInstance.TaskAlertUserCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.TaskAlertUser>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.TaskAlertUserCollection, existingCopies);
			newInstance.ContactCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.Contact>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.ContactCollection, existingCopies);
			newInstance.UserPageSetting = (EvlaVio.Entities.UserPageSetting)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.UserPageSetting, existingCopies);
			newInstance.ProjectidProjectCollection_From_ProjectAccess = (EvlaVio.Entities.TList<EvlaVio.Entities.Project>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.ProjectidProjectCollection_From_ProjectAccess, existingCopies);
			newInstance.TaskIdTaskCollection_From_TaskAlertUser = (EvlaVio.Entities.TList<EvlaVio.Entities.Task>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.TaskIdTaskCollection_From_TaskAlertUser, existingCopies);
			newInstance.FavoriteCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.Favorite>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.FavoriteCollection, existingCopies);
			newInstance.PageCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.Page>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.PageCollection, existingCopies);
			newInstance.ToDoCategoryCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.ToDoCategory>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.ToDoCategoryCollection, existingCopies);
			newInstance.ToDoCollection = (EvlaVio.Entities.TList<EvlaVio.Entities.ToDo>)EvlaVio.Entities.BusinessUserBase.MakeCopyOf(this.ToDoCollection, existingCopies);
			// State is assigned last so that it overrides whatever the property setters left
			// behind. The copy then saves the same way as the source.
			newInstance.EntityState = this.EntityState;
			// Events are turned back on only after the copy is fully populated.
			newInstance.SuppressEntityEvents = false;						
			return newInstance;
		}
			
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>	
		public virtual EvlaVio.Entities.BusinessUser Copy()
		{
			return this.Copy(null);
		}

		#region Source Based specific code
		#endregion
		
		#region ICloneable
	 	/// <summary>
	   	/// Implementation of ICloneable.Clone()
	   	/// </summary>
	   	/// <returns></returns>	
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Makes a cloned copy of this instance.
		/// </summary>
		/// <remarks>
		/// 	Copy is the default type of cloning (deep) for the entity.
		/// </remarks>
		/// <param name="existingCopies"></param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}	
		#endregion		
		#region IClonableEx
		
		/// <summary>
		/// Static Factory method so that you can pass null to it 
		/// </summary>
		/// <param name="x">The object you wish to clone, it can be null.</param>
		/// <returns>A new object instance that's a copy of the one passed to the method.</returns>
		public static object MakeCopyOf(object x)
		{
			// return null if given null
			if(x == null) return null;
			
					
			// if it can be cloned, use it's Clone method
			if (x is System.ICloneable)
				return ((System.ICloneable) x).Clone();			
				
			// Non-null values that cannot be cloned are rejected rather than shared.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Static Factory method so that you can pass null to it and track existing copies.
		/// </summary>
		/// <param name="x">The object you wish to clone, it can be null.</param>
		/// <param name="existingCopies">a list of copies that may already be made during a Clone() operation</param>
		/// <returns>A new object instance that's a copy of the one passed to the method.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// return null if given null
			if(x == null) return null;
			
			// if it supports tracked cloning, use it
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
				
			// This falls back to a plain Clone without the map. Cycles are not tracked below this
			// point.
			if (x is System.ICloneable)
				return ((System.ICloneable) x).Clone();
				
			// Let's just let the caller deal with it
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		/// <summary>
		/// Performs a deep copy of this instance.
		/// </summary>
		/// <returns>A deep copy of this instance.</returns>
		public virtual EvlaVio.Entities.BusinessUser DeepCopy()
		{
			// Cloning is delegated to EntityHelper.Clone, which is separate from the Copy path.
			return EntityHelper.Clone<EvlaVio.Entities.BusinessUser>(this as EvlaVio.Entities.BusinessUser);
		}

		/// <summary>
		/// Cancels any changes made to the entity.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// Data is reset to the last AcceptChanges snapshot. If no snapshot exists, entityData
			// is kept.
			if(this._originalData != null) 
			    entityData = this._originalData.Clone() as EvlaVio.Entities.BusinessUserBase.BusinessUserEntityData;	   
		}
	
		/// <summary>
		/// Accepts All Changes made to this entity, and updates the 
		/// state of the entity.		
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();		
			
			// remember original values
			this._originalData = null;
			// The snapshot is a clone, so later edits do not alter the original values.
			this._originalData = this.entityData.Clone() as EvlaVio.Entities.BusinessUserBase.BusinessUserEntityData;	
		}
		
		#region Properties + Status Related		
		/// <summary>
		/// Returns true if the specified column has been modified since the last AcceptChanges
		/// </summary>
		/// <param name="column">Column to evaluate</param>
		/// <returns>True if the column has been modified.</returns>
		public bool IsPropertyChanged(BusinessUserColumn column)
		{
			if (this._originalData == null)
				return false;
			// Compares against the AcceptChanges snapshot. Unknown columns report no change.
			switch (column)
			{
				case BusinessUserColumn.UserId:
					return this.entityData.UserId != this._originalData.UserId;
				case BusinessUserColumn.BusinessId:
					return this.entityData.BusinessId != this._originalData.BusinessId;
				case BusinessUserColumn.IsEnabled:
					return this.entityData.IsEnabled != this._originalData.IsEnabled;
				default:
					return false;
			}
		}

		/// <summary>
        /// Determines if the values in this entity are not the same as the database.
        /// </summary>
		public bool HasDataChanged()
		{          
		   if (this._originalData == null)
		   	return false;
		   bool propertyChanged = false;
		   
           // Each line short-circuits after the first difference. The result is true if any of the
           // three columns differs from the snapshot.
           propertyChanged = propertyChanged || this.entityData.UserId != this._originalData.UserId;
           propertyChanged = propertyChanged || this.entityData.BusinessId != this._originalData.BusinessId;
           propertyChanged = propertyChanged || this.entityData.IsEnabled != this._originalData.IsEnabled;
		   return propertyChanged;
		}
		#endregion		
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public BusinessUser GetOriginalEntity()
		{
            // With a snapshot, a new entity is built from the original values; its state is
            // whatever the factory leaves.
            if(this._originalData != null)				
				return BusinessUserBase.CreateBusinessUser(_originalData.UserId, _originalData.BusinessId, _originalData.IsEnabled);
			// Without a snapshot, the current values are returned as a deep copy.
			return Clone() as BusinessUser;
		}		

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, false.
        /// </returns>
        /// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
        /// <filterpriority>2</filterpriority>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so an entity never equals a database null.
			if(Object1 == null || Object1 == System.DBNull.Value)
			    return false;			
			
			// Any BusinessUserBase subtype is compared by value; other types are never equal.
			if(!(Object1 is BusinessUserBase))
				return false;
            
            return ValueEquals((BusinessUserBase)this, (BusinessUserBase) Object1);
		}

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing 
        /// algorithms and data structures such as a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
		public override int GetHashCode()
		{
			// Hashes the same three fields that ValueEquals compares, so equal entities hash
			// alike. A null BusinessId hashes as an empty string.
			return           
				this.UserId.GetHashCode() ^
				this.BusinessId.ToString().GetHashCode() ^
				this.IsEnabled.GetHashCode();
				
		}
		
	    /// <summary>
	    /// Determines whether the specified <see cref="BusinessUserBase"/> is equal to the current <see cref="BusinessUserBase"/>.
	    /// </summary>
        /// <returns>
        /// true if the specified <see cref="BusinessUserBase"/> is equal to the current <see cref="BusinessUserBase"/>; otherwise, false.
        /// </returns>
        /// <param name="toObject">The <see cref="BusinessUserBase"/> object to compare with the current <see cref="BusinessUserBase"/>.</param>
		public virtual bool Equals(BusinessUserBase toObject)
		{
			// otherObject is null cannot be compared
			if(toObject == null)
			    return false;
			
			return ValueEquals(this, toObject);
		}

	    /// <summary>
	    /// Determines whether the specified <see cref="BusinessUserBase"/>'s are equal.
	    /// </summary>
        /// <returns>
        /// true if the specified <see cref="BusinessUserBase"/>'s are equal; otherwise, false.
        /// </returns>
        /// <param name="Object1">The <see cref="BusinessUser"/> object to compare.</param>
        /// <param name="Object2">The <see cref="BusinessUser"/> object to compare.</param>
        public static bool ValueEquals(BusinessUserBase Object1, BusinessUserBase Object2)
		{
			// Two nulls are equal; exactly one null is not equal.
			if (Object1 == null && Object2 == null)  return true;			
			if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			if(Object1.UserId != Object2.UserId)			    
				equal = false;			
				
			// The XOR is true when exactly one BusinessId is null. For example, null against a
			// value is unequal, and null against null counts as equal.
			if(Object1.BusinessId == null ^ Object2.BusinessId == null)			    
				equal = false;
			else if (Object1.BusinessId != null && Object2.BusinessId != null)
			{
				if(Object1.BusinessId != Object2.BusinessId)			    
					equal = false;		
			}
			if(Object1.IsEnabled != Object2.IsEnabled)			    
				equal = false;
			return equal;
		}

		#region IComponent
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[Browsable(false)]
		[SoapIgnore]
		[XmlIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases the entity and detaches it from its parent collection.
		/// </summary>
		public virtual void Dispose()
		{
			// Detached from the collection before Disposed fires, so handlers see a free entity.
			this.parentCollection = null;
			this.Dispose(true);
			// Nothing runs at finalization, so the finalizer is skipped.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the entity.
		/// </summary>
		/// <param name="disposing">true to raise the Disposed event.</param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The handler is copied to a local before the null check, so a concurrent
				// unsubscribe cannot null it between check and call.
				System.EventHandler handler = this.Disposed;
				if(handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the key of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual BusinessUserKey EntityId
		{
			get
			{
				// The key is created lazily from the current UserId and stays bound to this
				// entity.
				if(this._entityId == null)
				{
					this._entityId = new BusinessUserKey(this);
				}
				return this._entityId;
			}
			set
			{
				if(value != null)
				{
					// An assigned key is bound to this entity, so later changes to its UserId flow
					// back to the entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("BusinessUser").Append("|").Append(this.UserId.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null keeps the current key rather than clearing it.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Returns a string that represents the current entity.
		/// </summary>
		public override string ToString()
		{
			// Formatting uses the invariant culture, and a null BusinessId prints as empty.
			return string.Format(CultureInfo.InvariantCulture,
				"{4}{3}- UserId: {0}{3}- BusinessId: {1}{3}- IsEnabled: {2}{3}",
				this.UserId,
				this.BusinessId.HasValue ? this.BusinessId.ToString() : string.Empty,
				this.IsEnabled,
				System.Environment.NewLine,
				this.GetType());
		}

		#region Column Events
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(BusinessUserColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(BusinessUserColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The original value.</param>
		public virtual void OnColumnChanging(BusinessUserColumn column, object value)
		{
			// For entities that are tracked and not new, a change stops tracking unless the
			// manager is set to track changed entities.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(this.entityTrackingKey);

			if(!this.SuppressEntityEvents)
			{
				// The handler is copied to a local so that an unsubscribe on another thread cannot
				// null it between check and call.
				BusinessUserEventHandler handler = this.onColumnChanging;
				if(handler != null)
					handler(this, new BusinessUserEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(BusinessUserColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				BusinessUserEventHandler handler = this.onColumnChanged;
				if(handler != null)
					handler(this, new BusinessUserEventArgs(column, value));

				// The parent collection is notified only when events are not suppressed.
				this.NotifyParentCollectionChanged();
			}
		}
		#endregion

		#region Nested type: BusinessUserEntityData
		
		/// <summary>
		/// This type supports the <see cref="BusinessUserBase"/> framework, and is not intended to be used directly from your code.
		/// </summary>
		[Serializable]	
		[System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected internal partial class BusinessUserEntityData : ICloneable, ICloneableEx
		{
			public System.Guid UserId;
			public System.Guid OriginalUserId;
			/// <summary>
			/// BusinessId defaults to null and the Guids default to Guid.Empty.
			/// </summary>
			public System.Nullable<System.Guid> BusinessId = null;
			public System.Boolean IsEnabled;
            private TList<ProjectAccess> _projectAccessUserId;
            		
			/// <summary>
			/// Initializes a new instance of the <see cref="T:i"/> class.
			/// </summary>
			public BusinessUserEntityData()
			{
			}					
			
            public TList<ProjectAccess> ProjectAccessUserId
            {
				get
				{
					// The collection is created on first read, so callers never see null unless
					// null is set explicitly.
					if( _projectAccessUserId == null )
					{
						_projectAccessUserId = new TList<ProjectAccess>();
					}

					return _projectAccessUserId;
				}
				set { _projectAccessUserId = value; }
            }
            private TList<Resource> _resourceUserId;
            private TList<TaskAlertUser> _taskAlertUserUserId;
            private TList<Contact> _contactUserId;
            private UserPageSetting _userPageSettingUserId;
            		
			/// <summary>
			/// ResourceCollection
			/// </summary>
            public TList<Resource> ResourceUserIdCollection
            {
				get
				{
					if( _resourceUserId == null )
					{
						_resourceUserId = new TList<Resource>();
					}

					return _resourceUserId;
				}
				set { _resourceUserId = value; }
            }
            
			/// <summary>
			/// TaskAlertUserCollection
			/// </summary>
            public TList<TaskAlertUser> TaskAlertUserUserIdCollection
            {
				get
				{
					if( _taskAlertUserUserId == null )
					{
						_taskAlertUserUserId = new TList<TaskAlertUser>();
					}

					return _taskAlertUserUserId;
				}
				set { _taskAlertUserUserId = value; }
            }
            
			/// <summary>
			/// ContactCollection
			/// </summary>
            public TList<Contact> ContactUserIdCollection
            {
				get
				{
					if( _contactUserId == null )
					{
						_contactUserId = new TList<Contact>();
					}

					return _contactUserId;
				}
				set { _contactUserId = value; }
            }
            
			/// <summary>
			/// [DeepLoad] Property.
			/// Contained in UserPageSetting
			/// </summary>
            public UserPageSetting UserPageSettingUserId
            {
				// Unlike the collections, this value is not created lazily and can be null.
				get { return _userPageSettingUserId; }
				set { _userPageSettingUserId = value; }
            }
            private TList<Project> projectidProjectCollectionFromProjectAccess;
            private TList<Task> taskIdTaskCollectionFromTaskAlertUser;

			/// <summary>
			/// ProjectidProjectCollection_From_ProjectAccess
			/// </summary>
            public TList<Project> ProjectidProjectCollection_From_ProjectAccess
            {
				get
				{
					if( projectidProjectCollectionFromProjectAccess == null )
					{
						projectidProjectCollectionFromProjectAccess = new TList<Project>();
					}

					return projectidProjectCollectionFromProjectAccess;
				}
				set { projectidProjectCollectionFromProjectAccess = value; }
            }

			/// <summary>
			/// TaskIdTaskCollection_From_TaskAlertUser
			/// </summary>
            public TList<Task> TaskIdTaskCollection_From_TaskAlertUser
            {
				get
				{
					if( taskIdTaskCollectionFromTaskAlertUser == null )
					{
						taskIdTaskCollectionFromTaskAlertUser = new TList<Task>();
					}

					return taskIdTaskCollectionFromTaskAlertUser;
				}
				set { taskIdTaskCollectionFromTaskAlertUser = value; }
            }
            private TList<Favorite> _favoriteUserId;
            		
			/// <summary>
			/// FavoriteCollection
			/// </summary>
            public TList<Favorite> FavoriteUserIdCollection
            {
				get
				{
					if( _favoriteUserId == null )
					{
						_favoriteUserId = new TList<Favorite>();
					}

					return _favoriteUserId;
				}
				set { _favoriteUserId = value; }
            }
            private TList<Page> _pageUserId;
            private TList<ToDoCategory> _toDoCategoryUserId;
            private TList<ToDo> _toDoUserId;

			/// <summary>
			/// PageCollection
			/// </summary>
            public TList<Page> PageUserIdCollection
            {
				get
				{
					if( _pageUserId == null )
					{
						_pageUserId = new TList<Page>();
					}

					return _pageUserId;
				}
				set { _pageUserId = value; }
            }

			/// <summary>
			/// ToDoCategoryCollection
			/// </summary>
            public TList<ToDoCategory> ToDoCategoryUserIdCollection
            {
				get
				{
					if( _toDoCategoryUserId == null )
					{
						_toDoCategoryUserId = new TList<ToDoCategory>();
					}

					return _toDoCategoryUserId;
				}
				set { _toDoCategoryUserId = value; }
            }

			/// <summary>
			/// ToDoCollection
			/// </summary>
            public TList<ToDo> ToDoUserIdCollection
            {
				get
				{
					if( _toDoUserId == null )
					{
						_toDoUserId = new TList<ToDo>();
					}

					return _toDoUserId;
				}
				set { _toDoUserId = value; }
            }
            
			///<summary>
			/// Gets or sets the current entity state
			///</summary>			
			private EntityState currentEntityState = EntityState.Added;						
			
			/// <summary>
			/// Gets or sets the current entity state
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}					
		}
		#endregion  //end of nested class BusinessUserEntityData

		/// <summary>
		/// Represents the method that will handle the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
	}
	#endregion

#if false // a repeat of BusinessUserColumn: the build uses BusinessUserColumn.cs
	#region BusinessUserColumn Enum

	/// <summary>
	/// Enumerate the BusinessUserBase columns.
	/// </summary>
	[System.CLSCompliant(true)]
	public enum BusinessUserColumn : int
	{
		///<summary>					
		///UserId : 
		///</summary>
		[ColumnEnum("Type: uniqueidentifier, Nullable: False, Default: SqlGuidUtil.NewSequentialId()")]		
		UserId = 1,
		///<summary>					
		///BusinessId : 
		///</summary>
		[ColumnEnum("Type: uniqueidentifier, Nullable: True, Default: N/A")]		
		BusinessId = 2,
		///<summary>					
		///IsEnabled : 
		///</summary>
		[ColumnEnum("Type: bit, Nullable: False, Default: ((1))")]		
		IsEnabled = 3
	}
	#endregion BusinessUserColumn Enum
#endif

	#region BusinessUserKey class
	/// <summary>
	///		EntityKey class for BusinessUser
	///	</summary>
	[System.CLSCompliant(true)]
	[Serializable]
	public class BusinessUserKey : EvlaVio.Entities.EntityKeyBase
	{
		#region Variable Declarations
		private EvlaVio.Entities.BusinessUserBase _entity;
        		
		private System.Guid _userId;
		#endregion

		#region Constructors				
		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUserKey"/> class.
		/// </summary>
		public BusinessUserKey()
		{}
		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUserKey"/> class.
		/// </summary>
		/// <param name="entity">The Entity instance is required to track Primary Key changes.  Pass in a null value if not available.</param>
		public BusinessUserKey(EvlaVio.Entities.BusinessUserBase entity)
		{
		    // Setting the entity first makes the UserId assignment below write back to the entity.
		    // That write is a no-op because the value is the entity's own.
		    this.Entity = entity;
		                    
		    if(entity != null)
		    {
				this.UserId = entity.UserId;
			}
		}
		
		/// <summary>		
		/// Initializes a new instance of the <see cref="BusinessUserKey"/> class.
		/// </summary>		
		public BusinessUserKey(System.Guid _userId )
		{
			this.UserId = _userId;
		}
		#endregion Constructors

		#region Properties		
		#region Entity
		/// <summary>
		/// Gets or sets the entity object contain this instance belongs to.
		/// </summary>
		public EvlaVio.Entities.BusinessUserBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		#endregion
		
		#region UserId
		/// <summary>
		/// Gets or sets the value for the _userId field.
		/// </summary>
		public System.Guid UserId
		{
			get { return _userId; }
			set 
			{
				// The entity is updated before the key field. The entity setter calls back into
				// this setter, and the entity's equality check stops the loop.
				if( this.Entity != null )
				{
					this.Entity.UserId = value;
				}
				
				_userId = value;
			}
		}
		#endregion
		#endregion
		#region Misc Methods

		/// <summary>
		/// IDictionary to populate the Property values of this Key.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if( values != null )
			{
				// A missing or null UserId loads as Guid.Empty. Other values are converted to a
				// Guid.
				this.UserId = values["UserId"] != null ? (System.Guid) EvlaVio.Entities.EntityUtil.ChangeType(values["UserId"], typeof(System.Guid)) : System.Guid.Empty;
			}
		}

		/// <summary>
		/// Generates an <see cref="System.Collections.IDictionary"/> from this Key.
		/// </summary>
		/// <returns><see cref="System.Collections.IDictionary"/> object with the property names and values for this Key</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("UserId", UserId);
			return map;
		}
		
		/// <summary>
		/// Returns a string representation of this Key. 
		/// </summary>
		/// <returns>A string describing this instance</returns>
		public override string ToString()
		{
			// Unlike the entity's ToString, this one formats with the current culture.
			return string.Format("UserId: {0}{1}", this.UserId, System.Environment.NewLine);
		}
		#endregion
	} // end class BusinessUserKey
	#endregion BusinessUserKey class
	
	#region BusinessUserComparer

	/// <summary>
	/// IComparer implementation of the BusinessUser class.
	/// </summary>
	public class BusinessUserComparer : System.Collections.Generic.IComparer<BusinessUser>
	{
		internal BusinessUserColumn column;

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUserComparer"/> class.
		/// </summary>
		public BusinessUserComparer()
		{
			column = (BusinessUserColumn)System.Enum.GetValues(typeof(BusinessUserColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BusinessUserComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="BusinessUserColumn"/> to compare.</param>
		public BusinessUserComparer(BusinessUserColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Returns a value indicating whether two <see cref="BusinessUser"/> objects are equal.
		/// </summary>
		/// <param name="a">A <see cref="BusinessUser"/> object to compare.</param>
		/// <param name="b">A <see cref="BusinessUser"/> object to compare.</param>
		/// <returns>true if objects are equal; otherwise, false.</returns>
		public bool Equals(BusinessUser a, BusinessUser b)
		{
			// Equality here means equal only in the chosen column, not in the whole entity.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns a hash code value for a specified object.
		/// </summary>
		/// <param name="entity">The object for which a hash value is needed.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(BusinessUser entity)
		{
			// The hash covers all fields, not only the compared column.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two <see cref="BusinessUser"/> objects.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		public int Compare(BusinessUser a, BusinessUser b)
		{
			// The enum name is used as the property name, so enum members must match property
			// names exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.column.ToString());
			
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column that is to be compared.
		/// </summary>
		public BusinessUserColumn WhichComparison 
		{
			get { return this.column; }
			set { this.column = value; }
		}
	}
	#endregion BusinessUserComparer
}
