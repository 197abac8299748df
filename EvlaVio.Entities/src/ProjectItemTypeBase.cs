using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlClient;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	/// <summary> 
	/// This class is the base class for the ProjectItemType and ProjectItemType class.
	///  It encapsulates underlying data and functionality for a single table row.
	/// </summary>
	/// <remarks>
	/// This is a base class for an <i>entity</i> which is an in-memory representation of
	///  a single <b>record/row</b> in the <b>ProjectItemType</b> table.
	///  All instances of this class are <b>disconnected</b> from the database.
	///  Loading, saving, updating or deleting the data contained in entities has no
	///  immediate effect on the actual data within the database.
	/// </remarks>
	[CLSCompliant(true)]
	[DataObject]
	[Serializable]
	public abstract partial class ProjectItemTypeBase : EntityBase, IEntityId<ProjectItemTypeKey>, IProjectItemType, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable
	{
		#region Variable Declarations

		///<summary>
		/// Internal variable which holds the data for this entity.
		///</summary>
		private ProjectItemTypeBaseData entityData;

		/// <summary>
		/// Our original field values when this entity is first loaded.
		/// </summary>
		/// <remarks>
		/// This object gets refreshed each time the changes of the entity are accepted.
		/// This allows apps to reference the original values, to return them for
		/// logging for historical purposes, etc.
		/// </remarks>
		private ProjectItemTypeBaseData _originalData;
		
		/// <summary>
		/// The TList that this is contained within.
		/// </summary>
        /// <remarks>
        /// The reason that this is marked NonSerialized is that we do not want
        /// to have related collections pulled in when serializing.
        /// </remarks>
		[NonSerialized]
		TList<ProjectItemType> parentCollection;

		/// <summary>
		/// Temporarily holds changed data between BeginEdit/EndEdit/CancelEdit calls.
		/// </summary>
		ProjectItemTypeBaseData backupData;
		
		/// <summary>
		///  Flag to indicate whether an EditTransaction is active.
		/// </summary>
		private bool inTxn = false;

		///<summary>
		/// Key value for tracking changes in a Hashtable.
		///</summary>
		private string entityTrackingKey;

		///<summary>
		/// Strongly-typed key of this entity.
		///</summary>
		private ProjectItemTypeKey _entityId;

		///<summary>
		/// Occurs before a column/property of the current instance is changed.
		///</summary>
		[field: NonSerialized]
		public event ProjectItemTypeEventHandler ColumnChanging;

		///<summary>
		/// Occurs after a column/property of the current instance is changed.
		///</summary>
		[field: NonSerialized]
		public event ProjectItemTypeEventHandler ColumnChanged;
		
		#endregion

		#region Constructors
		
		///<summary>
		/// Default constructor.
		///</summary>
		public ProjectItemTypeBase()
		{ 
			// Edit sessions begin with no backup; BeginEdit fills it in.
			this.entityData = new ProjectItemTypeBaseData();
			this.backupData = null;
		}
		
		///<summary>
		/// Constructor that takes all required arguments.
		///</summary>		
		public ProjectItemTypeBase(string _name, string _description)
		{
			this.entityData = new ProjectItemTypeBaseData();
			this.backupData = null;

			// These go through the property setters, so column events fire and the state checks
			// run during construction.
			this.Name = _name;
			this.Description = _description;
		}
		
		///<summary>
		/// Static builder method.
		///</summary>		
		public static ProjectItemType CreateProjectItemType( string _name, string _description)
		{
			ProjectItemType newProjectItemType = new ProjectItemType();
			newProjectItemType.Name = _name;
			newProjectItemType.Description = _description; 
			return newProjectItemType;
		}
		#endregion

		#region Properties		
		
		[Bindable(BindableSupport.Yes), 
		ReadOnly(false),
		Description(""),
		DataObjectField(true, true, false)]
		public virtual int ProjectItemId
		{
			get
			{
				return entityData.ProjectItemId;
			}
			
			set
			{
				// An unchanged value returns early, so no events fire and the entity is not marked
				// Changed.
				if ( this.entityData.ProjectItemId == value)
				{
					return;
				}
				
				// The old value is passed to the Changing event, before the field is overwritten.
				OnColumnChanging(ProjectItemTypeColumn.ProjectItemId, this.entityData.ProjectItemId);
				
				this.entityData.ProjectItemId = value;
				// set the associated EntityId property too
				this.EntityId.ProjectItemId = value;
				// Only Unchanged moves to Changed; Added and other states are kept, so a new row
				// still counts as an insert.
				if (this.EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// The new value is passed to the Changed event, after the field is updated.
				OnColumnChanged(ProjectItemTypeColumn.ProjectItemId, this.entityData.ProjectItemId);
				OnPropertyChanged("ProjectItemId");
			}
		}
	
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, false, 255),
		Description("")]
		public virtual string Name
		{
			get
			{
				return entityData.Name;
			}
			
			set
			{
				// Plain string equality, so null and empty string count as different values and
				// switching between them marks the entity as changed.
				if ( this.entityData.Name == value)
				{
					return;
				}
				
				OnColumnChanging(ProjectItemTypeColumn.Name, this.entityData.Name);
				
				this.entityData.Name = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectItemTypeColumn.Name, this.entityData.Name);
				OnPropertyChanged("Name");
			}
		}
	
		[Bindable(BindableSupport.Yes), 
		DataObjectField(false, false, true, 1000),
		XmlElement(IsNullable=true),
		Description("")]
		public virtual string Description
		{
			get
			{
				return entityData.Description;
			}
			
			set
			{
				if ( this.entityData.Description == value)
				{
					return;
				}
				
				OnColumnChanging(ProjectItemTypeColumn.Description, this.entityData.Description);
				
				this.entityData.Description = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectItemTypeColumn.Description, this.entityData.Description);
				OnPropertyChanged("Description");
			}
		}
		
		#endregion		

		#region Validation
		/// <summary>
		///  Add validation rules for our object properties here.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Name must be non-null and at most 255 characters; Description may be null but is
			// capped at 1000.
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", (255)));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Description", "Description", (1000)));
		}
		#endregion


		#region Data Properties

		/// <summary>
		/// Returns the name of the table in the datasource to which this Entity maps.
		/// </summary>
		/// <value>The name of the table.</value>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "ProjectItemType"; }
		}
		
		/// <summary>
		/// Returns the names of the columns in the map.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// These names follow the database spelling, such as "ProjectItemID", not the
				// property names.
				return new string[] {
				"ProjectItemID",
				"Name",
				"Description"};
			}
		}
		
		#endregion
	
		#region State Management Methods

		/// <summary>
		/// Opens an edit transaction on the current entity.
		/// </summary>
		/// <remarks>
		/// Use this method to set the values of multiple properties at once.
		/// To close the transaction, call the <see cref="ProjectItemTypeBase.EndEdit()" /> method to apply the changes, or the 
		/// <see cref="ProjectItemTypeBase.CancelEdit()" /> method to cancel all changes performed since the transaction was opened.
		/// </remarks>
		void IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls are ignored, so only the first call takes a snapshot and one
			// CancelEdit restores it.
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as ProjectItemTypeBaseData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes made in a transaction and closes the transaction.
		/// </summary>
        /// <remarks>
		/// Use this method to cancel all changes performed since the last
		/// call to the <see cref="ProjectItemTypeBase.BeginEdit()" /> method.
		/// </remarks>
		void IEditableObject.CancelEdit() 
		{
			if (this.inTxn)
			{
				// Only the data object is swapped back; EntityState and events are not touched
				// here.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// if this is a "bindable" instance, notify it that we're aborting
				if( this.bindingIsNew == true && this.parentCollection != null )
					parentCollection.Remove((ProjectItemType)this);
			}
		}
		
		/// <summary>
		/// Applies changes made in a transaction and closes the transaction.
		/// </summary>
        /// <remarks>
		/// Use this method to save all changes performed since the last
		/// call to the <see cref="ProjectItemTypeBase.BeginEdit()" /> method.
		/// </remarks>
		void IEditableObject.EndEdit() 
		{
			if (this.inTxn)
			{
				// Clearing the backup is what makes the edit final; CancelEdit can no longer undo
				// it.
				this.backupData = null;
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row added through binding becomes Added on its first dirty commit.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;						
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// Reset even when the entity is not dirty, so a later cancel does not remove the
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region	Parent/Collection Methods		
		/// <summary>
		/// Gets or sets a reference to the collection that this instance is related to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }

			set 
			{ 
                // Anything that is not a TList<ProjectItemType> is stored as null.
                this.parentCollection = value as TList<ProjectItemType>; 
			}
		}
		
		/// <summary>
		/// private method to ping parent collection of change in state for current instance.
		/// </summary>
		private void NotifyParentCollection()
		{
			// if we are enrolled in a transaction, defer until the
			// we're told to commit or abort
			if (SuppressEntityEvents || this.inTxn == true )
				return;
			
			if (this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ProjectItemType);
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <remarks>
		/// This method creates a new copy of the <see cref="ProjectItemType" />
		/// object and initializes each of its properties to equal the value of the
		/// corresponding property of the current instance.  If the property is
		/// a reference type, then object's property will refer to the same object
		/// as the current instance.
		/// </remarks>
		/// <returns>
		/// The <see cref="ProjectItemType" /> object created by this
		/// method is a shallow copy of the current instance.
		/// </returns>
		protected virtual ProjectItemType Copy(IDictionary existingCopies)
		{
			// Callers may pass null, in which case a new identity map is started here.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ProjectItemType copy = new ProjectItemType();
			#region Deep copy
			// Registered before its children are copied, so cycles back to this entity reuse this
			// copy; copying the same instance twice into one map throws on the duplicate key.
			existingCopies.Add(this, copy);
			// Suppression keeps the copy's setters from raising events or notifying a parent while
			// it is being filled.
			copy.SuppressEntityEvents = true;
			
            
			copy.ProjectItemId = this.ProjectItemId;
			copy.Name = this.Name;
			copy.Description = this.Description;
			copy.UserPageSettingCollection = (TList<UserPageSetting>) MakeCopyOf(this.UserPageSettingCollection, existingCopies);
			// Set last, so the state changes made by the setters above are overwritten by the
			// source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			#endregion
			
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <returns>
		/// This method creates a new copy of the <see cref="ProjectItemType" />
		/// object and initializes each of its properties to equal the value of the
		/// corresponding property of the current instance.  If the property is
		/// a reference type, then object's property will refer to the same object
		/// as the current instance.
		/// </returns>
		public virtual ProjectItemType Copy()
		{
            return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		public object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the current instance, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies) 
		{
			return this.Copy(existingCopies);
		}
				
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <remarks>
		/// If the object implements the <see cref="ICloneable" /> interface,
		/// then that interface is used to create a copy of the object.  Otherwise,
		/// an exception is thrown.
		/// </remarks>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null.
			if (x == null) return null;
			if (x is ICloneable) return ((ICloneable) x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		
		/// <summary>
		/// ICloneableEx is tried first so shared references keep their identity across the copied
		/// graph; plain ICloneable loses that.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx) return ((ICloneableEx) x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable) x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#region DeepCopy Methods

		/// <summary>
		/// Creates a new instance of the <see cref="ProjectItemType"/> class and then makes a copy of the fieldvalues from 
		/// the current instance.
		/// </summary>
		/// <returns>
		/// A copy of the current instance.
		/// </returns>
		public virtual ProjectItemType DeepCopy()
		{
			// The helper does the whole copy, separate from Copy's identity map.
			return EntityHelper.Clone<ProjectItemType>(this as ProjectItemType);
		}
		#endregion
		#endregion
		
		#region CancelChanges Methods
		
		/// <summary>
		/// Rejects all changes made to the entity since AcceptChanges was last called.
		/// <para>Calls CancelEdit() to end binding edits if required. The original values (if any) are 
		/// restored to the current entity values.</para>
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// reset our underlying data marhaling object
			// to a fresh copy of the original
			// With no baseline set, the current data is kept.
			if (this._originalData != null)
			{
				this.entityData = null;
				this.entityData = this._originalData.Clone() as ProjectItemTypeBaseData;
			}

		}
		
		
		/// <summary>
		/// Accept the changes made to this entity.
		/// </summary>
		/// <remarks>
		/// Updated the original values based on the current values and sets the entity as clean,
		/// no rows will be updated if the entity is saved.
		/// </remarks>.
		public override void AcceptChanges()
		{
			// The base class runs first, then the new baseline is snapshotted from the current
			// data.
			base.AcceptChanges();
			
			// update original values
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ProjectItemTypeBaseData;

		}
		
		#endregion

		#region Generated Custom Accessors
		/// <summary>
		/// Determines whether the specified property of the current object has been modified.
		/// </summary>
		public bool IsPropertyChanged(ProjectItemTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			
			// Reads _originalData directly, so this fails before AcceptChanges has ever been
			// called.
			switch (column)
			{
				case ProjectItemTypeColumn.ProjectItemId:
					return (entityData.ProjectItemId != _originalData.ProjectItemId);
				case ProjectItemTypeColumn.Name:
					return (entityData.Name != _originalData.Name);
				case ProjectItemTypeColumn.Description:
					return (entityData.Description != _originalData.Description);
				default: return false;
			}
		}
		
		
		/// <summary>
		/// Determines whether this entity has been modified by checking each property to see if the 
		/// current value is different than the orginal value.
		/// </summary>
        /// <returns>A value of <c>true</c> if this entity has been modified; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			// Short-circuits after the first difference; with no accepted snapshot nothing has
			// changed, as in IsPropertyChanged.
			result = result || (entityData.ProjectItemId != _originalData.ProjectItemId);
			result = result || (entityData.Name != _originalData.Name);
			result = result || (entityData.Description != _originalData.Description);
			return result;
		}
		
		
		/// <summary>
		/// Returns a copy of the current instance with changes rejected.
		/// <para>The original, the current and the database values are NOT updated.</para>
		/// </summary>
		/// <returns>A copy of the current instance with changes rejected.</returns>
		public ProjectItemType GetOriginalEntity()
		{
			// The rebuilt entity keeps Name and Description only; ProjectItemId and the state fall
			// back to defaults.
			if (this._originalData != null)
				return ProjectItemType.CreateProjectItemType(_originalData.Name, _originalData.Description);
			// With no baseline the current values are copied, so pending changes are not rejected.
			return (ProjectItemType)this.Clone();
		}
		
		#endregion

		#region Comparison Methods

		///<summary>
		/// Compares an object with the current instance.
		///</summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		/// <remarks>All properties are compared.  If all property values of the two objects are equal, then it returns true, else false.</remarks>
		public override bool Equals(object Object1)
		{
			// Is null valid?
			return (Object1 != null)
				// Is the type DBNull? 
				// or can it be converted to this type?
				&& ((Object1 != System.DBNull.Value)
				&& (Object1 is ProjectItemTypeBase)
				&& ValueEquals(this, (ProjectItemTypeBase)Object1));
		}
		
		///<summary>
		/// Returns a hashcode representing this instance.
		///</summary>
		/// <remarks>The hashcode is composed by XOR-ing the hashcode of all properties.</remarks>
		public override int GetHashCode()
		{
			// A null Name or Description hashes the same as an empty one. The value changes whenever the fields change, so a
			// mutated entity can be lost in a hash set.
			return this.ProjectItemId.GetHashCode()
				^ (this.Name == null ? string.Empty : this.Name).GetHashCode()
				^ (this.Description == null ? string.Empty : this.Description.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
        /// <param name="toObject">An object to compare with this instance.</param>
        /// <returns>true if all property values are equal; otherwise, false.</returns>
        /// <remarks>All properties are compared.  If all property values are equal, then it returns true; otherwise it returns false.</remarks>
		public virtual bool Equals(ProjectItemTypeBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}
			
			return ValueEquals(this, toObject);
		}
		///<summary>
		/// Compares the values of 2 instances to each other.
		///</summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <remarks>All properties are compared.  If all property values are equal, then they are 'ValueEquals' and returns true; otherwise (if there are any differences) it returns false.</remarks>
		public static bool ValueEquals(ProjectItemTypeBase Object1, ProjectItemTypeBase Object2)
		{
			// Are both null?
			if(Object1 == null && Object2 == null)
				return true;

			// if only one is null, then not equal
			if((Object1 == null) ^ (Object2 == null))
				return false; 
			
			// default value
			bool result = true;
			 
			// Every field is compared, not only the key; two rows with the same id but different
			// text are unequal.
			if(Object1.ProjectItemId != Object2.ProjectItemId) result = false;
			if(Object1.Name != Object2.Name) result = false;
			// Both null counts as equal; only one null counts as unequal.
			if((Object1.Description != null) && (Object2.Description != null) && !(Object1.Description == Object2.Description)) result = false;
			else if((Object1.Description == null) ^ (Object2.Description == null)) result = false;
			return result;
		}
	
		#endregion
		
		#region IComponent Interface Support

		System.ComponentModel.ISite _site;

		///<summary>
		///  Gets or sets the ISite of this entity object.
		///</summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Interface Support
		    ///<summary>
		    ///  Handlers of the Disposed event.
		    ///</summary>
		    [NonSerialized]
		    private EventHandler _disposed;

		    ///<summary>
		    ///  An event raised when the object has been Disposed.
		    ///</summary>
		    public event EventHandler Disposed
		    {
		        add { _disposed += value; }
		        remove { _disposed -= value; }
		    }

		    ///<summary>
		    ///  Releases all resources used by the <see cref="Entity" />.
		    ///</summary>
		    public virtual void Dispose()
		    {
		        // Cleared before Disposed fires, so handlers see no parent.
		        parentCollection = null;
		        Dispose(true);
		        GC.SuppressFinalize(this);
		    }
		    
		    ///<summary>
		    ///  Releases the unmanaged resources used by the <see cref="Entity"/> and optionally releases the managed resources.
		    ///</summary>
		    ///<param name="disposing">
		    ///  true to release both managed and unmanaged resources; false to release only unmanaged resources.
		    ///</param>
		    protected virtual void Dispose(bool disposing)
		    {
		        if (disposing)
		        {
		            if (_disposed != null)
		            {
		                _disposed(this, EventArgs.Empty);
		            }
		        }
		
		    }
		    
		#endregion
		

		#region EntityId Property
		[XmlIgnore]
		public virtual ProjectItemTypeKey EntityId
		{
			get
			{
				// Created on first access from the current ProjectItemId; the id setter keeps it
				// updated afterwards.
				if (this._entityId == null)
					this._entityId = new ProjectItemTypeKey(this);
					
				return _entityId;
			}
			
			set
			{
				// A key that is assigned is bound back to this entity, so later changes to its id
				// reach the entity.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
  
		#endregion

		#region EntityTrackingKey Property
		/// <summary>
		/// Allows the EntityManager [optional] component to uniquely identify
		/// entities. This key is constructed based on the Entity's primary key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Format: "ProjectItemType|" + EntityId;
			 	if (this.entityTrackingKey == null)
			 	{
					// Built once and cached, so a later change to ProjectItemId does not update
					// it. An id of 5 gives "ProjectItemType|5".
					this.entityTrackingKey = new StringBuilder("ProjectItemType")
						.Append("|").Append( this.ProjectItemId.ToString() ).ToString(); 
				}
					
				return entityTrackingKey;
			}
			
			set
			{
				// Assigning null is ignored, so the cached key can't be cleared through this
				// setter.
				if (value != null)
				{
			 		this.entityTrackingKey = value;
				}
			}
		}

		#endregion
		
		#region ToString Method
		///<summary>
		/// Returns a stringified representation of this entity's key properties.
		///</summary>
		/// <returns>
		/// A string which represents the current entity object, includes the 
		/// values for key entity properties and the Entity Type.
		/// </returns>
		public override string ToString()
		{
			// Placeholder {4} is the runtime type and {3} the newline; a null Description prints
			// as empty.
			return String.Format(CultureInfo.InvariantCulture, 
                @"{4}{3}- ProjectItemId: {0}{3}- Name: {1}{3}- Description: {2}{3}", 
                this.ProjectItemId,
Name,
Description == null ? string.Empty : Description.ToString(),
                 Environment.NewLine,
                this.GetType());
		}
		#endregion

		#region OnChanged and OnChanging Methods
		///<summary>
		/// Raises the ColumnChanging event.
		///</summary>
		///<param name="column">The <see cref="ProjectItemTypeColumn"/> column that changed</param>
		public virtual void OnColumnChanging(ProjectItemTypeColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		///<summary>
		/// Raises the ColumnChanged event.
		///</summary>
		///<param name="column">The <see cref="ProjectItemTypeColumn"/> column that changed</param>
		public virtual void OnColumnChanged(ProjectItemTypeColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Raises the ColumnChanging event.
		///</summary>
		///<param name="column">The <see cref="ProjectItemTypeColumn"/> column that changed</param>
		///<param name="value">The value to be set to the column</param>
		public virtual void OnColumnChanging(ProjectItemTypeColumn column, object value)
		{	
			// Runs before the suppression check, so tracking stops even while events are
			// suppressed; it uses the cached field, which may still be null.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(this.entityTrackingKey);
			}	
		
			if (SuppressEntityEvents)
				return;
				
			if (this.ColumnChanging != null)
			{
				this.ColumnChanging(this, new ProjectItemTypeEventArgs(column, value));
			}
		}

		///<summary>
		/// Raises the ColumnChanged event.
		///</summary>
		///<param name="column">The <see cref="ProjectItemTypeColumn"/> column that changed</param>
		///<param name="value">The value that was set to the column</param>
		public virtual void OnColumnChanged(ProjectItemTypeColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			if (this.ColumnChanged != null)
			{
				this.ColumnChanged(this, new ProjectItemTypeEventArgs(column, value));
			}
			// The parent hears of a change only after ColumnChanged handlers have run.
			this.NotifyParentCollection();
		 }
		#endregion
		
		#region Private Data Container Class
		/// <summary>
		/// This is a private subclass that contains the mutable fields of the object.
		/// It was created to optimize the use of the clone() method and to aid with
		/// updating the original values so that changes to the object could be undone.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ProjectItemTypeBaseData : ICloneable, ICloneableEx
		{
			///<summary>
			///  Constructor
			///</summary>
			public ProjectItemTypeBaseData()
			{}
			
			#region Public Properties
		
			/// <summary>
            /// Represents the property with the DB column name ProjectItemID
            /// </summary>
            public int ProjectItemId;
			/// <summary>
            /// Represents the property with the DB column name Name
            /// </summary>
            public string Name = String.Empty;
			/// <summary>
            /// Represents the property with the DB column name Description
            /// </summary>
            public string Description;
			/// <summary>
            /// Represents the collection of ProjectItemTypeCollection objects for the UserPageSetting property.
            /// </summary>  
			private TList<UserPageSetting> _userPageSettingCurrentProjectItemId;

			/// <summary>
			/// New data starts as Added, so a fresh entity counts as an insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			public TList<UserPageSetting> UserPageSettingCurrentProjectItemId
			{
				get
				{
					// Created on first read, so this getter never returns null.
					if (_userPageSettingCurrentProjectItemId == null)
					{
						_userPageSettingCurrentProjectItemId = new TList<UserPageSetting>();
					}
					
					return _userPageSettingCurrentProjectItemId;
				}
				
				set{ _userPageSettingCurrentProjectItemId = value; }
			}			

			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

		}
		#endregion

	} // End Class


	
	#region Define CancelAddNewEventHandler
	partial class ProjectItemTypeBase
	{
		/// <summary>
		///  An event raised once an edit is cancelled, which is after the object state has changed.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

				///<summary>
		///  Method which raises the CancelAddNew event.
		///</summary>
		///<remarks>
		///  Derived classes can invoke this method to raise cancel add new event.
		///</remarks>
		public new void OnCancelAddNew()
		{
			// Obeys the same suppression flag as the column events.
			if (!SuppressEntityEvents)
			{
				// The handler is copied to a local first, so an unsubscribe between the check and
				// the call cannot make it null.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
	
		/// <summary>
		/// The event handler for the cancel add new event.
		/// </summary>
		/// <param name="sender">The object raised the event.</param>
		/// <param name="e">The event arguments for the cancel add new event.</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
    #endregion
    
} // end namespace
