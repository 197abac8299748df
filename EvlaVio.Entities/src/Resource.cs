using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using EvlaVio.Entities;

using NetTiers = EvlaVio.Entities;

namespace EvlaVio.Entities
{
#if false // repeats of ResourceBase, ResourceComparer, ResourceEventArgs and ResourceKey: the build uses ResourceBase.cs, ResourceComparer.cs, ResourceEventArgs.cs and ResourceKey.cs
	#region ResourceBase Class
	/// <summary>
	/// Base class of the <see cref="Resource"/> class.
	/// This class is designed to be derived by the <see cref="Resource"/> class, and should never be instantiated directly.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class ResourceBase : EntityBase, IEntityId<ResourceKey>, ICloneableEx, IResource
	{
		#region Variable Declarations

		/// <summary>
		/// Private data structure that allows this instance to manage its own properties internally without outside dependencies.
		/// By using a private structure it becomes easier to serialize, dispose of and control the data contained in this class, as well
		/// as reducing the class footprint in memory.
		/// </summary>
		/// <remarks>
		/// We recommend that you use the associated <see cref="INotifyPropertyChanged" /> to access these values.
		/// </remarks>
		protected internal ResourceEntityData entityData;

		/// <summary>
		/// Private data structure given to allow the ability to restore the original values to this entity whether it hasn't been persisted
		/// or when in a disconnected state.
		/// </summary>
		/// <remarks>
		/// We recommend that you call the <see cref="AcceptChanges" /> or <see cref="EntityBase.CancelChanges" /> method to modify these values
		/// rather than access them directly through code.
		/// </remarks>
		protected internal ResourceEntityData _originalData;

		/// <summary>
		/// private backup data structure in the case where the user cancels their edits.
		/// Allows the ability to restore the original values.
		/// </summary>
		/// <remarks>
		/// When EndEdit is called, this copy will be destroyed.
		/// </remarks>
		protected internal ResourceEntityData backupData;

		/// <summary>
		/// persisted tracking key
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// current collection this entity resides in
		/// </summary>
		[System.NonSerialized]
		private TList<Resource> parentCollection;
		
		/// <summary>
		/// true if in edit transaction
		/// </summary>
		private bool inTxn;

		/// <summary>
		/// primary key of the entity
		/// </summary>
		private ResourceKey _entityId;

		#endregion Variable Declarations
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceBase"/> class.
		/// </summary>
		public ResourceBase()
		{
			// Data starts in the Added state, with no original snapshot until AcceptChanges.
			this.entityData = new ResourceBase.ResourceEntityData();
			this.backupData = null;
		}
		
		#endregion Constructors

		#region Events

		/// <summary>		
		/// Occurs before a change is made to a specific property of this instance.
		/// </summary>		
		public event ResourceEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a change is made to a specific property of this instance.
		/// </summary>		
		public event ResourceEventHandler ColumnChanged;

		#endregion Events
		
		#region Source Based Properties

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[Description("")]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 Id
		{
			get
			{
				return entityData.Id;
			}

			set
			{
				if (entityData.Id == value)
				{
					return;
				}

				OnColumnChanging(ResourceColumn.Id, entityData.Id);
				
				entityData.Id = value;
				// Keeps the cached key in step. The key writes back to this property, which then
				// returns early on the equal value.
				this.EntityId.Id = value;
				
				// Only Unchanged moves to Changed, so Added and Deleted stay as they are.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ResourceColumn.Id, entityData.Id);				
				OnPropertyChanged("Id");
			}
		}
		
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 50)]
		public virtual System.String Name
		{
			get
			{
				return entityData.Name;
			}

			set
			{
				// Name starts as null in this holder, so assigning null to a new Resource raises
				// no events.
				if (entityData.Name == value)
				{
					return;
				}

				OnColumnChanging(ResourceColumn.Name, entityData.Name);
				
				entityData.Name = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ResourceColumn.Name, entityData.Name);				
				OnPropertyChanged("Name");
			}
		}
		#endregion
		
		#region Children Collections		


        #endregion

		#region Data Properties
		#region TableName
		/// <summary>
		/// Gets the name of the underlying database table that this business object maps to.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]		
		public override string TableName { get { return "Resources"; } }
		#endregion		
		
		#region TableColumns
		/// <summary>
		/// Gets the table column meta-data for the underlying database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Column names match the property names here.
				string[] columns = { "Id", "Name" };
				return columns;
			}
		}
		#endregion		
		#endregion

		#region Copy Members
		#region BeginEdit
		/// <summary>
		/// Used to begin an edit transaction.  All changes that occur after this method has been called
		/// will be made to a seperate copy of the data.  Once EndEdit() is called, all the changes will be
		/// applied to the original object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the first one.
				this.backupData = entityData.Clone() as ResourceEntityData;
				inTxn = true;
			}
		}
		
		#endregion BeginEdit
		
		#region CancelEdit
		
		/// <summary>
		/// Used to cancel an edit transaction and rollback any changes made to the object.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the backup directly, so no change events fire for the rolled back
				// values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row just added by binding is taken out of its list again when the edit is
				// cancelled.
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove(this as Resource);
				}
			}
		}
			
		#endregion CancelEdit
		
		#region EndEdit
		/// <summary>
		/// Ends the edit transaction and, if invoked the first time after BeginEdit, 
		/// will push all changes to the object's underlying parent collection.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				backupData = null;
				
				if (IsDirty)
				{
					// Only a dirty commit changes the state; a new row becomes Added.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// Cleared on every commit, so a later cancel will not remove the row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}			
		}
		#endregion EndEdit
		
		#region ParentCollection
		/// <summary>
		/// Gets or sets the IList containing this instance.
		/// </summary>
		/// <value>The parent IList of type <see cref="Resource"/> that this<br/>
		///  instance is a member.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Resource>; }
		}
		#endregion
		
		#region NotifyParent
		/// <summary>
		/// Notifies the underlying parent IList to change its state to dirty when a property value has changed.
		/// </summary>
		private void NotifyParent()
		{
			if (!SuppressEntityEvents)
			{			
				// While an edit is open, the parent is not told about changes.
				if (!inTxn && parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Resource);
				}
			}
		}
		#endregion

		#region Copy VirtualCopy DeepCopy

		#region Copy
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of the <see cref="Resource"/> instance.</returns>
		protected virtual Resource Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Resource copy = new Resource();
			
			// Registered before any field is set, so shared references in a larger copy reuse this
			// copy.
			existingCopies.Add(this, copy);
			// Events are off so filling the copy neither raises events nor notifies a parent.
			copy.SuppressEntityEvents = true;
			copy.Id = this.Id;
			copy.Name = this.Name;
			// Set last, because the setters above could otherwise leave the copy looking changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of the <see cref="Resource"/> instance.</returns>
		public virtual Resource Copy()
		{
			return Copy(null);
		}
		#endregion
		
		#region Clone
		/// <summary>
		/// Returns an <see cref="System.Object" /> that is a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="System.Object" /> that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns an <see cref="System.Object" /> that is a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">The objects already copied.</param>
		/// <returns>A new <see cref="System.Object" /> that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion


		#region DeepCopy
		/// <summary>
		/// Creates a new object that is a copy of the current instance, by serializing the object graph into a MemoryStream
		/// then deserializing to create the new object and returns it.  This method requires that this instance and every sub-dependent 
		/// object must be marked as Serializable.
		/// </summary>
		/// <remarks>
		/// The returned object is a deep copy to the extent that it creates new instances of all child objects (Ex: Orders child collection).  However 
		/// any sub objects are a reference to the original.  Ex: Customers (parent of Orders) is the same reference as the original.
		/// </remarks>
		/// <returns>A new deep copied object.</returns>
		public virtual Resource DeepCopy()
		{
			// DeepCopy goes through serialization. The state field in this holder is
			// NonSerialized, so the result's data comes back in the default state of the enum
			// rather than the state of the source.
			return EntityHelper.Clone<Resource>(this as Resource);
		}
		#endregion

		#endregion
		
		#endregion
		#region AcceptChanges

		/// <summary>
		/// Cancels any pending edit and restores the original data of this instance.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject _editable = this;
			_editable.CancelEdit();
			
			// Without an accepted snapshot, entityData is left null and later property access
			// throws.
			this.entityData = null;
			
			//restore original data
			if (this._originalData != null)
				this.entityData = this._originalData.Clone() as ResourceEntityData;
		}

		/// <summary>
		/// Resets the <see cref="EntityBase.EntityState"/> on this instance and invokes the<br/>
		/// <see cref="EntityBase.AcceptChanges()" /> method.
		/// </summary>
		/// <remarks>
		/// <para>Visual Studio .NET Binding Integration:<br/>
		/// When this instance is within an IList, and used as a Windows Forms data-bound
		/// object, invoking this method will cause the bound control to refresh its display.</para>
		/// <para>You should not be required to call this method directly in most cases.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base accept, so the next diff starts from the values
			// just accepted.
			base.AcceptChanges();
			_originalData = null;
			
			//store original data
			this._originalData = this.entityData.Clone() as ResourceEntityData;
		}
		
		/// <summary>
		/// Determines whether a given column value has changed from it's original value or not.
		/// </summary>
		/// <returns>True if the column has changed; False otherwise.</returns>
		public bool IsPropertyChanged(ResourceColumn column)
		{
			switch(column)
			{
				case ResourceColumn.Id:
					// Throws while _originalData is null, that is, before the first AcceptChanges.
					return !(entityData.Id == _originalData.Id);	
				case ResourceColumn.Name:
					return !(entityData.Name == _originalData.Name);	
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Performs a check to see if data between the current and original state has changed.
		/// </summary>
		/// <returns>True if any column has changed; False otherwise.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			// Same precondition: AcceptChanges must have run at least once.
			retVal = !(entityData.Id == _originalData.Id);			
			retVal = retVal || !(entityData.Name == _originalData.Name);			
			
			return retVal;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original entity.</returns>
		public Resource GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				// Once changes have been accepted this returns an entity built from the snapshot.
				// Without a snapshot a copy of the current values is returned.
				Resource copy = new Resource();
				copy.SuppressEntityEvents = true;
				copy.Id = this._originalData.Id;
				copy.Name = this._originalData.Name;
				copy.AcceptChanges();
				copy.SuppressEntityEvents = false;
				return copy;
			}
			else
				return (Resource)this.Clone();
		}
		
		#endregion
		
		#region Comparison Helpers

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this entity; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// if is not null and it is not DBNull and it is a ResourceBase and it is value equal to this instance
			return (Object1 != null) && (Object1 != DBNull.Value) && (Object1 is ResourceBase) && ValueEquals(this, (ResourceBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="ResourceBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash uses only Id, while equality also compares Name, so equal objects always
			// hash alike.
			return this.Id.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>
		///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ResourceBase toObject) 
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ResourceBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="ResourceBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="ResourceBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ResourceBase"/> to compare. </param>
		/// <returns>
		///     <c>true</c> if both instance are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ResourceBase Object1, ResourceBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equal = true;
						
			// Both Id and Name must match. Null Names compare equal through string inequality.
			if (Object1.Id != Object2.Id) equal = false;
			if (Object1.Name != Object2.Name) equal = false;
						
			return equal;
		}
		#endregion Comparison Helpers
		
		/// <summary>
		/// Compares to.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <returns>Not supported by this entity.</returns>
		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}

		#region IDisposable Members
	
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="System.ComponentModel.IComponent.Dispose"/> method.
		/// </summary>
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	<para>Releases unmanaged and - optionally - managed resources</para>
		/// </summary>
		/// <param name="disposing">
		///		<c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				//Fire Disposed Event
				EventHandler handler = Disposed;
				if(handler != null)
					handler(this, System.EventArgs.Empty);

			}
		}

		#endregion
		
		#region IEntityPrimaryKey Members
		/// <summary>
		/// Gets or sets the current entity key that represents the Primary Key in this Entity.
		/// </summary>
		[XmlIgnore]
		public virtual ResourceKey EntityId
		{
			get
			{
				if( _entityId == null )
				{
					_entityId = new ResourceKey(this);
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
		#endregion
		
		/// <summary>
		/// Gets a value for the EntityTrackingKey property.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built from the id on first read and then kept, for example "Resource|7" for id
				// 7.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Resource").Append("|").Append(Id.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		
			
		/// <summary>
		/// Gets a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Culture-invariant output listing the type, Id and Name.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{3}{2}- Id: {0}{2}- Name: {1}{2}", this.Id, this.Name, System.Environment.NewLine, this.GetType());
		}
		

		#region IColumnNotification Members
		
		/// <summary>
		/// <p>Raises the <see cref="ColumnChanging" /> event</p>
		/// </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> being changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(ResourceColumn column, object value)
		{
			// lets not track entities in two different COL's
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				  // remove it first
				  EntityManager.StopTracking(this.entityTrackingKey);
			}
			// Tracking is stopped before the check, so it happens even with events suppressed.
			if (!SuppressEntityEvents)
			{
				ResourceEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new ResourceEventArgs(column, value));
			}
		}

		///  <summary>
		///  Raises the ColumnChanged event
		///  </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> that was changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(ResourceColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ResourceEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new ResourceEventArgs(column, value));
			}

			// Parent notification runs after the event, whatever the suppression flag;
			// NotifyParent tests the flag itself.
			this.NotifyParent();
		}
		#endregion


		#region Nested Classes

		#region ResourceEntityData (ResourceBase.ResourceEntityData)
		/// <summary>
		/// Private data structure that allows this instance to manage its own properties internally without outside dependencies.
		/// By using a private structure it becomes easier to serialize, dispose of and control the data contained in this class, as well
		/// as reducing the class footprint in memory.
		/// </summary>
		/// <remarks>
		/// We recommend that you use the associated <see cref="INotifyPropertyChanged" /> to access these values.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal partial class ResourceEntityData: ICloneable, ICloneableEx
		{
            public int Id;
            public string Name;

            /// <summary>
            /// Not serialized, so a deserialized holder starts in the enum's default state, not
            /// Added.
            /// </summary>
            [NonSerialized]
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}	
		#endregion ResourceEntityData
		#endregion
	}
	
	#endregion ResourceBase Class
	
	#region ResourceComparer

	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer{T}"/> object
	/// that can be passed into various methods in the
	/// generic <see cref="TList{Resource}"/> object,
	/// which are capable of sorting and comparing entities.
	/// </summary>
	public class ResourceComparer : System.Collections.Generic.IComparer<Resource>
	{
		/// <summary>
		/// Defaults to sorting by Id unless a column is given.
		/// </summary>
		internal ResourceColumn whichComparison = ResourceColumn.Id;

			
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceComparer"/> class.
		/// </summary>
		public ResourceComparer()
		{		
		}

		/// <summary>
		/// Initializes a new instance of the ResourceComparer class.
		/// </summary>
		/// <param name="column">A ResourceColumn instance that should be used as the default comparison member.</param>
		public ResourceComparer(ResourceColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Compares two Resource entities and returns true if they are equal, false otherwise.
		/// </summary>
		/// <param name="a">The first Resource object.</param>
		/// <param name="b">The second Resource object.</param>
		/// <returns>True if both entities are equal, false otherwise.</returns>
		public bool Equals(Resource a, Resource b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Computes the hashcode of the provided entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>
		/// A hash code for the current <see cref="Resource"/>.
		/// </returns>
		public int GetHashCode(Resource entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two Resource entities and returns a -1, 0 or 1 if they are are lt, eq or gt respectively.
		/// </summary>
		/// <param name="a">The first Resource object.</param>
		/// <param name="b">The second Resource object.</param>
		/// <returns>a -1, 0 or 1 if they are are lt, eq or gt respectively.</returns>
		public int Compare(Resource a, Resource b)
		{
			// The column name is used to look up the property by name on every comparison.
			EvlaVio.Entities.EntityPropertyComparer epc = new EvlaVio.Entities.EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// WhichComparison Property. The default value is ResourceColumn.Id.
		/// </summary>
		/// <value>The which comparison.</value>
		public ResourceColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	#endregion ResourceComparer

	#region ResourceEventArgs
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	/// <remarks>
	/// Not all providers will support passing the column value on the 
	/// ColumnChanged event.  If the back-end provider does not support passing the column value it will be null.
	/// </remarks>
	public class ResourceEventArgs : System.EventArgs
	{
		#region Private Members
		internal ResourceColumn column;
		internal object value;
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceEventArgs"/> class
		/// </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> being changed.</param>
		public ResourceEventArgs(ResourceColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ResourceEventArgs"/> class
		/// with the specified <see cref="ResourceColumn"/> and the specified column value.
		/// </summary>
		/// <param name="column">
		/// The <see cref="ResourceColumn"/> being changed.
		/// </param>
		/// <param name="value">
		/// The new value of the column.
		/// </param>
		public ResourceEventArgs(ResourceColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
        /// The <see cref="ResourceColumn"/> for this event.
        /// </summary>
		public ResourceColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// Gets the value associated with the column for this event.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get{ return value; }
		}
		#endregion
	}
	#endregion ResourceEventArgs

	#region ResourceKey Class	

	/// <summary>
		/// Represents the unique Id associated with an entity. 
		/// </summary>
		/// <remarks>
		/// This object is used to Get/Set <see cref="Resource"/> entities using the EntityLocator property
		/// that is available on every <see cref="Resource"/> object.
		/// </remarks>
		[CLSCompliant(true)]
		[Serializable]
		public class ResourceKey : EntityKeyBase
		{
			#region Variable Declarations
			private ResourceBase _entity = null;
			private int _id;
			#endregion
			
			#region Constructors
			
			/// <summary>
			/// Initializes a new instance of the <see cref="ResourceKey"/> class.
			/// </summary>
			public ResourceKey()
			{
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="ResourceKey"/> class.
			/// </summary>
			/// <param name="entity">The entity.</param>
			public ResourceKey(ResourceBase entity)
			{
				this.Entity = entity;
				// Takes the entity's current id; later key id sets write through to the entity.
				if (Entity != null)
				{
					this.Id = entity.Id;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="ResourceKey"/> class.
			/// </summary>
			/// <param name="_id">The _id.</param>
			public ResourceKey(int _id)
			{
				this.Id = _id;
			}
			#endregion
			
			#region Properties
			
			/// <summary>
			/// Gets or sets the associated<see cref="Resource"/> entity.
			/// </summary>
			/// <value>The entity.</value>
			public ResourceBase Entity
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
			
				
			/// <summary>
			/// Gets or sets the id.
			/// </summary>
			/// <value>The id.</value>
			public System.Int32 Id
			{
				get
				{
					return _id;
				}
				set
				{
					// Writes to the entity first; its setter sets this key again with the same
					// value, which only repeats the store.
					if(this.Entity != null) 
					{ 
						this.Entity.Id = value; 
					}
					
					_id = value;
				}
			}
				
			#endregion
			
			#region Methods
			/// <summary>
			/// Loads the key values from the given <see cref="System.Collections.IDictionary" /> object.
			/// </summary>
			/// <param name="values">The object that holds the local data.</param>
			public override void Load(System.Collections.IDictionary values)
			{
				if (values != null)
				{
					// A missing or null entry becomes 0; anything else is converted to Int32 and
					// may throw if it cannot be.
					this.Id	= values["Id"] != null ? (System.Int32)EntityUtil.ChangeType(values["Id"], typeof(System.Int32)) : (int)0;
				}
			}
			
			
			/// <summary>
			/// Creates a new <see cref="System.Collections.IDictionary" /> object.
			/// </summary>
			/// <returns>A <see cref="System.Collections.IDictionary" /> object.</returns>
			public override System.Collections.IDictionary ToDictionary()
			{
				System.Collections.IDictionary values = new System.Collections.Hashtable();
				
				values.Add("Id", Id);
				
				return values;
			}
			
			
			/// <summary>
			/// Gets a string that represents the current object.
			/// </summary>
			/// <returns>A string that represents the current object.</returns>
			public override string ToString()
			{
				return String.Format("Id: {0}{1}",
					Id, Environment.NewLine);
			}
			#endregion
		}
		#endregion ResourceKey Class
#endif
	
	#region Resource Class
	/// <summary>
	/// A resource that work can be assigned to.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class Resource : ResourceBase
	{
		/// <summary>
		/// Flag to indicate whether this instance is newly created.
		/// Default value is false.
		/// </summary>
		public bool FlexIsNew;
	
		/// <summary>
		/// Flag to indicate whether this instance is changed.
		/// Default value is false.
		/// </summary>
		public bool FlexIsDirty;
		
		/// <summary>
		/// Flag to indicate whether this instance is deleted.
		/// Default value is false.
		/// </summary>
		public bool FlexIsDeleted;

		/// <summary>
		/// Initializes a new instance of the <see cref="Resource"/> class.
		/// </summary>
		public Resource()
		{
		}
	}
	#endregion
}
