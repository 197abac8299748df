#region Using Directives
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
#endregion

#pragma warning disable 1591
namespace EvlaVio.Entities
{
	#region ProjectAreaAccessComparer
	/// <summary>
	/// IComparer for ProjectAreaAccess objects
	/// </summary>
	public class ProjectAreaAccessComparer : System.Collections.Generic.IComparer<ProjectAreaAccess>
	{
		internal ProjectAreaAccessColumn _whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessComparer"/> class.
		/// </summary>		
		public ProjectAreaAccessComparer()
		{		
			_whichComparison = (ProjectAreaAccessColumn)System.Enum.GetValues(typeof(ProjectAreaAccessColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessComparer"/> class.
		/// </summary>
		public ProjectAreaAccessComparer(ProjectAreaAccessColumn column)
		{
			_whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(ProjectAreaAccess a, ProjectAreaAccess b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns the hash code
		/// </summary>
		public int GetHashCode(ProjectAreaAccess entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value
		/// indicating whether one object is less than, equal to, or greater than the other.
		/// </summary>
		public int Compare(ProjectAreaAccess a, ProjectAreaAccess b)
		{
			EntityPropertyComparer c = new EntityPropertyComparer(_whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets which column 
		/// </summary>
		public ProjectAreaAccessColumn WhichComparison
		{
			get { return _whichComparison; }
			set { _whichComparison = value; }
		}
		
	}
	#endregion
	
	#region ProjectAreaAccessEventArgs
	/// <summary>
	/// The EventArgs class for Property Changing/Changed events.
	/// </summary>
	public class ProjectAreaAccessEventArgs : System.EventArgs
	{
		internal ProjectAreaAccessColumn _column;
		internal object _value;
		
		/// <summary>
		/// The ctor.
		/// </summary>
		/// <param name="column"></param>
		public ProjectAreaAccessEventArgs(ProjectAreaAccessColumn column)
		{
			this._column = column;
		}

		/// <summary>
		/// The ctor.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public ProjectAreaAccessEventArgs(ProjectAreaAccessColumn column, object value)
		{
			this._column = column;
			this._value = value;
		}
		
		/// <summary>
		/// ProjectAreaAccessColumn
		/// </summary>
		public ProjectAreaAccessColumn Column
		{
			get { return this._column; }
		}
		
		/// <summary>
		/// Property value
		/// </summary>
		public object Value
		{
			get { return this._value; }
		}
	}
	#endregion


	/// <summary>
	/// This class is the base class for any <see cref="ProjectAreaAccess"/> implementation.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class ProjectAreaAccessBase : EntityBase, IEntityId<ProjectAreaAccessKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IComparable
    , ICloneableEx
    , IEntity
, IProjectAreaAccess
	{
		#region Variable Declarations

		/// <summary>
		///  Hold the inner data of the entity.
		/// </summary>
		private ProjectAreaAccessEntityData entityData;

		/// <summary>
		/// Hold the original data of the entity, as loaded from the repository.
		/// </summary>
		private ProjectAreaAccessEntityData _originalData;

		/// <summary>
		/// Hold a backup of the inner data of the entity during an edit.
		/// </summary>
		private ProjectAreaAccessEntityData backupData;

		/// <summary>
		/// Key used when tracking this entity.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Hold the parent TList&lt;entity&gt; in which this entity maybe contained.
		/// </summary>
		[NonSerialized]
		private TList<ProjectAreaAccess> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, ChildChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		private ProjectAreaAccessKey _entityId;

		#endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessBase"/> class.
		/// </summary>
		public ProjectAreaAccessBase()
		{
			entityData = new ProjectAreaAccessEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaAccessBase"/> class.
		/// </summary>
		public ProjectAreaAccessBase(System.Guid _businessId, System.Int32 _projectAreaId, System.Int32 _projectId, System.DateTime _modifiedDate, System.Guid? _modifiedBy)
		{
			entityData = new ProjectAreaAccessEntityData();
			backupData = null;

			this.BusinessId = _businessId;
			this.ProjectAreaId = _projectAreaId;
			this.ProjectId = _projectId;
			this.ModifiedDate = _modifiedDate;
			this.ModifiedBy = _modifiedBy;
		}

		#endregion Constructors
		
		#region Events

		/// <summary>
		/// Occurs when a column value is changing. 
		/// </summary>
		[field: NonSerialized]
		public event ProjectAreaAccessEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>		
		[field: NonSerialized]
		public event ProjectAreaAccessEventHandler ColumnChanged;

		#endregion Events

		#region Static Factory methods

		/// <summary>
		/// Creates a new <see cref="ProjectAreaAccess"/> instance.
		/// </summary>
		/// <param name="_businessId"></param>
		/// <param name="_projectAreaId"></param>
		/// <param name="_projectId"></param>
		/// <param name="_modifiedDate"></param>
		/// <param name="_modifiedBy"></param>
		/// <returns></returns>
		public static ProjectAreaAccess CreateProjectAreaAccess(System.Guid _businessId, System.Int32 _projectAreaId, System.Int32 _projectId, System.DateTime _modifiedDate, System.Guid? _modifiedBy)
		{
			ProjectAreaAccess newProjectAreaAccess = new ProjectAreaAccess();
			newProjectAreaAccess.BusinessId = _businessId;
			newProjectAreaAccess.ProjectAreaId = _projectAreaId;
			newProjectAreaAccess.ProjectId = _projectId;
			newProjectAreaAccess.ModifiedDate = _modifiedDate;
			newProjectAreaAccess.ModifiedBy = _modifiedBy;
			return newProjectAreaAccess;
		}

		#endregion Factory methods 

		#region Properties
			
		/// <summary>
		///
		///	Part of the composite primary key.
		/// </summary>
		/// <value>This property is required</value>
		/// <remarks>
		/// 
		/// </remarks>
		[Bindable(true)]
		[DataObjectField(true, false, false)]
		[Description("")]
		public virtual System.Guid BusinessId
		{
			get
			{
				return entityData.BusinessId;
			}
			
			set
			{
				// Assigning the current value returns early, so no events fire and the state stays
				// as it is.
				if (entityData.BusinessId == value)
				{
					return;
				}
								
				// The old value is passed to ColumnChanging while the new one goes to
				// ColumnChanged.
				OnColumnChanging(ProjectAreaAccessColumn.BusinessId, entityData.BusinessId);
				entityData.BusinessId = value;
				// The key object is kept in step so EntityId reflects the new value; reading
				// EntityId here creates the key on first use.
				this.EntityId.BusinessId = value;
				// Only Unchanged moves to Changed; Added and other states are kept so a new row is
				// not reported as an update.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectAreaAccessColumn.BusinessId, entityData.BusinessId);
				OnPropertyChanged("BusinessId");
			}
		}
		
		/// <summary>
		/// Gets the original BusinessId key value.
		/// This property should be used to retrieve the original value if the BusinessId property value has changed.
		/// </summary>
		/// <remarks>
		/// This property is only returns a value in the case where the property has changed.
		/// It is not the original value from the database, it is the original value in the object before it changed.
		/// Standard insert update logic should be in place to utilize or ignore this value.
		/// </remarks>
		[Browsable(false)]
		public virtual System.Guid OriginalBusinessId
		{
			get
			{
				return entityData.OriginalBusinessId;
			}
			
			set
			{
				entityData.OriginalBusinessId = value;
			}
		}
			
		/// <summary>
		///
		///	Part of the composite primary key.
		/// </summary>
		/// <value>This property is required</value>
		/// <remarks>
		/// 
		/// </remarks>
		[Bindable(true)]
		[DataObjectField(true, false, false)]
		[Description("")]
		public virtual System.Int32 ProjectAreaId
		{
			get
			{
				return entityData.ProjectAreaId;
			}
			
			set
			{
				if (entityData.ProjectAreaId == value)
				{
					return;
				}
								
				OnColumnChanging(ProjectAreaAccessColumn.ProjectAreaId, entityData.ProjectAreaId);
				entityData.ProjectAreaId = value;
				this.EntityId.ProjectAreaId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectAreaAccessColumn.ProjectAreaId, entityData.ProjectAreaId);
				OnPropertyChanged("ProjectAreaId");
			}
		}
		
		/// <summary>
		/// Gets the original ProjectAreaId key value.
		/// This property should be used to retrieve the original value if the ProjectAreaId property value has changed.
		/// </summary>
		/// <remarks>
		/// This property is only returns a value in the case where the property has changed.
		/// It is not the original value from the database, it is the original value in the object before it changed.
		/// Standard insert update logic should be in place to utilize or ignore this value.
		/// </remarks>
		[Browsable(false)]
		public virtual System.Int32 OriginalProjectAreaId
		{
			get
			{
				return entityData.OriginalProjectAreaId;
			}
			
			set
			{
				entityData.OriginalProjectAreaId = value;
			}
		}
			
		/// <summary>
		///
		///	Part of the composite primary key.
		///  ProjectId reference, 0 = no id for that project area.		/// </summary>
		/// <value>This property is required</value>
		/// <remarks>
		/// 
		/// </remarks>
		[Bindable(true), Description("ProjectId reference, 0 = no id for that project area.")]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 ProjectId
		{
			get
			{
				return entityData.ProjectId;
			}
			
			set
			{
				if (entityData.ProjectId == value)
				{
					return;
				}
								
				OnColumnChanging(ProjectAreaAccessColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value;
				this.EntityId.ProjectId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectAreaAccessColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
		
		/// <summary>
		/// Gets the original ProjectId key value.
		/// This property should be used to retrieve the original value if the ProjectId property value has changed.
		/// </summary>
		/// <remarks>
		/// This property is only returns a value in the case where the property has changed.
		/// It is not the original value from the database, it is the original value in the object before it changed.
		/// Standard insert update logic should be in place to utilize or ignore this value.
		/// </remarks>
		[Browsable(false)]
		public virtual System.Int32 OriginalProjectId
		{
			get
			{
				return entityData.OriginalProjectId;
			}
			
			set
			{
				entityData.OriginalProjectId = value;
			}
		}
			
		/// <summary>
		///
		/// </summary>
		/// <value>This property is required</value>
		/// <remarks>
		/// 
		/// </remarks>
		[Bindable(true)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual System.DateTime ModifiedDate
		{
			get
			{
				return entityData.ModifiedDate;
			}
			
			set
			{
				if (entityData.ModifiedDate == value)
				{
					return;
				}
								
				OnColumnChanging(ProjectAreaAccessColumn.ModifiedDate, entityData.ModifiedDate);
				entityData.ModifiedDate = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectAreaAccessColumn.ModifiedDate, entityData.ModifiedDate);
				OnPropertyChanged("ModifiedDate");
			}
		}
			
		/// <summary>
		///
		/// </summary>
		/// <value>This property is not Required.</value>
		/// <remarks>
		/// 
		/// </remarks>
		[Bindable(true), Description(""), XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		public virtual System.Guid? ModifiedBy
		{
			get
			{
				return entityData.ModifiedBy;
			}
			
			set
			{
				// Nullable equality: two nulls count as equal, so setting null over null does
				// nothing.
				if( entityData.ModifiedBy == value )
				{
					return;
				}
								
				OnColumnChanging(ProjectAreaAccessColumn.ModifiedBy, entityData.ModifiedBy);
				entityData.ModifiedBy = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectAreaAccessColumn.ModifiedBy, entityData.ModifiedBy);
				OnPropertyChanged("ModifiedBy");
			}
		}
		#endregion
		
		#region Validation methods

		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		
		#endregion

		#region Table Meta Data

		/// <summary>
		/// TableName property.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "ProjectAreaAccess"; }
		}
		
		/// <summary>
		/// TableColumns property.
		/// </summary>
		/// <value>This value is an array of strings.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				string[] cols = new string[] { "BusinessId", "ProjectAreaId", "ProjectId", "ModifiedDate", "ModifiedBy"};
				return cols;
			}
		}
		#endregion

		#region ICancelAddNew Members

		/// <summary>
		/// ICancelAddNew OnCancelAddNew event.
		/// </summary>
		[field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>		
		/// Fires the OnCancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler h = CancelAddNew as CancelAddNewEventHandler;
				if (h != null)
				{
					h(this, EventArgs.Empty);
				}
			}
		}
        #endregion

		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a backup; nested calls keep the earlier snapshot.
				this.backupData = entityData.Clone() as ProjectAreaAccessEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot from BeginEdit; a row added through binding and then
				// cancelled is also taken out of its parent collection.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						parentCollection.Remove(this as ProjectAreaAccess);
					}
				}
				
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// IsDirty decides the state: a binding-new row becomes Added, an Unchanged one
				// becomes Changed.
				if (this.IsDirty)
				{
					
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing changed, so a later CancelEdit will not remove the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
				
			}
		}
		#endregion

		#region EntityBase Interface overrides
		
		/// <summary>
		/// Gets or sets the entity bag.
		/// </summary>
		/// <value>The entity bag.</value>
		[Browsable(false), XmlIgnoreAttribute()]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any object that is not a TList of ProjectAreaAccess is stored as null.
				this.parentCollection = value as  TList<ProjectAreaAccess>;
			}
		}


		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void ChildChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				if (!inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as ProjectAreaAccess);
				}		
			}
		}

		#endregion EntityBase Interface overrides
		
		#region Copy Copy Methods

	    /// <summary>
		/// Returns a new <see cref="ProjectAreaAccess"/> instance with the new keys set in the composite primary keys.
		/// </summary>
		/// <remarks>
		/// This does not support null arguments.
		/// </remarks>		
		/// <param name="existingCopies">The hashtable of existing copies.</param>		
		protected virtual ProjectAreaAccess Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

            ProjectAreaAccess copy = new ProjectAreaAccess();
			// The source is registered before related entities are copied, so a cycle back to this
			// entity reuses this copy instead of recursing forever; copying the same source twice
			// into one dictionary throws on the duplicate key.
			existingCopies.Add(this, copy);

			// Events are suppressed so setting each field on the copy fires no change
			// notifications.
			copy.SuppressEntityEvents = true;
			copy.BusinessId = this.BusinessId;
			copy.OriginalBusinessId = this.OriginalBusinessId;
			copy.ProjectAreaId = this.ProjectAreaId;
			copy.OriginalProjectAreaId = this.OriginalProjectAreaId;
			copy.ProjectId = this.ProjectId;
			copy.OriginalProjectId = this.OriginalProjectId;
			copy.ModifiedDate = this.ModifiedDate;
			copy.ModifiedBy = this.ModifiedBy;
		
			if ( this.BusinessIdSource != null && existingCopies.Contains(this.BusinessIdSource) )
			{
				copy.BusinessIdSource = existingCopies[this.BusinessIdSource] as Business;
			}
			else
			{
				copy.BusinessIdSource = MakeCopyOf(this.BusinessIdSource, existingCopies) as Business;
			}
			
			if ( this.ProjectAreaIdSource != null && existingCopies.Contains(this.ProjectAreaIdSource) )
			{
				copy.ProjectAreaIdSource = existingCopies[this.ProjectAreaIdSource] as ProjectArea;
			}
			else
			{
				copy.ProjectAreaIdSource = MakeCopyOf(this.ProjectAreaIdSource, existingCopies) as ProjectArea;
			}
			// State is copied last because the setters above may have moved it to Changed.
			copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a new <see cref="ProjectAreaAccess"/> instance with the new keys set in the composite primary keys.
		/// </summary>
		/// <remarks>
		/// This does not support null arguments.
		/// </remarks>
		public virtual ProjectAreaAccess Copy()
		{	
			return this.Copy(null);
		}
		
		/// <summary>
		/// Gets a new copy of the 
		/// <see cref="EvlaVio.Entities.ProjectAreaAccess" /> 
		/// object.
		/// </summary>
		/// <returns>A new <see cref="System.Object" /> object.</returns>
		#region ICloneable Members
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Gets a new copy of the 
		/// <see cref="EvlaVio.Entities.ProjectAreaAccess" /> 
		/// object.
		/// </summary>
		/// <returns>A new <see cref="System.Object" /> object.</returns>
        public object Clone(IDictionary existingCopies)
        {
			return this.Copy(existingCopies);
		}

        /// <summary>
        /// Needed during Copy/Clone operations.
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        public static object MakeCopyOf(object x)
        {
            if (x == null) return null;
            if (x is ICloneable) return ((ICloneable)x).Clone();
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        #endregion

        /// <summary>
        /// Needed during Copy/Clone operations.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="existingCopies"></param>
        /// <returns></returns>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            // ICloneableEx is preferred so the shared copy dictionary reaches nested objects;
            // plain ICloneable loses it.
            if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
            if (x is ICloneable) return ((ICloneable)x).Clone();
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }


		/// <summary>
		/// Creates a deep copy of the current entity.
		///	<remarks>
		///	This method needs to be overriden to ensure that the object graph is copied properly
		///	To accomplish this, you need to copy all the properties that are required to make the object work
		///   properly.
		///  try avoid the object graph that forms a cycle from parent and child. This may throw a
		///   stackoverflow exception. For example the parent has a property of type collection of its childs, while the child has a parent property.
		///   try to avoid this or add a condition not to copy one of the chain.
		/// </remarks>
		/// </summary>		
		public virtual ProjectAreaAccess DeepCopy()
		{
			return EntityHelper.Clone<ProjectAreaAccess>(this as ProjectAreaAccess);			
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// Cancel all changes for the object entity.
		/// </summary>
		/// <remarks>
		/// This method will cancel all changes for the related object, its child collections and the its child collections' nested collections.
		/// If this object is new and has not been saved it will mark the entity as deleted, otherwise it will clear out any changed, new or 
		/// deleted collections and mark any existing values and entities as unchanged.
		/// </remarks>
		public override void CancelChanges()
		{
		    ((System.ComponentModel.IEditableObject)this).CancelEdit();
		    // With no original snapshot, as before AcceptChanges, the entity keeps its current
		    // data.
		    if( _originalData != null )
		    {
		        entityData = _originalData.Clone() as ProjectAreaAccessEntityData; 
		    }
		}
		
		/// <summary>
		/// Accepts the changes made to this object and child objects.
		/// </summary>
		/// <remarks>
		/// This method executes the following logic:<br />
		/// - Sets <see cref="EntityState" /> to <see cref="EntityState.Unchanged" />.<br />
		/// - Sets the orignial values to the current values.<br />
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Snapshot taken after base.AcceptChanges; IsPropertyChanged and HasDataChanged
			// compare against it and need it to be non-null.
			_originalData = this.entityData.Clone() as ProjectAreaAccessEntityData;
		}
		
		/// <summary>
		/// Determines whether the specific property on this class has been changed.
		/// </summary>
		public bool IsPropertyChanged(ProjectAreaAccessColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ProjectAreaAccessColumn.BusinessId:
					return !(this.entityData.BusinessId == _originalData.BusinessId);
				case ProjectAreaAccessColumn.ProjectAreaId:
					return !(this.entityData.ProjectAreaId == _originalData.ProjectAreaId);
				case ProjectAreaAccessColumn.ProjectId:
					return !(this.entityData.ProjectId == _originalData.ProjectId);
				case ProjectAreaAccessColumn.ModifiedDate:
					return !(this.entityData.ModifiedDate == _originalData.ModifiedDate);
				case ProjectAreaAccessColumn.ModifiedBy:
					return !(this.entityData.ModifiedBy == _originalData.ModifiedBy);
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether this instance has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool _changed=false;
			_changed = _changed || !(this.entityData.BusinessId == _originalData.BusinessId);
			_changed = _changed || !(this.entityData.ProjectAreaId == _originalData.ProjectAreaId);
			_changed = _changed || !(this.entityData.ProjectId == _originalData.ProjectId);
			_changed = _changed || !(this.entityData.ModifiedDate == _originalData.ModifiedDate);
			_changed = _changed || !(this.entityData.ModifiedBy == _originalData.ModifiedBy);
			return _changed;
		}
		
		/// <summary>
		/// Gets the original data entity that has been loaded from the database.
		/// </summary>
		/// <remarks>
		/// If the entities data has changed and not saved and reset to a different value this method will 
		/// return the original value. 
		/// </remarks> 
		/// <returns>An object of <see cref="EvlaVio.Entities.ProjectAreaAccess"/> that has been loaded from the database. </returns>
		public ProjectAreaAccess GetOriginalEntity()
		{		
			if (_originalData != null)
			{
				// Built from the snapshot through the factory, so the result is a fresh entity
				// with no related sources and no original-value fields.
				return ProjectAreaAccess.CreateProjectAreaAccess(_originalData.BusinessId, _originalData.ProjectAreaId, _originalData.ProjectId, _originalData.ModifiedDate, _originalData.ModifiedBy);
			}
			// Without a snapshot a copy of the current state is returned instead.
			return (ProjectAreaAccess)this.Clone();
		}

		#endregion Methods

		#region Equals Methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// This method performs a deep comparison of the the property values and 
		/// performs a SQL style null value comparison.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are never equal, even if their values match.
			if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is ProjectAreaAccessBase )
			{
				return ValueEquals(this, (ProjectAreaAccessBase)Object1);
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object" />.
		/// </returns>
		public override int GetHashCode()
		{
			// ModifiedDate and ModifiedBy are hashed as well, so editing them changes the hash
			// while the entity sits in a hashed collection; a null ModifiedBy hashes as the empty
			// string.
			return 	this.BusinessId.GetHashCode()  ^ 
					this.ProjectAreaId.GetHashCode()  ^ 
					this.ProjectId.GetHashCode()  ^ 
					this.ModifiedDate.GetHashCode()  ^ 
					(!this.ModifiedBy.HasValue ? string.Empty : this.ModifiedBy.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="EvlaVio.Entities.ProjectAreaAccess"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="EvlaVio.Entities.ProjectAreaAccess"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="EvlaVio.Entities.ProjectAreaAccess"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// This method performs a deep comparison of the the property values and 
		/// performs a SQL style null value comparison.
		/// </remarks>
		public virtual bool Equals(ProjectAreaAccessBase toObject)
		{
			if ((object)toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="EvlaVio.Entities.ProjectAreaAccess"/> instances are considered equal.
		/// </summary>				
		/// <param name="Object1">The first <see cref="EvlaVio.Entities.ProjectAreaAccess"/> to compare.</param>
		/// <param name="Object2">The second <see cref="EvlaVio.Entities.ProjectAreaAccess"/> to compare. </param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="EvlaVio.Entities.ProjectAreaAccess"/> instances are equal; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// This method performs a deep comparison of the the property values and 
		/// performs a SQL style null value comparison.
		/// </remarks>
		public static bool ValueEquals(ProjectAreaAccessBase Object1, ProjectAreaAccessBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
			bool Equal = true;
			
			if (Object1.BusinessId != Object2.BusinessId)
			{
				Equal = false;
			}			
			if (Object1.ProjectAreaId != Object2.ProjectAreaId)
			{
				Equal = false;
			}			
			if (Object1.ProjectId != Object2.ProjectId)
			{
				Equal = false;
			}			
			if (Object1.ModifiedDate != Object2.ModifiedDate)
			{
				Equal = false;
			}			
			// Null and a value differ, and two nulls match, unlike SQL where nulls never equal.
			if (Object1.ModifiedBy != null && Object2.ModifiedBy != null)
							{
				if (Object1.ModifiedBy != Object2.ModifiedBy)
				{
					Equal = false;
				}			}
			else
			{
				if ((Object1.ModifiedBy != null && Object2.ModifiedBy == null) || (Object1.ModifiedBy == null && Object2.ModifiedBy != null))
				{
					Equal = false;
				}
			}
			return Equal;
		}

		#endregion Equals Methods
		
		#region IComponent Interface Implementation

		
		/// <summary>
		///  Gets or sets the site associated with the current <see cref="T:System.ComponentModel.MarshalByValueComponent"></see>.
		/// </summary>
		/// <value></value>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.MarshalByValueComponent"></see>
		/// , or null if the  <see cref="T:System.ComponentModel.MarshalByValueComponent"></see> is not encapsulated in an <see cref="T:System.ComponentModel.IContainer"></see>.</returns>
		private System.ComponentModel.ISite _site;
		
		/// <summary>
		///  See <see cref="IComponent"></see>.
		/// </summary>
		/// <value></value>
		[SoapIgnore, Browsable(false), XmlIgnore]
		public System.ComponentModel.ISite Site 
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		#endregion
				
		#region IDisposable Interface Implementation

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.MarshalByValueComponent.Dispose"></see> method.
		/// </summary>
		[field: NonSerialized()]
		public event System.EventHandler Disposed;
		
		/// <summary>
		///  See <see cref="IDisposable"></see>.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
				{
					this.Disposed(this, EventArgs.Empty);
				}
				
			}
		}
				
		#endregion
        
		#region Entity Key

		[XmlIgnore()]
		public virtual ProjectAreaAccessKey EntityId
		{
			get
			{
				// Created lazily from the current field values, then kept in step by the key
				// setters.
				if ( _entityId == null )
				{
					_entityId = new ProjectAreaAccessKey(this);
				}
				
				return _entityId;
			}

			set
			{
				if(value != null)
				{
					 // A key that is assigned is bound to this entity, so later key edits write
					 // back here.
					 value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion 
		
		#region EntityTrackingKey
		
		/// <summary>
		/// Gets or sets the key used to track this entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if( entityTrackingKey == null ) 
				{
					// Built once from the key values as
					// "ProjectAreaAccess|BusinessId|ProjectAreaId|ProjectId" and not rebuilt when
					// keys change afterwards.
					entityTrackingKey = new System.Text.StringBuilder("ProjectAreaAccess")
						.Append("|").Append( this.BusinessId.ToString() )
						.Append("|").Append( this.ProjectAreaId.ToString() )
						.Append("|").Append( this.ProjectId.ToString() ).ToString();
				}
				
				return entityTrackingKey;
			}			
			set
			{
				// A null assignment is ignored, so the key cannot be reset to make it build again.
				if( value != null)
				{
					entityTrackingKey = value;
				}
			}
		
		}
		#endregion
		#region ToString Method

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance by dumping the data in this entity to string.
		/// </summary>
		public override string ToString()
		{
			// Arguments 5 and 6 are the newline and the runtime type, so the type name comes first
			// and each field gets its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- BusinessId: {0}{5}- ProjectAreaId: {1}{5}- ProjectId: {2}{5}- ModifiedDate: {3}{5}- ModifiedBy: {4}{5}", this.BusinessId, this.ProjectAreaId, this.ProjectId, this.ModifiedDate, (this.ModifiedBy.HasValue ? this.ModifiedBy.ToString() : string.Empty), System.Environment.NewLine, this.GetType()); 
		}
		#endregion
				
		#region Abstract Methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"><see cref="ProjectAreaAccessColumn"/>.</param>
		public virtual void OnColumnChanging(ProjectAreaAccessColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column"><see cref="ProjectAreaAccessColumn"/>.</param>		
		public virtual  void OnColumnChanged(ProjectAreaAccessColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"><see cref="ProjectAreaAccessColumn"/>.</param>
		/// <param name="value">The new value the for property.</param>
		public virtual void OnColumnChanging(ProjectAreaAccessColumn column, object value)
		{
			// A tracked entity that is not new stops being tracked on its first change unless
			// EntityManager keeps changed entities tracked.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!this.SuppressEntityEvents)
			{
				ProjectAreaAccessEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new ProjectAreaAccessEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column"><see cref="ProjectAreaAccessColumn"/>.</param>
		/// <param name="value">The new value the for property.</param>
		public virtual void OnColumnChanged(ProjectAreaAccessColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ProjectAreaAccessEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new ProjectAreaAccessEventArgs(column, value));
				}
				// The parent collection is told only when events are not suppressed, so copies
				// made with suppression never notify.
				ChildChanged();
			}
		}
		
		#endregion Abstract Methods
		
		#region ProjectAreaAccessEntityData Inner Class
		/// <summary>
		/// This class contains the first level columns to track for the 'ProjectAreaAccess' table. 
		/// </summary>
		[Serializable()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected internal partial class ProjectAreaAccessEntityData : ICloneable, ICloneableEx
		{
			public System.Guid BusinessId;
			public System.Guid OriginalBusinessId;
			public System.Int32 ProjectAreaId;
			public System.Int32 OriginalProjectAreaId;
			public System.Int32 ProjectId;
			public System.Int32 OriginalProjectId;
			/// <summary>
			/// MinValue stands for an unset date.
			/// </summary>
			public System.DateTime ModifiedDate = System.DateTime.MinValue;
			public System.Guid? ModifiedBy = default(System.Guid?);
			private Business _businessIdSource;
			private ProjectArea _projectAreaIdSource;
			
			/// <summary>
			/// New data starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
				

			#region Constructors
			
			public ProjectAreaAccessEntityData()
			{
			}
			#endregion
			
			#region Public Properties
			
			/// <summary>
			/// Gets or sets the _Business string.
			/// </summary>
			/// <value>The _Business.</value>
			[Browsable(false), XmlIgnoreAttribute()]
			public virtual Business BusinessIdSource
			{
				get
				{
					return _businessIdSource;
				}
				set
				{
					_businessIdSource = value;
				}
			}
			/// <summary>
			/// Gets or sets the _ProjectArea string.
			/// </summary>
			/// <value>The _ProjectArea.</value>
			[Browsable(false), XmlIgnoreAttribute()]
			public virtual ProjectArea ProjectAreaIdSource
			{
				get
				{
					return _projectAreaIdSource;
				}
				set
				{
					_projectAreaIdSource = value;
				}
			}
			#endregion
			[Browsable(false)]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
		}
		#endregion ProjectAreaAccessEntityData Inner Class
	}
	
}
#pragma warning restore 1591
