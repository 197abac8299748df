#region Using Directives
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using EvlaVio.Entities;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

#endregion
namespace EvlaVio.Entities
{
	///<summary>
	/// This object is the 'EntityBase' class which is an object representation of a 'PageProject' table
	/// which maps to the 'PageProject' in the database.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class PageProjectBase : EntityBase, IPageProject, IEntityId<PageProjectKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, IComponent, INotifyPropertyChanged
	{		
		#region Private Members
		private PageProjectEntity entityData;
		private PageProjectEntity _originalData;
		private PageProjectEntity backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<PageProject> parentCollection;
		private bool inTxn;
		private ISite _site;
		private PageProjectKey _entityId;
		#endregion

		#region Delegates and Events
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		///<summary>
		/// Raised before a column value changes
		///</summary>
		[field: NonSerialized]
		public event PageProjectEventHandler ColumnChanging;
		
		///<summary>
		/// Raised after a column value has changed
		///</summary>
		[field: NonSerialized]
		public event PageProjectEventHandler ColumnChanged;
		#endregion


		#region Factory Construction

		///<summary>
		/// Create A Unmodified PageProject Object
		///</summary>
		public PageProjectBase()
		{
			entityData = new PageProjectEntity();
			backupData = null;
		}

		///<summary>
		/// Create A Unmodified PageProject Object
		///</summary>
		public PageProjectBase(System.Int32 _pageId, System.Int32 _projectId)
		{
			entityData = new PageProjectEntity();
			backupData = null;
			
			this.PageId = _pageId;
			this.ProjectId = _projectId;
			 
		}
	
		///<summary>
		/// Create A Unmodified PageProject Object
		///</summary>
		public static PageProject CreatePageProject(System.Int32 _pageId, System.Int32 _projectId)
		{
			PageProject newPageProject = new PageProject();
				
			newPageProject.PageId = _pageId;
			newPageProject.ProjectId = _projectId;
			
			return newPageProject;
		}
		
		#endregion Factory Construction
		
		#region Public Properties
		
		///<summary>
		/// Allows reference to transactional source table. 
		///</summary>	
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "PageProject"; }
		}
		
		/// <summary>
		/// Valid Table Column Name list
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				string[] _fields = new string[2];
				_fields[0] = "PageId";
				_fields[1] = "ProjectId";
				return _fields;
			}
		}					
				
		
		
		[Description("")]
		[DataObjectField(true, false, false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 PageId
		{
			get 
			{ 
				return entityData.PageId;
			}

			set 
			{
				// Assigning the same value returns early, so no events fire and the entity state
				// does not move to Changed.
				if (entityData.PageId == value)
					return;
				
				OnColumnChanging(PageProjectColumn.PageId, entityData.PageId);
				entityData.PageId = value; 
				// Keeps the cached key in step; the key's own setter writes back into this entity,
				// where the equality check above stops the loop.
				EntityId.PageId = value;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// an unsaved row still reads as an insert.
				if (this.EntityState == EntityState.Unchanged)
				{							
					this.EntityState = EntityState.Changed;		
				}			
								
				OnColumnChanged(PageProjectColumn.PageId, entityData.PageId);
				OnPropertyChanged("PageId");
			}
		}
		
		///<summary>
		/// Original Column Property Accessor
		///</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalPageId
		{
			get {return entityData.OriginalPageId;}
			set {entityData.OriginalPageId = value;}
		}
		
		[Description("")]
		[DataObjectField(true, false, false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ProjectId
		{
			get 
			{ 
				return entityData.ProjectId;
			}

			set 
			{
				// Same-value assignment is a no-op, as with PageId.
				if (entityData.ProjectId == value)
					return;
				
				OnColumnChanging(PageProjectColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value; 
				// Keeps EntityId in step; the equality check above ends the round trip from the
				// key's setter.
				EntityId.ProjectId = value;
				if (this.EntityState == EntityState.Unchanged)
				{							
					this.EntityState = EntityState.Changed;		
				}			
								
				OnColumnChanged(PageProjectColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
		
		///<summary>
		/// Original Column Property Accessor
		///</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalProjectId
		{
			get {return entityData.OriginalProjectId;}
			set {entityData.OriginalProjectId = value;}
		}
		
		#endregion
		

		#region Validation
		protected override void AddValidationRules()
		{
		}
		#endregion
		
		#region Source Based Properties
		#region ProjectId
			
		public Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource;  }
			set 
			{
				entityData.ProjectIdSource = value; 
				
				
			}
		}		
		#endregion
		
		#region PageId
			
		public Page PageIdSource
		{
			get { return entityData.PageIdSource;  }
			set 
			{
				entityData.PageIdSource = value; 
				
				
			}
		}		
		#endregion
		
		#endregion

		#region corresponding EntityEventArgs and Event Hanlder

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region IEditableObject Members

		/// <summary>
		/// A nested BeginEdit is ignored, so the backup always holds the values from the first
		/// call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as PageProjectEntity;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{			
								
				// Restores the snapshot taken by BeginEdit, so every column edited since then
				// reverts together.
				this.entityData = backupData;
				
				this.backupData = null;
				this.inTxn = false;

				// A row that a bound list created and never committed is taken back out of its
				// list on cancel.
				if (bindingIsNew && parentCollection != null)
					parentCollection.Remove((PageProject)this);

			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Clean entities keep their state; a dirty row created by binding becomes Added,
				// otherwise Unchanged becomes Changed.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Parent Container Methods
		
		///<summary>
		/// This Property Sets or Gets the Parent Collection the current object instance
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return parentCollection;}	
			set { parentCollection = value as TList<PageProject>; }
		}

		#endregion
		
		#region EntityState Changed

		private void InternalOnEntityPropertyChanged()
		{
			// bubble the event up to the parent
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
					parentCollection.EntityChanged(this as PageProject);
			}
		}

		#endregion
		#region Copy Methods

		///<summary>
		/// Deep copies the current PageProject object.
		///</summary>
		///<returns type="PageProject">A copy of the current PageProject object.</returns>
		protected virtual PageProject Copy(System.Collections.IDictionary existingCopies)
		{
			if (null == existingCopies) existingCopies = new System.Collections.Hashtable();
			
			PageProject copy = new PageProject();
			// Registering the copy before copying the source objects lets a cycle back to this
			// entity reuse the copy instead of recursing forever.
			existingCopies.Add(this, copy);
			
			// Events are off while the fields are filled, so the copy raises no change events and
			// its state is not changed by the setters.
			copy.SuppressEntityEvents = true;
			copy.PageId = this.PageId;
			copy.OriginalPageId = this.OriginalPageId;
			copy.ProjectId = this.ProjectId;
			copy.OriginalProjectId = this.OriginalProjectId;
			
			if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
				copy.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
			else
				copy.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;	
			if (this.PageIdSource != null && existingCopies.Contains(this.PageIdSource))
				copy.PageIdSource = existingCopies[this.PageIdSource] as Page;
			else
				copy.PageIdSource = MakeCopyOf(this.PageIdSource, existingCopies) as Page;					
			
			// Set last because the setters above may have changed the state; the copy ends up with
			// the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		///<summary>
		/// Deep copies the current PageProject object.
		///</summary>
		///<returns type="PageProject">A copy of the current PageProject object.</returns>
		public virtual PageProject Copy()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Implemented for ICloneable
		///</summary>		
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Implemented for ICloneable
		///</summary>		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Generic Entity Copy Method.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			if (null == x) return null;
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Generic Entity Copy Method.
		///</summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (null == x) return null;
			// ICloneableEx is tried first so the shared map of copies reaches nested objects;
			// plain ICloneable does not get it.
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///<summary>
		/// Deep copies the current PageProject object using Serialization (preferable).
		///</summary>
		///<returns type="PageProject">A copy of the current PageProject object.</returns>
		public virtual PageProject DeepCopy()
		{			
			return EntityHelper.Clone<PageProject>(this as PageProject);
		}
	
		#endregion 

		#region Data Properties

		/// <summary>
		///		Cancels all changes that have been made to column properties
		///		and restores the values from the last accepted state.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject item = this as IEditableObject;
			
			// Undoes any open edit first, then replaces the data with a clone of the last accepted
			// values, so later edits do not touch that snapshot.
			item.CancelEdit();
			
			// If AcceptChanges has never run there is no snapshot, and the current data is kept.
			if (this._originalData != null)
				entityData = null;
												
			if (this._originalData != null)
			{
				entityData = this._originalData.Clone() as PageProjectEntity;
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();			
			
			_originalData = null;
			// A clone is stored so that later edits to the live data do not change the accepted
			// baseline.
			_originalData = this.entityData.Clone() as PageProjectEntity;
		}
		#endregion
		
		#region Changed Property Methods

		/// <summary>
		/// Determines wether or not a property has changed.
		/// </summary>
		/// <param name="column">
		/// The PageProjectColumn for the Entity Property.
		/// </param>
		/// <returns>
		/// true if changed; otherwise false.
		/// </returns>
		public bool IsPropertyChanged(PageProjectColumn column)
		{
				if (this._originalData == null)
					return false;
				// While _originalData is null, before the first AcceptChanges, nothing has
				// changed.
				switch (column)
				{
					case PageProjectColumn.PageId:
						return this.entityData.PageId != this._originalData.PageId;
					case PageProjectColumn.ProjectId:
						return this.entityData.ProjectId != this._originalData.ProjectId;
					default:
						return false;
				}
		} // IsPropertyChanged
		
		/// <summary>
		/// Determines whether or not the current object instance has changes.
		/// </summary>
		/// <returns>
		/// true if changed; otherwise false.
		/// </returns>		
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			
			// Nothing has changed when AcceptChanges has never run; short-circuiting stops at the first
			// column that differs.
			result = result || this.entityData.PageId != this._originalData.PageId;
			result = result || this.entityData.ProjectId != this._originalData.ProjectId;

			return result;
		} // IsDataChanged
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>This method will return the original entity with original values.</returns>
		/// <remarks>
		/// If the entity doesn't have original values because the
		/// entity hasn't changed then the original values will be equal
		/// to the current values.
		/// </remarks>
		public PageProject GetOriginalEntity()
		{
			if(_originalData != null)
			{
				return PageProjectBase.CreatePageProject(this._originalData.PageId, this._originalData.ProjectId);
			}
			else
			{
				// With no accepted snapshot the current values stand in for the original ones.
				return (PageProject)this.Clone();
			}
		} // GetOriginalEntity
		#endregion
		
		#region Comparison Methods

		/// <summary>
		/// Determines whether the specified object is a PageProjectBase with equal values.
		/// </summary>
		/// <param name="Object1">
		/// An object to compare with the current object instance.
		/// </param>
		/// <returns>
		/// true if the values are equal; otherwise false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is ruled out so that a null database value never compares equal to an entity.
			if ((Object1 != null) 
				&& (Object1 != System.DBNull.Value) 
				&& (Object1 is PageProjectBase))
			{
				return PageProjectBase.ValueEquals(this, (PageProjectBase)Object1);
			}
			return false;

		} // Equals
		
		/// <summary>
		/// Computes a HashCode based on the object's property values.
		/// </summary>
		/// <returns>Integer</returns>
		public override int GetHashCode()
		{
			int hashCode = 0;
			
			// XOR of the two ids, so swapped values collide: PageId 3 with ProjectId 5 hashes the
			// same as 5 with 3 (3^5 = 6).
			hashCode ^= PageId.GetHashCode();
			hashCode ^= ProjectId.GetHashCode();
				
			return hashCode;

		} // GetHashCode		
		
		///<summary>
		/// Determines whether the specified PageProjectBase instances are considered equal.
		///</summary>
		/// <remarks>
		///	This method overload allows for comparing the current object instance against the same of another.
		///</remarks>
		///<param name="toObject">PageProjectBase instance to compare value equality with the current instance.</param>
		///<returns>Boolean of Equality</returns>		
		public virtual bool Equals(PageProjectBase toObject)
		{
			if (null == toObject) return false;
			return PageProjectBase.ValueEquals(this, toObject);

		} // Equals
		
		/// <summary>
		/// Determines whether the specified PageProjectBase instances are considered equal.
		/// </summary>
		/// <remarks>
		///	This method allows for comparing two object instances.
		///</remarks>
		/// <param name="Object1">The PageProjectBase to compare.</param>
		/// <param name="Object2">The PageProjectBase to compare to.</param>
		/// <returns>Equal = true, Unequal = false</returns>
		public static bool ValueEquals(PageProjectBase Object1, PageProjectBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one side is null, which makes the pair unequal.
			if ((Object1 == null) ^ (Object2 == null))
				return false;
			
			bool equal = true;

			if (Object1.PageId != Object2.PageId)
				equal = false; 

			if (Object1.ProjectId != Object2.ProjectId)
				equal = false; 
				
			return equal;
		}// Equals
		#endregion

		#region IComponent Members
		///<summary>
		/// The site of this component.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		///<summary>
		/// Used to propagate the Disposed event up the object graph.
		///</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		#endregion

		#region IDisposable Members

		///<summary>
		/// Performs application-defined tasks associated with object Disposal.
		///</summary>
		public virtual void Dispose()
		{
			// The parent list is released before Disposed fires, so handlers can no longer reach
			// the list through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Performs application-defined tasks associated with freeing, releasing, 
		/// or resetting unmanaged resources.
		///</summary>
		///<param name="disposing">Indicates unmanaged resource call.</param> 
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region EntityKey
		
		/// <summary>
		/// Gets or sets the EntityKey for Entity.
		/// </summary>
		[XmlIgnore]
		public virtual PageProjectKey EntityId
		{
			get
			{
				// Created lazily from the current ids, and kept tied to this entity from then on.
				if (_entityId == null)
				{
					_entityId = new PageProjectKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned from outside is tied back to this entity, so later key edits
				// write into it.
				if(value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
		
		#endregion
		
		///<summary>
		/// Tracks the key to avoid any circular references and stack overflows.
		///</summary>
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
				{
					// Built once from the ids at first use, for example "PageProject|3|5";
					// changing the ids later does not rebuild it.
					this.entityTrackingKey = new StringBuilder("PageProject").Append("|").Append(PageId.ToString()).Append("|").Append(ProjectId.ToString()).ToString();
				}
				
				return this.entityTrackingKey;	
			}
			set
			{
				// Null is ignored, so the key once set can never be cleared through this setter.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}

		///<summary>
		/// Returns a string that represents the current PageProjectBase object.
		///</summary>
		public override string ToString()
		{

			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- PageId: {0}{2}- ProjectId: {1}{2}", PageId, ProjectId, Environment.NewLine, this.GetType());
		}

		#region Property Changed
		
		///<summary>
		/// This method is called before the column's value is changed.
		///</summary>
		/// <param name="column">This value should be derived from <see cref="PageProjectColumn" />.</param>
		public virtual void OnColumnChanging(PageProjectColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		///<summary>
		/// This method is called after the column's value has been changed.
		///</summary>
		/// <param name="column">This value should be derived from <see cref="PageProjectColumn" />.</param>
		public virtual void OnColumnChanged(PageProjectColumn column)
		{
			OnColumnChanged(column, null);
		}

		///<summary>
		/// This method is called before the column's value is changed.
		///</summary>
		/// <param name="column">This value should be derived from <see cref="PageProjectColumn" />.</param>
		/// <param name="value">The new column value that is being assigned.</param>
		public virtual void OnColumnChanging(PageProjectColumn column, object value)
		{
			// In case ApplyOriginalValues method has been called, we will have to re-track this item again.
			if (IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				PageProjectEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new PageProjectEventArgs(column, value));
				}
			}
		}
		
		///<summary>
		/// This method is called after the column's value has been changed.
		///</summary>
		/// <param name="column">This value should be derived from <see cref="PageProjectColumn" />.</param>
		/// <param name="value">The new column value that is being assigned.</param>
		public virtual void OnColumnChanged(PageProjectColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PageProjectEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new PageProjectEventArgs(column, value));
				}
				
				// call the parent collection
				this.InternalOnEntityPropertyChanged();
			}
		}

		#endregion

		#region PageProjectEntity Structure
	
		/// <summary>
		/// Data structure to hold the properties for a <see cref="PageProject"/> object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class PageProjectEntity : ICloneable, ICloneableEx
		{
				
			#region Public Properties

			/// <summary>
			/// New data starts as Added, so a fresh entity counts as not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// The current entity state of the object
			/// </summary>
			/// <remarks>
			/// Used in most Business Entity Implementations.  Added, Edit, Deleted, None.  This is helpful when
			/// working with Client / Server Architecture as disconnected objects do not track their state.
			/// </remarks>
			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		
			// Primitive properties
			public Int32 PageId;
			public Int32 OriginalPageId;
			public Int32 ProjectId;
			public Int32 OriginalProjectId;
		
			#endregion
		
			#region Source Based Members

			// _projectIdSource
			private Project _projectIdSource;
		
			[XmlIgnore]
			[Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get { return this._projectIdSource; }
				set { this._projectIdSource = value; }
			}
				
			// _pageIdSource
			private Page _pageIdSource;
		
			[Browsable(false)]
			[XmlIgnore]
			public virtual Page PageIdSource
			{
				get { return this._pageIdSource; }
				set { this._pageIdSource = value; }
			}
			#endregion
		
		}
		#endregion
	} // End Class
	
	#region PageProjectComparer

		/// <summary>
	/// IComparer for PageProject objects
	/// </summary>
	public class PageProjectComparer : System.Collections.Generic.IComparer<PageProject>
	{
		/// <summary>
		/// With the default constructor this holds the enum's zero value, and that column is the
		/// one compared.
		/// </summary>
		internal PageProjectColumn whichComparison;

		///<summary>
		/// Default constructor.  Default comparison is by Primary Key.
		///</summary>
		public PageProjectComparer()
		{
			whichComparison = (PageProjectColumn)System.Enum.GetValues(typeof(PageProjectColumn)).GetValue(0);
		}
		
		///<summary>
		/// Parameterized constructor.
		///</summary>
		public PageProjectComparer(PageProjectColumn column)
		{
			this.whichComparison = column;
		}
		
		
		#region Equality methods


		/// <summary>
		/// Method to determine if two PageProject objects are equal.
		/// </summary>
		public bool Equals(PageProject a, PageProject b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Method to produce a hash code from a PageProject object.
		/// </summary>
		public int GetHashCode(PageProject entity)
		{
			return entity.GetHashCode();
		}
		#endregion

		#region IComparer<PageProject> methods

		/// <summary>
		/// Compares two PageProject objects.
		/// </summary>
		public int Compare(PageProject a, PageProject b)
		{
			// Compares by the column name, so the enum member names have to match the property
			// names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}	
		

		#endregion
		
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets a value indicating which column to compare.
		/// </summary>
		public PageProjectColumn WhichComparison
		{
			get
			{
			    return this.whichComparison; 
			}
			set
			{
			    this.whichComparison = value; 
			}
		}
		
		#endregion
	}
	#endregion
	
	#region PageProjectEventArgs
	///<summary>
	/// PageProject 
	///</summary>
	public class PageProjectEventArgs : System.EventArgs
	{
		internal PageProjectColumn column;
		internal object value;
		
		///<summary>
		/// Constructor
		///</summary>
		public PageProjectEventArgs(PageProjectColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Constructor
		///</summary>
		public PageProjectEventArgs(PageProjectColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#region Properties
		///<summary>
		/// The Column being affected by the operation.
		///</summary>
		public PageProjectColumn Column 
		{
			get { return this.column; }
		}
		
		///<summary>
		/// The new value being applied.
		///</summary>
		public object Value 
		{
			get { return this.value; }
		}
		#endregion
	}
	#endregion
	
	#region PageProjectKey
	///<summary>
	/// Wraps the unique identifier values for the <c>PageProject</c>
	/// object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PageProjectKey : EntityKeyBase
	{
		#region Foreign Key Members

		private PageProjectBase _entity;
		private Int32 _pageId;

		private Int32 _projectId;

		#endregion
		
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="PageProjectKey"/> class.
		///</summary>	
		public PageProjectKey()
		{
		}

		///<summary>
		/// Initializes a new instance of the <see cref="PageProjectKey"/> class.
		///</summary>
		/// <param name="entity">The <see cref="PageProjectBase"/> instance the key represents.</param>
		public PageProjectKey(PageProjectBase entity)
		{
			this.Entity = entity;
			if (entity != null) 
			{
				this.PageId = entity.PageId;
				this.ProjectId = entity.ProjectId;
			}
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="PageProjectKey"/> class.
		///</summary>
		public PageProjectKey(Int32 _pageId, Int32 _projectId)
		{
			this.PageId = _pageId;
			this.ProjectId = _projectId;
		}		
		#endregion //Constructors

		#region Source-based Properties
		
		
		/// <summary>
		///		Gets or sets the <see cref="PageProjectBase"/> instance the key represents.
		/// </summary>
		public PageProjectBase Entity
		{
			get{ return this._entity; }
			set{ this._entity = value; }
		} // Entity
		#endregion //Source-based Properties
		
		#region Public Properties

		public Int32 PageId
		{
			get
			{
				return this._pageId;
			}
			set
			{
				// When tied to an entity the value goes there first; the entity's setter then
				// calls back into this key, and its equality check ends the loop.
				if (this.Entity != null)
				{
					this.Entity.PageId = value;
				}
				this._pageId = value;
			}
		} // PageId
		public Int32 ProjectId
		{
			get
			{
				return this._projectId;
			}
			set
			{
				if (this.Entity != null)
				{
					this.Entity.ProjectId = value;
				}
				this._projectId = value;
			}
		} // ProjectId
		
		#endregion
		
		#region Methods
		
		///<summary>
		/// Loads the key values from a collection of name/value pairs.
		///</summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0 rather than throwing; any other value is
				// converted to Int32.
				this.PageId = (values["PageId"] != null) ? (Int32)EntityUtil.ChangeType(values["PageId"], typeof(Int32)) : 0;
				this.ProjectId = (values["ProjectId"] != null) ? (Int32)EntityUtil.ChangeType(values["ProjectId"], typeof(Int32)) : 0;
			}
		}

		///<summary>
		/// Returns the value of this instance in the form of a name/value pair.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable(2);
			values.Add("PageId", (Int32)this.PageId);
			values.Add("ProjectId", (Int32)this.ProjectId);
			return values;
		}
	
		///<summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		///</summary>
		public override string ToString()
		{
			return string.Format("PageId: {0}{2}ProjectId: {1}{2}", PageId, ProjectId, System.Environment.NewLine);
		}
		#endregion Methods
	} // End PageProjectKey Class
	#endregion
}
