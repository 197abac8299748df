#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Resources;
using EvlaVio.Entities;
	
using KeyAttribute = System.ComponentModel.DataObjectFieldAttribute;
using BrowsableAttribute = System.ComponentModel.BrowsableAttribute;
using DescriptionAttribute = System.ComponentModel.DescriptionAttribute;
using BindableAttribute = System.ComponentModel.BindableAttribute;
using ReadOnlyAttribute = System.ComponentModel.ReadOnlyAttribute;

#endregion

namespace EvlaVio.Entities
{
	#region ProjectTeamKey Class

	/// <summary>
	///		Primary Key wrapper class for ProjectTeam objects
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProjectTeamKey : EntityKeyBase
	{	
		#region Variable Declarations
		/// <summary>
		/// Back-reference to the owning entity; while set, key setters write through to it so the
		/// key and the entity's fields stay in step.
		/// </summary>
		private ProjectTeamBase _entity;
		private int _projectId;
		private int _resourceId;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ProjectTeamKey()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ProjectTeamKey(ProjectTeamBase entity)
		{
			// Entity is assigned before the ids so the two setters below push the same values
			// straight back into the entity, which leaves it unchanged because its setters return
			// early on equal values.
			Entity = entity;
			
			if (entity != null)
			{				
				ProjectId = entity.ProjectId;
				ResourceId = entity.ResourceId;
			}
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ProjectTeamKey(int _projectId, int _resourceId)
		{
			ProjectId = _projectId;
			ResourceId = _resourceId;
		}
		#endregion Constructors
		
		
		#region Public Properties

		/// <summary>
		/// Property for ProjectTeamBase that the key belongs to
		/// </summary>
		public ProjectTeamBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}	

		public int ProjectId
		{
			get
			{
				return _projectId; 
			}
			
			// Writes to the entity first, then to the local field. The entity's setter calls back
			// into EntityId, which may be this same key, so the field ends up holding the value
			// either way.
			set
			{
				if (Entity != null)
				{
					Entity.ProjectId = value;
				}
				
				_projectId = value;
			}
		}

		public int ResourceId
		{
			get
			{
				return _resourceId; 
			}
			
			// Same write-through order as ProjectId: entity first, then local field, so a key
			// attached to an entity never reports an id the entity lacks.
			set
			{
				if (Entity != null)
				{
					Entity.ResourceId = value;
				}
				
				_resourceId = value;
			}
		}
		
		
		#endregion Properties


		#region Methods
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0 rather than throwing, so a partial dictionary
				// yields a key with zero for the absent part.
				ProjectId = values["ProjectId"] != null ? (int) EntityUtil.ChangeType(values["ProjectId"], typeof(int)) : (int)0;
				ResourceId = values["ResourceId"] != null ? (int) EntityUtil.ChangeType(values["ResourceId"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("ProjectId", ProjectId);
			map.Add("ResourceId", ResourceId);
			return map;
		}
		
		/// <summary>
		/// Represents the instance as a <see cref="System.String"/>.
		/// </summary>
		public override string ToString()
		{
			// Each part ends with a newline, including the last, e.g. "ProjectId: 3\nResourceId:
			// 7\n".
			return string.Format("ProjectId: {0}{2}ResourceId: {1}{2}",				 ProjectId, ResourceId, Environment.NewLine);
		}
		
		#endregion
	}
	#endregion
	

	#region ProjectTeamBase Class

	/// <summary>
	///		The base class for <see cref="ProjectTeam"/> object.
	/// </summary>
	/// <remarks>Since this class is marked as 'abstract', all manipulations of ProjectTeam objects should be through an instance of the concrete <see cref="ProjectTeam"/> class.
	/// <para>The <see cref="ProjectTeam.CompareTo(object)"/> method must also be overridden to provide custom binding sort values.</para> </remarks>
	/// <seealso cref="ProjectTeam"/>
	/// <seealso cref="ProjectTeamKey"/>
	/// <seealso cref="TList{ProjectTeam}"/>
	/// <seealso cref="ProjectTeamColumn"/>
	[Serializable]
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public abstract partial class ProjectTeamBase : EntityBase, IComponent, IEntityId<ProjectTeamKey>, IEditableObject, System.ComponentModel.INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IProjectTeam 
	{
		#region Variable Declarations
		/// <summary>
		/// Three snapshots of the field holder: entityData is live, _originalData is the accepted
		/// state, backupData is held only during an IEditableObject edit.
		/// </summary>
		private ProjectTeamEntityData entityData, _originalData, backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized] private TList<ProjectTeam> parentCollection;
		private bool inTxn = false;
		private System.ComponentModel.ISite _site;
		#endregion 
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ProjectTeamBase"/> class.
		/// </summary>
		public ProjectTeamBase()
		{		
			entityData = new ProjectTeamEntityData();
			backupData = null;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ProjectTeamBase"/> class.
		/// </summary>
		public ProjectTeamBase(int _projectId, int _resourceId, short _percentAvailable, decimal _standardRate)
		{
			entityData = new ProjectTeamEntityData();
			backupData = null;
			
			ProjectId = _projectId;
			ResourceId = _resourceId;
			PercentAvailable = _percentAvailable;
			StandardRate = _standardRate;
		}

		
		#endregion Constructors
		
		
		#region Events	
		
		/// <summary>
		///	Occurs before a change is made to one of the properties of this <see cref="ProjectTeam"/> object.
		/// </summary>
		[field: NonSerialized]
		public event ProjectTeamEventHandler ColumnChanging;
		
		/// <summary>
		///	Occurs after a change is made to one of the properties of this ProjectTeam object.
		/// </summary>
		[field: NonSerialized]
		public event ProjectTeamEventHandler ColumnChanged;
		
		#endregion
		
		
		#region Factory Methods

		/// <summary>
		///		Creates a new <see cref="ProjectTeam"/> object.
		/// </summary>
		public static ProjectTeam CreateProjectTeam(int _projectId, int _resourceId, short _percentAvailable, decimal _standardRate)
		{
			ProjectTeam newProjectTeam = new ProjectTeam();
			newProjectTeam.ProjectId = _projectId;
			newProjectTeam.ResourceId = _resourceId;
			newProjectTeam.PercentAvailable = _percentAvailable;
			newProjectTeam.StandardRate = _standardRate;
			return newProjectTeam;
		}
					
		#endregion
			
			
		#region Convenience Properties

		/// <summary>
		/// This property ProjectId.
		/// </summary>
		/// <value>This type is Int32.</value>
		[KeyAttribute(true, false, false)]
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int ProjectId
		{
			get { return entityData.ProjectId; }
			set
			{
				if (entityData.ProjectId == value)
					return; // no change
				
				OnColumnChanging(ProjectTeamColumn.ProjectId, this.entityData.ProjectId);
				entityData.ProjectId = value;
				
                // Keeps the cached key in step with the field. The first access builds the key
                // from this entity, and the key's setter writes back here, where the equal-value
                // check stops the recursion.
                this.EntityId.ProjectId = value;
                
				// Only Unchanged moves to Changed, so an Added entity stays Added and a Deleted
				// one stays Deleted after edits.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// ColumnChanged and PropertyChanged fire after the store, so handlers read the new
				// value; ColumnChanging fired earlier with the old value.
				OnColumnChanged(ProjectTeamColumn.ProjectId, this.entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
		
		/// <summary>
		/// OriginalProjectId property. Internal use only.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual int OriginalProjectId
		{
			get { return entityData.OriginalProjectId; }
			set { entityData.OriginalProjectId = value; }
		}
		
		/// <summary>
		/// This property ResourceId.
		/// </summary>
		/// <value>This type is Int32.</value>
		[KeyAttribute(true, false, false)]
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual int ResourceId
		{
			get { return entityData.ResourceId; }
			set
			{
				if (entityData.ResourceId == value)
					return; // no change
				
				OnColumnChanging(ProjectTeamColumn.ResourceId, this.entityData.ResourceId);
				entityData.ResourceId = value;
				
                // Same key sync as ProjectId, so the composite key always reflects both parts.
                this.EntityId.ResourceId = value;
                
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectTeamColumn.ResourceId, this.entityData.ResourceId);
				OnPropertyChanged("ResourceId");
			}
		}
		
		/// <summary>
		/// OriginalResourceId property. Internal use only.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual int OriginalResourceId
		{
			get { return entityData.OriginalResourceId; }
			set { entityData.OriginalResourceId = value; }
		}
		
		/// <summary>
		/// This property PercentAvailable.
		/// </summary>
		/// <value>This type is Int16.</value>
		[KeyAttribute(false, false, false)]
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual short PercentAvailable
		{
			get { return entityData.PercentAvailable; }
			set
			{
				if (entityData.PercentAvailable == value)
					return; // no change
				
				OnColumnChanging(ProjectTeamColumn.PercentAvailable, this.entityData.PercentAvailable);
				entityData.PercentAvailable = value;
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectTeamColumn.PercentAvailable, this.entityData.PercentAvailable);
				OnPropertyChanged("PercentAvailable");
			}
		}
		
		/// <summary>
		/// This property StandardRate.
		/// </summary>
		/// <value>This type is Decimal.</value>
		[KeyAttribute(false, false, false)]
		[BindableAttribute(true)]
		[DescriptionAttribute("")]
		public virtual decimal StandardRate
		{
			get { return entityData.StandardRate; }
			set
			{
				if (entityData.StandardRate == value)
					return; // no change
				
				OnColumnChanging(ProjectTeamColumn.StandardRate, this.entityData.StandardRate);
				entityData.StandardRate = value;
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(ProjectTeamColumn.StandardRate, this.entityData.StandardRate);
				OnPropertyChanged("StandardRate");
			}
		}
		
		#endregion
		

		#region Base Methods
		
				/// <summary>
		/// Protected method. Called by the constructor.
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		

		/// <summary>
		/// Gets the TableName.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override string TableName
		{
			get { return "ProjectTeam"; }
		}
		
		/// <summary>
		/// Gets string array of columns.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override string[] TableColumns
		{
			get 
			{
				string[] ColumnsToReturn = {"ProjectId", 
											"ResourceId", 
											"PercentAvailable", 
											"StandardRate"
											};
				return ColumnsToReturn;
			}
		}


		
		#endregion
		
		#region IEditableObject Members
		
		/// <summary>
		///	Occurs when the object is created via data binding.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the Cancel EditEvent
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(null!=handler)
					handler(this, EventArgs.Empty);
			}
		}

		#region EditObject
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshots the whole field holder once. A nested BeginEdit while already in a
				// transaction keeps the first snapshot, so CancelEdit rolls back to the state at
				// the outermost begin.
				backupData = entityData.Clone() as ProjectTeamEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swaps in the snapshot rather than copying values back, so no property-change
				// events are raised for the rollback.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row created by binding and then cancelled is taken out of its list, undoing
				// the add-new.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						this.parentCollection.Remove((ProjectTeam)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A binding-created row that was never edited leaves the transaction with its
				// state as it was; only a dirty one becomes Added.
				if (this.IsDirty)
				{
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
				// Cleared even when not dirty, so a later cancel will not remove the row from its
				// list.
				bindingIsNew = false;
				inTxn = false;
	  		}
		}
		
		#endregion
						
		#endregion
		
		#region Parent Collection Property
		
		/// <summary>
		/// Gets/Sets the Parent Collection.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<ProjectTeam> silently stores null.
			set { parentCollection = value as TList<ProjectTeam>; }
		}
		
		#endregion

		#region Handle Parent EntityState

		private void EntityChanged()
		{
			// Notification to the list is held back while an edit transaction is open or events
			// are suppressed, so a bound list sees no changes mid-edit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ProjectTeam);
			}
		}

		#endregion

		#region Data Properties

		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// Copy ProjectTeam object.
		/// </summary>
		/// <remarks>Copy allows you to create a deep copy of the current instance of the ProjectTeam class.
		/// When do a deep copy, if the primary key is an identity (auto increment value field), the PK is not copied.</remarks>
		/// <param name="existingCopies">hash list of current deep copies performed in the object graph.</param>
		protected virtual ProjectTeam Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ProjectTeam newProjectTeam = new ProjectTeam();
			// The copy is registered before related objects are copied, so a cycle back to this
			// entity reuses the new copy instead of recursing forever.
			existingCopies.Add(this, newProjectTeam);
			// Suppresses column events and list notification while fields are copied. The copy's
			// state is then overwritten with this entity's, replacing whatever the setters set.
			newProjectTeam.SuppressEntityEvents = true;
			
			newProjectTeam.ProjectId = this.ProjectId;
			newProjectTeam.OriginalProjectId = this.OriginalProjectId;
			newProjectTeam.ResourceId = this.ResourceId;
			newProjectTeam.OriginalResourceId = this.OriginalResourceId;
			newProjectTeam.PercentAvailable = this.PercentAvailable;
			newProjectTeam.StandardRate = this.StandardRate;
			// Related entities already copied elsewhere in the graph are shared, not duplicated.
			if (this.ResourceIdSource != null && existingCopies.Contains(this.ResourceIdSource))
				newProjectTeam.ResourceIdSource = existingCopies[this.ResourceIdSource] as Resource;
			else
				newProjectTeam.ResourceIdSource = MakeCopyOf(ResourceIdSource, existingCopies) as Resource;
			if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
				newProjectTeam.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
			else
				newProjectTeam.ProjectIdSource = MakeCopyOf(ProjectIdSource, existingCopies) as Project;			newProjectTeam.EntityState = this.EntityState;
			newProjectTeam.SuppressEntityEvents = false;
			
			return newProjectTeam;
		}

		/// <summary>
		/// Returns a strong typed Copy of this class.
		/// </summary>
		public virtual ProjectTeam Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		public Object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this object, reusing the copies already made in the object graph.
		/// </summary>
		/// <param name="existingCopies">hash list of current deep copies performed in the object graph.</param>
		public Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);	
		}
		
		/// <summary>
		/// Static Method, returns a copy of the object that has been passed.
		/// </summary>
		/// <param name="x">X is the object that you want to get a copy of.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
			{
				return null;
			}
			
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Static Method, returns a copy of the object that has been passed.
		/// </summary>
		/// <param name="x">X is the object that you want to get a copy of.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a Deep Copy of the Object.
		/// </summary>
		public virtual ProjectTeam DeepCopy()
		{
			return (ProjectTeam) EntityHelper.Clone(this as ProjectTeam);
		}
		#endregion
		
		#region Delete and Cancel Changes Methods

		/// <summary>
		/// Discards the database updates made to this object.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			// With no accepted snapshot, entityData keeps its current values. With one, a copy is used so further edits do not alter the snapshot.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as ProjectTeamEntityData;
			}

		}

		/// <summary>
		/// Accepts the database updates made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// Clones, not aliases, so later edits to the live data do not also change the accepted
			// baseline.
			this._originalData = entityData.Clone() as ProjectTeamEntityData;
		}

		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ProjectTeamColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ProjectTeamColumn.ProjectId:
					// _originalData is set only by AcceptChanges; before that it is null and nothing
					// has changed.
					return !(entityData.ProjectId == _originalData.ProjectId);
				case ProjectTeamColumn.ResourceId:
					return !(entityData.ResourceId == _originalData.ResourceId);
				case ProjectTeamColumn.PercentAvailable:
					return !(entityData.PercentAvailable == _originalData.PercentAvailable);
				case ProjectTeamColumn.StandardRate:
					return !(entityData.StandardRate == _originalData.StandardRate);
				default :
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether this instance has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			// As in IsPropertyChanged, nothing has changed before the first AcceptChanges.
			result = result || !(entityData.ProjectId == _originalData.ProjectId);
			result = result || !(entityData.ResourceId == _originalData.ResourceId);
			result = result || !(entityData.PercentAvailable == _originalData.PercentAvailable);
			result = result || !(entityData.StandardRate == _originalData.StandardRate);
			return result;
		}
		
		/// <summary>
		/// Get Original ProjectTeam object.
		/// </summary>
		/// <returns>This works similar to the Copy method, except that it retrieves the original values.  Typically used when the PK changes, and you need to call the Deep Save method.</returns>
		public ProjectTeam GetOriginalEntity()
		{
			if (_originalData  != null)
			{
				// Built through the factory, so the result carries the original field values but
				// is in the Changed state (each setter moves a new object out of Unchanged), and
				// no related entities are attached.
				return CreateProjectTeam(_originalData.ProjectId, _originalData.ResourceId, _originalData.PercentAvailable, _originalData.StandardRate);
			}
			else
			{
				return (ProjectTeam) this.Clone();
			}
		}
		#endregion
				
		#region Object Overrides
		/// <summary>
		///	Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="Object1">The first Object.</param>
		/// <returns>True if the values are equal.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types are unequal rather than throwing, so the method can be used
			// on raw data-row values.
			if ((Object1 == null) || (Object1 == DBNull.Value) || !(Object1 is ProjectTeamBase))
			{
				return false;
			}
			
			return ValueEquals(this, (ProjectTeamBase) Object1);
		}
		
		/// <summary>
		///	Returns a Hashcode for this instance.
		/// </summary>
		/// <returns>The HashCode.</returns>
		public override int GetHashCode()
		{
			int pk = this.ProjectId;
			// Mixes in the non-key fields, so the hash changes when PercentAvailable or
			// StandardRate change. An entity edited while in a hash-based set is no longer found
			// there.
			return pk.GetHashCode() ^this.ResourceId.GetHashCode() ^this.PercentAvailable.GetHashCode() ^this.StandardRate.GetHashCode();
		}
		
		/// <summary>
		///	Returns a Equals comparision for this instance.
		/// </summary>
		/// <returns>True is ValueEquals.</returns>
		public virtual bool Equals(ProjectTeamBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static Method, does a value by value property compare.
		/// </summary>
		/// <param name="Object1">The first Object.</param>
		/// <returns>true or false.</returns>
		public static bool ValueEquals(ProjectTeamBase Object1, ProjectTeamBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			// XOR is true when exactly one side is null.
			if ((Object1 == null ^ Object2 == null))
			{
				return false;
			}
			
			bool Equal = true;
			
			if (Object1.ProjectId != Object2.ProjectId)
				Equal = false;
			
			if (Object1.ResourceId != Object2.ResourceId)
				Equal = false;
			
			if (Object1.PercentAvailable != Object2.PercentAvailable)
				Equal = false;
			
			if (Object1.StandardRate != Object2.StandardRate)
				Equal = false;
			
			
			return Equal;
		}

		#endregion

		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <returns>
		/// The <see cref="T:System.ComponentModel.ISite"/> object associated with the component; or null,
		/// if the component does not have a site.
		/// </returns>
		[XmlIgnore]
        [BrowsableAttribute(false)]
		[System.Xml.Serialization.SoapIgnore]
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

		/// <summary>
		///	Implement the IDisposable interface.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///	Clean up resources.
		/// </summary>
		public virtual void Dispose()
		{
			// Drops the list reference before raising Disposed, so handlers see a detached entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///	Called from <see cref="Dispose()"/>.
		/// </summary>
		/// <param name="disposing">Specify true if you would like to perform unmanaged resource clean up.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Notify all subscribers
				EventHandler handler = Disposed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region IEntityId Members
		#region Primary Keys
		private ProjectTeamKey _entityId;

		/// <summary>
		/// 	Gets the Unique Identifier for this IEntity object.
		/// </summary>
		[XmlIgnore]
		public virtual ProjectTeamKey EntityId
		{
			get
			{
				// Built lazily from the current ids, which the id setters keep in sync afterwards.
				if (_entityId == null)
				{
					_entityId = new ProjectTeamKey(this);
				}
				return _entityId;
			}
			set
			{
                if (value != null)
				{
					// Attaching the key makes later key id changes write through to this entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
			
		
		/// <summary>
		/// Gets the Entity Tracking Key for this object.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once from the ids at first read, e.g. "ProjectTeam|3|7", and not
				// rebuilt when the ids change afterwards.
				if (entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("ProjectTeam").Append("|").Append( this.ProjectId.ToString()).Append("|").Append( this.ResourceId.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once computed the key can be replaced but never cleared.
				if (value != null)
                {
                    entityTrackingKey = value;
                }
			}
		}
		
		#endregion
		
		#region String Methods
		
		/// <summary>
		///	Returns a String that represents the current Object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture,"{5}{4}- ProjectId: {0}{4}- ResourceId: {1}{4}- PercentAvailable: {2}{4}- StandardRate: {3}{4}",				ProjectId, ResourceId, PercentAvailable, StandardRate, Environment.NewLine, this.GetType());
		}
		
		#endregion


		#region Misc

		/// <summary>
		/// Raises the column changing event.
		/// </summary>
		/// <param name="column">THe column that is being changed.</param>
		public virtual void OnColumnChanging(ProjectTeamColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the column changed event.
		/// </summary>
		/// <param name="column">THe column that is being changed.</param>
		public virtual void OnColumnChanged(ProjectTeamColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the column changing event.
		/// </summary>
		/// <param name="column">THe column that is being changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanging(ProjectTeamColumn column, object value)
		{
			// Standard Entity Tracking Code
			if (this.IsEntityTracked && this.EntityState != EntityState.Added)
			{				
				if (!EntityManager.TrackChangedEntities)
					EntityManager.StopTracking(entityTrackingKey);
			}
			
			if (!SuppressEntityEvents)
			{
				ProjectTeamEventHandler handler = ColumnChanging;
				if ( null != handler )
					handler(this, new ProjectTeamEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the column changed event.
		/// </summary>
		/// <param name="column">THe column that is being changed.</param>
		/// <param name="value">The new column value.</param>
		public virtual void OnColumnChanged(ProjectTeamColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ProjectTeamEventHandler handler = ColumnChanged;
				if ( null != handler )
					handler(this, new ProjectTeamEventArgs(column, value));
				// The list notification goes out only when events are not suppressed, matching the
				// ColumnChanged handlers.
				EntityChanged();
			}
		}
		
		#endregion


		#region Entity Data
		
		/// <summary>
		/// Inner class to hold all of the fields for this entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ProjectTeamEntityData : ICloneable, ICloneableEx
		{
			public int ProjectId = (int)0;
			public int OriginalProjectId = (int)0;
			public int ResourceId = (int)0;
			public int OriginalResourceId = (int)0;
			public short PercentAvailable = (short)0;
			public decimal StandardRate = (decimal)0.0;
			#region Source Variables
			private Resource _resourceIdSource;
			
			private Project _projectIdSource;
			#endregion
			/// <summary>
			/// A fresh holder starts as Added, so a newly constructed entity counts as new until
			/// its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			///<summary>
			/// Constructs the object
			///</summary>
			public ProjectTeamEntityData()
			{
			}
		
			/// <summary>
			/// Gets or sets the Resource for this ProjectTeam.
			/// </summary>
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Resource ResourceIdSource
			{
				get { return _resourceIdSource; }
				set { _resourceIdSource = value; }
			}
			
			/// <summary>
			/// Gets or sets the Project for this ProjectTeam.
			/// </summary>
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Project ProjectIdSource
			{
				get { return _projectIdSource; }
				set { _projectIdSource = value; }
			}
		
			/// <summary>
			/// Gets or sets the EntityState.
			/// </summary>
			[BrowsableAttribute(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}

		#endregion

		#region CancelAddNewEventHandler Delegate

		/// <summary>
		/// Represents the method that will handle the <see cref="E:CancelAddNew"/> event raised when an object is created via data binding.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
	}
	#endregion
	

	#region ProjectTeamEventArgs Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ProjectTeamEventArgs : EventArgs
	{
		internal ProjectTeamColumn column;
		internal object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectTeamEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ProjectTeamColumn"/> column to set the value.</param>
		public ProjectTeamEventArgs(ProjectTeamColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProjectTeamEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ProjectTeamColumn"/> column to set the value.</param>
		/// <param name="value">The new value.</param>
		public ProjectTeamEventArgs(ProjectTeamColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="ProjectTeamColumn"/> for this event.
		/// </summary>
		public ProjectTeamColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the new value for the associated ColumnName.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion
	

#if false // a repeat of ProjectTeamEventHandler: the build uses the one in EvlaVio.Entities.cs
	#region ProjectTeamEventHandler Class

	/// <summary>
	/// Represents the method that will handle the <see cref="E:ColumnChanging"/> and <see cref="E:ColumnChanged"/> events.
	/// </summary>
	public delegate void ProjectTeamEventHandler(object sender, ProjectTeamEventArgs e);
	
	#endregion
#endif

}
