using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	#region ProjectAreaBase

	/// <summary>
	/// This is an Entity base class which provide translated wrapper access to an underlying TypedDataSource!
	/// </summary>
    [DataObject, Serializable]
	[System.CLSCompliant(true)]
	public abstract partial class ProjectAreaBase
		: EntityBase, IEntityId<ProjectAreaKey>, IProjectArea, ICloneableEx, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, IEntity
	{

		
		#region Variable Declarations
		
		///<summary>
		/// Hold the value of the _entityData
		///</summary>
		private ProjectAreaEntityData entityData;

		/// <summary>
		/// This is null until AcceptChanges runs; IsPropertyChanged and HasDataChanged read it
		/// without a null check.
		/// </summary>
		private ProjectAreaEntityData _originalData;
		
		/// <summary>
		/// Hold the value of the _backupData
		/// </summary>
		private ProjectAreaEntityData backupData = null;
		
		/// <summary>
		/// Property for tracking parent collection
		/// </summary>		
		private string entityTrackingKey;
		
		/// <summary>
		/// Hold a reference to the parent collection
		/// </summary>
		[NonSerialized()]
		private TList<ProjectArea> parentCollection;
		
				
		/// <summary>
		/// This is true between BeginEdit and EndEdit or CancelEdit; while it is set, EntityChanged
		/// does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Events
			
		/// <summary>
		/// Occurs before a value is changed.
		/// </summary>
		[field:NonSerialized()]
		public event ProjectAreaEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a value has been changed.
		/// </summary>
		[field:NonSerialized()]
		public event ProjectAreaEventHandler ColumnChanged;
		
		#endregion


		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaBase"/> class.
		/// </summary>
		public ProjectAreaBase()
		{
			// The entity data starts with Name as an empty string and Description as null.
			this.entityData = new ProjectAreaEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectAreaBase"/> class.
		/// </summary>
		public ProjectAreaBase(int _projectAreaId, string _name, string _description)
		{
			this.entityData = new ProjectAreaEntityData();
			this.backupData = null;

			// These go through the property setters, so the change events and the state changes
			// run as they would for any later edit.
			this.ProjectAreaId = _projectAreaId;
			this.Name = _name;
			this.Description = _description;
				}

		/// <summary>
		/// Create new ProjectArea
		/// </summary>
		public static ProjectArea CreateProjectArea(int _projectAreaId, string _name, string _description)
		{
			ProjectArea newProjectArea = new ProjectArea();
			
			newProjectArea.ProjectAreaId = _projectAreaId;
	
			newProjectArea.Name = _name;
	
			newProjectArea.Description = _description;

			return newProjectArea;
		}
		
		#endregion
		
		#region Properties	
				
		/// <value>This property is <see cref="EvlaVio.Entities.ProjectAreaKey"/> primary key.</value>
		[Bindable(true)]
		[DataObjectField(true, false, false)]
		[Description("")]
		public virtual int ProjectAreaId
		{
			get
			{
				return entityData.ProjectAreaId;
			}
			
			set
			{
				// Setting the same value again is ignored, so no events are raised and the entity
				// state does not change.
				if( entityData.ProjectAreaId == value ) 
					return;
					
				// The value passed here is the old value; OnColumnChanged below passes the new
				// one.
				OnColumnChanging(ProjectAreaColumn.ProjectAreaId, entityData.ProjectAreaId);
				entityData.ProjectAreaId = value;
				// This keeps the cached key in step; reading EntityId creates the key from this
				// entity on first use.
				this.EntityId.ProjectAreaId = value; 
				// Only Unchanged moves to Changed, so an entity in the Added state stays Added
				// after edits.
				if( this.EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				OnColumnChanged(ProjectAreaColumn.ProjectAreaId, entityData.ProjectAreaId);
				OnPropertyChanged("ProjectAreaId");				
			}
		}
		
		/// <summary>
		/// Original primary key value.
		/// </summary>
		[Browsable( false )]
		public virtual int OriginalProjectAreaId
		{	
			get { return entityData.OriginalProjectAreaId; }
			set { entityData.OriginalProjectAreaId = value; }
		}
			
		[Bindable(true)]
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual string Name
		{
			get
			{
				return entityData.Name;
			}
			
			set
			{
				// String equality is by value, so reassigning equal text does not mark the entity
				// as changed.
				if( entityData.Name == value ) 
					return;
					
				OnColumnChanging(ProjectAreaColumn.Name, entityData.Name);
				entityData.Name = value;
				if( this.EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				OnColumnChanged(ProjectAreaColumn.Name, entityData.Name);
				OnPropertyChanged("Name");				
			}
		}
		
		[Bindable(true)]
		[XmlElementAttribute(IsNullable=true)]
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		public virtual string Description
		{
			get
			{
				return entityData.Description;
			}
			
			set
			{
				if( entityData.Description == value ) 
					return;
					
				OnColumnChanging(ProjectAreaColumn.Description, entityData.Description);
				entityData.Description = value;
				if( this.EntityState == EntityState.Unchanged )
					EntityState = EntityState.Changed;
				OnColumnChanged(ProjectAreaColumn.Description, entityData.Description);
				OnPropertyChanged("Description");				
			}
		}
		#endregion
		
		
		#region ValidationRules
		
		protected override void AddValidationRules()
		{			
			// Name must not be null, and its limit of 255 matches the DataObjectField size;
			// Description may be null but is held to 1000.
			this.ValidationRules.AddRule(
				new ValidationRuleHandler(CommonRules.NotNull), 
				new ValidationRuleArgs("Name", "Name"));
			
			this.ValidationRules.AddRule(
				new ValidationRuleHandler(CommonRules.StringMaxLength), 
				new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			this.ValidationRules.AddRule(
				new ValidationRuleHandler(CommonRules.StringMaxLength), 
				new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
		}
		#endregion

		#region Public Properties
						
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ProjectArea"; }
		}
		
		/// <summary>
		/// Get the list of columns that may be returned from a database query.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"ProjectAreaId", "Name", "Description"};
			}
		}
		#endregion

		#region Customer Events

		/// <summary>
		/// This event is raised when the <see cref="EvlaVio.Entities.ProjectAreaBase"/> class
		/// would like to cancel the AddNew constraint imposed on an object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// This event is raised when the <see cref="EvlaVio.Entities.ProjectAreaBase"/> class
		/// would like to cancel the AddNew constraint imposed on an object.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// This event is raised when the <see cref="EvlaVio.Entities.ProjectAreaBase"/> class
		/// would like to cancel the AddNew constraint imposed on an object.
		/// </summary>
		public void OnCancelAddNew()
		{	
			if( !SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObjectImpl

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
				// goes back to the state at the first call.
				backupData = entityData.Clone() as ProjectAreaEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot itself becomes the live data, with no clone made, since backupData
				// is cleared right after.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((ProjectArea)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if ( this.IsDirty )
				{
					if ( bindingIsNew )
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing was changed, so a later CancelEdit does not
				// remove the row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property	
		
		/// <summary>
		/// Container that this object is a member of
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of ProjectArea is stored as null.
			set { parentCollection = value as TList<ProjectArea>; }
		}
		
		void EntityChanged()
		{
			// Notifications are held back during an edit and when events are suppressed.
			if( !SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ProjectArea);
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Copy
		/// </summary>
		protected virtual ProjectArea Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			ProjectArea copy = new ProjectArea();
			
			// The copy is registered before its children are copied, so a child that points back
			// to this entity reuses the same copy instead of recursing forever.
			existingCopies.Add (this, copy);
			// Events are off while the fields are filled, so the copy raises no change events and
			// its state is set only by the explicit assignment below.
			copy.SuppressEntityEvents = true;
			copy.ProjectAreaId = this.ProjectAreaId;
			copy.OriginalProjectAreaId = this.OriginalProjectAreaId;
			copy.Name = this.Name;
			copy.Description = this.Description;
			copy.ProjectAreaAccessCollection = (TList<ProjectAreaAccess>) EvlaVio.Entities.ProjectAreaBase.MakeCopyOf(this.ProjectAreaAccessCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a copy of the <see cref="EvlaVio.Entities.ProjectAreaBase"/> instance.
		/// </summary>
		public virtual ProjectArea Copy()
		{
			return this.Copy(null);
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}


		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Make A Copy of Object
		/// </summary>
        /// <param name="x">object to copy</param>
        /// <returns>copied object</returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
			{
				return null;
			}

			if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Make A Copy of Object
		/// </summary>
		/// <param name="x">object to copy</param>
		/// <param name="existingCopies">existing copies</param>
        /// <returns>copied object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null )
			{
				return null;
			}

			// ICloneableEx is tried first so that the shared map of existing copies goes along
			// with the copy.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}

			if (x is System.ICloneable)
			{
				return ((ICloneable) x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion
		
		#region Deep Copy
		
		/// <summary>
		/// Performs a deep copy of all the child objects in the immediate object graph.
		/// </summary>
        /// <returns>copied <see cref="ProjectArea"/> entity</returns>
		public virtual ProjectArea DeepCopy()
		{
			return EntityHelper.Clone<ProjectArea>(this as ProjectArea);
		}
		#endregion
		
		#region Change Tracking

		/// <summary>
		/// Cancels the changes and replaces the Value with the OriginalValue value.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// If AcceptChanges has never run, entityData keeps its current values.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ProjectAreaEntityData;				
			}
		}
								
		/// <summary>
		/// Starts tracking the changes made to an object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits do not change the original values.
			_originalData = entityData.Clone() as ProjectAreaEntityData;
		}
		
		/// <summary>
		/// Determines whether the specifed column value has changed.
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/> to check for.</param>
		/// <returns>
		/// 	<c>true</c> if the specifed column value has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ProjectAreaColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ProjectAreaColumn.ProjectAreaId:
					return this.entityData.ProjectAreaId != this._originalData.ProjectAreaId;
				case ProjectAreaColumn.Name:
					return this.entityData.Name != this._originalData.Name;
				case ProjectAreaColumn.Description:
					return this.entityData.Description != this._originalData.Description;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any column value in the entity has changed.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if any column value in the entity has changed; otherwise, <c>false</c>.
		/// </value>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			retVal = retVal || this.entityData.ProjectAreaId != this._originalData.ProjectAreaId;
			retVal = retVal || this.entityData.Name != this._originalData.Name;
			retVal = retVal || this.entityData.Description != this._originalData.Description;
			return retVal;
		}
		
		/// <summary>
		/// Returns an instance of the original entity.
		/// </summary>
		public ProjectArea GetOriginalEntity()
		{
			if( this._originalData != null)
			{
				// The rebuilt entity goes through the property setters, and the ProjectAreaAccess
				// collection is not carried over.
				return ProjectAreaBase.CreateProjectArea(this._originalData.ProjectAreaId, this._originalData.Name, this._originalData.Description);
			}
			else
			{
				return (ProjectArea)(this.Clone());
			}
		}
		#endregion
		#region Misc
		/// <summary>
		/// Support value based equality
		/// </summary>
		public override bool Equals(object Object1)
		{
			return Object1 != null && Object1 != System.DBNull.Value && (Object1 is ProjectAreaBase) && ValueEquals(this, (ProjectAreaBase) Object1);
		}
	
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Name starts as an empty string, but it can be set to null, so a null Name hashes as
			// an empty string.
			return this.ProjectAreaId.GetHashCode() ^ 
				(this.Name == null ? String.Empty : this.Name).GetHashCode() ^ 
				(this.Description == null ? String.Empty : this.Description.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Support value based equality
		/// </summary>
		public virtual bool Equals(ProjectAreaBase toObject)
		{
			if ( toObject == null )
			{
				return false;
			}

			return ValueEquals(this, toObject);
		}
			
		/// <summary>
		/// Support value based equality
		/// </summary>
		public static bool ValueEquals(ProjectAreaBase Object1, ProjectAreaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// When exactly one argument is null, they are not equal.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if (Object1.ProjectAreaId != Object2.ProjectAreaId) equal = false;
			if (Object1.Name != Object2.Name) equal = false;
			// Two null descriptions count as equal, and a null one is never equal to a non-null
			// one.
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description) equal = false;

			}
			else if (Object1.Description == null ^ Object2.Description == null) equal = false;
			
			return equal;
		}
		#endregion
	
		#region IComparable Members

		/// <summary>
		/// Compares this instance to a specified object and returns an integer that indicates whether the value of this instance is less than, equal to, or greater than the value of the specified object
		/// </summary>
 		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
		
		#region IComponent Members
		
		private ISite _site;
		
		/// <summary>
		/// <see cref="System.ComponentModel.IComponent"/>
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// This event is not used.
		/// </summary>
		[field: NonSerialized()]		
		public event EventHandler Disposed;
		
		/// <summary>
		/// This method is not used.
		/// </summary>
		public virtual new void Dispose()
		{
			// The parent link is dropped before Disposed is raised.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// This method is not used.
		/// </summary>		
		protected virtual void Dispose(bool disposing)
		{	
			if (disposing)
			{
				if ( this.Disposed != null )
					Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntity Members

		/// <summary>
		/// Gets or sets the primary key for the entity.
		/// </summary>
		/// <value>This property is the primary key of the first row in the database
		/// that matches this Entity's data values.</value>
		[ XmlIgnore]
		public virtual ProjectAreaKey EntityId
		{
			get
			{
				// The key is created on first read, so it is built from the ProjectAreaId at that
				// moment.
				if (this._entityId == null)
					this._entityId = new ProjectAreaKey(this);
			
				return this._entityId; 
			}
			
			set
			{
				// Attaching the key means that later changes to its ProjectAreaId are written to
				// this entity.
				if ( value != null )
					value.Entity = this;
					
				this._entityId = value; 
			}
		}
				
		/// <summary>
		/// Property for tracking the entity. This value will be equal to the current primary key value.
		/// This property would have been named EntityId except that term was already used by the designers.
		/// </summary>
		[ XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// This is built once and cached; for example, an id of 5 gives "ProjectArea|5". A
				// later id change does not update it.
				if( this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ProjectArea")
					.Append("|").Append( this.ProjectAreaId.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			set
			{
				if ( value!= null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Object Overrides
		/// <summary>
		/// Returns a human-readable value of this object.
		/// </summary>
        /// <returns>string describing entity</returns>
		public override string ToString()
		{
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
			// Argument {4} is the runtime type name, which appears as the first line.
			return string.Format(
				culture, 
				"{4}{3}" + 
				"- ProjectAreaId: {0}{3}" + 
				"- Name: {1}{3}" + 
				"- Description: {2}{3}",

				this.ProjectAreaId,
				this.Name,
				(this.Description == null ? String.Empty : this.Description.ToString()), 
				System.Environment.NewLine,
				this.GetType()
			);
		}
		#endregion
		
		#region OnMethods

		/// <summary>
		/// Called when the value for any prop property is about to be changed.
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/> value.</param>
		public virtual void OnColumnChanging(ProjectAreaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when the value for a prop property has been changed.
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/> value.</param>
		public virtual void OnColumnChanged(ProjectAreaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when the value for any prop property is about to be changed.
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/> value.</param>
		/// <param name="value">Column value.</param>
		public virtual void OnColumnChanging(ProjectAreaColumn column, object value)
		{
			// An entity that is not newly added stops being tracked when it changes, unless
			// changed entities are tracked.
			if ( this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities )
				EntityManager.StopTracking(this.entityTrackingKey);
			
			if( !SuppressEntityEvents )
			{
				ProjectAreaEventHandler handler = this.ColumnChanging;
				if( handler != null )
				{
					handler(this, new ProjectAreaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Called when the value for a prop property has been changed.
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/> value.</param>
		/// <param name="value">Column value.</param>
		public virtual void OnColumnChanged(ProjectAreaColumn column, object value)
		{
			if( !SuppressEntityEvents )
			{
				ProjectAreaEventHandler handler = this.ColumnChanged;
				if( handler != null )
				{
					handler(this, new ProjectAreaEventArgs(column, value));
				}

				this.EntityChanged();
			}
		}
		#endregion
	
		#region EntityKey
		
		private ProjectAreaKey _entityId;
		#endregion

		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		internal protected class ProjectAreaEntityData : ICloneable, ICloneableEx
		{
			
			#region Variable Declarations
			/// <summary>
			/// A new data object, and every clone, starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public int ProjectAreaId;
			
			public int OriginalProjectAreaId;
			
			public string Name = string.Empty;
			
			public string Description;
			
			private TList<ProjectAreaAccess> _projectAreaAccessProjectAreaId;
			#endregion
			
			#region Constructor
			/// <summary>
			/// Initializes a new instance of the <see cref="ProjectAreaEntityData"/> class.
			/// </summary>
			public ProjectAreaEntityData()
			{
			}
			#endregion
			
			#region Properties
			public TList<ProjectAreaAccess> ProjectAreaAccessProjectAreaId
			{
				get
				{
					if( this._projectAreaAccessProjectAreaId == null)
						this._projectAreaAccessProjectAreaId = new TList<ProjectAreaAccess>();
					return this._projectAreaAccessProjectAreaId;
				}
				
				set { this._projectAreaAccessProjectAreaId = value; }
			}
			
			#endregion
			#region ICloneable Members

			/// <summary>
			/// Clone
			/// </summary>
            /// <returns>Clone</returns>
			public object Clone()
			{
				ProjectAreaEntityData myClone = new ProjectAreaEntityData();
				myClone.ProjectAreaId = this.ProjectAreaId;
				myClone.OriginalProjectAreaId = this.OriginalProjectAreaId;
				myClone.Name = this.Name;
				myClone.Description = this.Description;
				// The access list is shared by reference, so the backup made by BeginEdit and the
				// live data point to the same list.
				myClone.ProjectAreaAccessProjectAreaId = this.ProjectAreaAccessProjectAreaId;
				myClone.currentEntityState = EntityState.Added;
				return myClone;
			}

			/// <summary>
			/// Clone
			/// </summary>
            /// <returns>Clone</returns>
			public object Clone(IDictionary existingCopies)
			{
				return this.Clone();
 			}
			#endregion
			
			#region ICloneableEx Members

			/// <summary>
			/// Gets or Sets Current Entity State
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
    }
	#endregion
	
	#region ProjectAreaEventArgs

	#region ProjectAreaEventArgs 
	/// <summary>
	/// <see cref="ProjectAreaColumn"/> EventArgs class
	/// </summary>
	public class ProjectAreaEventArgs : System.EventArgs
	{
		/// <summary>
		/// <see cref="ProjectAreaColumn"/>
		/// </summary>
		internal ProjectAreaColumn column;
		/// <summary>
		/// Value
		/// </summary>
		internal object objVal;
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/></param>
		public ProjectAreaEventArgs(ProjectAreaColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column"><see cref="EvlaVio.Entities.ProjectAreaColumn"/></param>
		/// <param name="value">Value</param>
		public ProjectAreaEventArgs(ProjectAreaColumn column, object value)
		{
			this.column = column;
			this.objVal = value;
		}	
	
		/// <summary>
		/// <see cref="ProjectAreaColumn"/>
		/// </summary>
		public ProjectAreaColumn Column
		{
			get { return this.column; }
		}
	
		/// <summary>
		/// Value
		/// </summary>
		public object Value
		{
			get { return this.objVal; }
		}
	}
	#endregion
	
	#endregion

#if false // a repeat of ProjectAreaColumn: the build uses ProjectAreaColumn.cs
	#region ProjectAreaColumn Enum

	/// <summary>
	/// Enumerate the ProjectArea columns.
	/// </summary>
	public enum ProjectAreaColumn : int
	{	
		/// <summary>
		/// ProjectAreaId : 
		/// </summary>
		ProjectAreaId,
		/// <summary>
		/// Name : 
		/// </summary>
		Name,
		/// <summary>
		/// Description : 
		/// </summary>
		Description
	}//End enum
	#endregion
#endif
	
} // end namespace
