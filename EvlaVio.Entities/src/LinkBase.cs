#region Using Directives
using System;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
#endregion

namespace EvlaVio.Entities
{	
	/// <summary>
	/// This class is the base class for the <see cref="Link"/> class, 
	/// which represents a single row of data in the <c>Link</c> table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class LinkBase : EntityBase, IEntityId<LinkKey>, System.ComponentModel.IComponent, IEditableObject, System.ComponentModel.INotifyPropertyChanged, ICloneable, System.IComparable, IDisposable, ICloneableEx, IEntity, ILink
	{
	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LinkBase"/> class.
		/// </summary>
		public LinkBase()
		{
			this.entityData = new LinkBaseData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LinkBase"/> class.
		/// </summary>
		public LinkBase(System.Int32 _predId, System.Int32 _succId, System.Byte _linkType, System.Int32 _linkLag)
		{
			this.entityData = new LinkBaseData();
			this.backupData = null;
			this.PredId = _predId;
			this.SuccId = _succId;
			this.LinkType = _linkType;
			this.LinkLag = _linkLag;
		}
		
		#endregion Constructors
		
		#region Events
		
		/// <summary>
		/// Occurs when before a change is made to a <see cref="Link"/> property value.
		/// </summary>
		public event LinkEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a change is made to a <see cref="Link"/> property value.
		/// </summary>
		public event LinkEventHandler ColumnChanged;
		
		#endregion Events
		
		#region Clone Method

		/// <summary>
		/// Creates a new <see cref="Link"/> instance with the given property values.
		/// </summary>
		/// <returns>A new <see cref="Link"/> instance.</returns>
		public static Link CreateLink(System.Int32 _predId, System.Int32 _succId, System.Byte _linkType, System.Int32 _linkLag)
		{
			Link newLink = new Link();
			newLink.PredId = _predId;
			newLink.SuccId = _succId;
			newLink.LinkType = _linkType;
			newLink.LinkLag = _linkLag;
			
			return newLink;
		}
		#endregion Clone Method

		#region Properties	

				
		#region PredId
	
		[DataObjectField(true, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description(@"	The unique ID number for the predecessor task.")]
		public virtual System.Int32 PredId
		{
			get { return entityData.PredId; }
			set
			{
				// Assigning the same value returns early, so no events fire and the state is not
				// marked Changed.
				if (entityData.PredId == value)
					return;
					
				// The changing event receives the old value, and the changed event receives the
				// new one.
				OnColumnChanging(LinkColumn.PredId, entityData.PredId);
				entityData.PredId = (System.Int32) value;
				// Keeps the cached key in step; LinkKey's setter writes back here, and the
				// equality check above stops that from recursing.
				this.EntityId.PredId = value;
					
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LinkColumn.PredId, entityData.PredId);
				OnPropertyChanged("PredId");
			}
		}  
		
		/// <summary>
		/// Not tracked by the setter; only Copy and external callers assign it.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalPredId
		{
			get { return entityData.OriginalPredId; }
			set { entityData.OriginalPredId = (System.Int32) value; }
		}
		#endregion PredId

				
		#region SuccId
	
		[DataObjectField(true, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description(@"The unique ID number for the succecessor task.")]
		public virtual System.Int32 SuccId
		{
			get { return entityData.SuccId; }
			set
			{
				if (entityData.SuccId == value)
					return;
					
				OnColumnChanging(LinkColumn.SuccId, entityData.SuccId);
				entityData.SuccId = (System.Int32) value;
				this.EntityId.SuccId = value;
					
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LinkColumn.SuccId, entityData.SuccId);
				OnPropertyChanged("SuccId");
			}
		}  
		
		[Browsable(false)]
		public virtual System.Int32 OriginalSuccId
		{
			get { return entityData.OriginalSuccId; }
			set { entityData.OriginalSuccId = (System.Int32) value; }
		}
		#endregion SuccId

				
		#region LinkType
	
		/// <summary>
		/// The description reads 0 FF, 1 FS, 2 SF, 3 SS; the setter does not check the range.
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description(@"The type of task link: 0	FF (finish-to-finish) 1	FS (finish-to-start) 2	SF (start-to-finish) 3	SS (start-to-start)")]
		public virtual System.Byte LinkType
		{
			get { return entityData.LinkType; }
			set
			{
				if (entityData.LinkType == value)
					return;
					
				OnColumnChanging(LinkColumn.LinkType, entityData.LinkType);
				entityData.LinkType = (System.Byte) value;
					
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LinkColumn.LinkType, entityData.LinkType);
				OnPropertyChanged("LinkType");
			}
		}  
		#endregion LinkType

				
		#region LinkLag
	
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description(@"")]
		public virtual System.Int32 LinkLag
		{
			get { return entityData.LinkLag; }
			set
			{
				if (entityData.LinkLag == value)
					return;
					
				OnColumnChanging(LinkColumn.LinkLag, entityData.LinkLag);
				entityData.LinkLag = (System.Int32) value;
					
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(LinkColumn.LinkLag, entityData.LinkLag);
				OnPropertyChanged("LinkLag");
			}
		}  
		#endregion LinkLag

		#region Source Properties

		
		#region SuccIdSource	
				
		[XmlIgnore()]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		public virtual Task SuccIdSource
		{
			get { return entityData.SuccIdSource as Task; }
			set { entityData.SuccIdSource = value; }
		}
		#endregion SuccIdSource
		
		#endregion
		
		#endregion

		#region Method Region	
		
		#region ValidationAttributes
		/// <summary>
		/// You can write validation rules by overriding this method.
		/// </summary>
		protected override void AddValidationRules()
		{
		
		}
		#endregion
		#region TableMetadata
		///<summary>
		///The name of the table in the database.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Link"; }
		}
		
		/// <summary>
		/// Gets an array of all the columns in the main db table.  
		/// This excludes joins with foreign tables.  Useful for Insert and Update statements
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override String[] TableColumns
		{
			// Lists only the four stored columns, not the Source navigation properties.
			get { return new String[] {@"PredId", @"SuccId", @"LinkType", @"LinkLag"}; }
		}
		#endregion
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Fire the OnCancelAddNew Event
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
	
		
		#region Cancel
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A second BeginEdit during an open edit is ignored, so the first snapshot is the
				// one CancelEdit returns to.
				this.backupData = entityData.Clone() as LinkBaseData ;
				this.inTxn=true;
			}	
		}
	
		void IEditableObject.CancelEdit()
		{
	 		if (inTxn)
	  		{
				// Restores the snapshot object itself, so any Source references are restored as
				// they were at BeginEdit.
				this.entityData = this.backupData ;
				this.backupData = null;
				this.inTxn=false;
				// A row added by binding and then cancelled is taken out of its collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Link)this);
				}
	  		}
		}
	
		void IEditableObject.EndEdit()
		{
	 		if (inTxn)
	 		{
		  		this.backupData = null;
		  	
		  		if (this.IsDirty)
		  		{
		  			if (bindingIsNew)
			  		{
			  			this.EntityState = EntityState.Added;
			  			this.bindingIsNew = false;
			  		}
			  		else
			  		{
			  			if (EntityState == EntityState.Unchanged)
			  			{
							EntityState = EntityState.Changed;
						}
			  		}
		  		}
	
		  		// Cleared even when nothing changed, so a later cancel will not remove the row.
		  		this.bindingIsNew = false;
		  		this.inTxn=false;
	 		}
		}
		
		#endregion
	
		#region ParentCollection
		///<summary>
		///An non-typed reference to the TList&lt;Link&gt; containing this instance.
		///This is used internally.
		///</summary>
        [Browsable(false)]
        [XmlIgnore()]
        public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<Link> is stored as null.
			set { parentCollection = value as TList<Link>; }
		}
		#endregion
	
		private void OnPropertiesChanged()
		{
	  		if (!this.SuppressEntityEvents)
	  		{
		  		// Notifies the collection only outside an edit session, so binding edits do not
		  		// report every keystroke.
		  		if(!inTxn && parentCollection != null )
		  		{
		  			this.parentCollection.EntityChanged(this as Link);
		  		}
	  		}
		}
		
		#region Copy Members
		/// <summary>
		/// Creates a new <see cref="Link"/> instance and copies the property values of this instance to the new entity.
		/// </summary>
		/// <returns>A new <see cref="Link"/> instance.</returns>
		protected virtual Link Copy(IDictionary existingCopies)
		{
			// The dictionary maps each original to its copy; shared or circular Source references
			// are copied once and reused.
			if (existingCopies == null) existingCopies = new Hashtable();

			// Make copy
			Link newLink = new Link();
			
			// Record that I've been copied
			existingCopies.Add(this, newLink);
		
			// Copy properties
			newLink.SuppressEntityEvents = true;
			// Events are suppressed while the copy is filled, so the new entity raises no change
			// events and does not notify a collection.
			newLink.PredId = this.PredId;
			newLink.OriginalPredId = this.OriginalPredId;
			newLink.SuccId = this.SuccId;
			newLink.OriginalSuccId = this.OriginalSuccId;
			newLink.LinkType = this.LinkType;
			newLink.LinkLag = this.LinkLag;
		
			//shallow copy for source properties
			if (this.PredIdSource != null && existingCopies.Contains(this.PredIdSource))
				newLink.PredIdSource = existingCopies[this.PredIdSource] as Task;
			else
				newLink.PredIdSource = MakeCopyOf(this.PredIdSource, existingCopies) as Task;
			if (this.SuccIdSource != null && existingCopies.Contains(this.SuccIdSource))
				newLink.SuccIdSource = existingCopies[this.SuccIdSource] as Task;
			else
				newLink.SuccIdSource = MakeCopyOf(this.SuccIdSource, existingCopies) as Task;

			// Set after the property setters so the copy takes the source's state, not the state
			// the setters left.
			newLink.EntityState = this.EntityState;
			newLink.SuppressEntityEvents = false;

			// Done
			return newLink;
		}
		
		/// <summary>
		/// Creates a new <see cref="Link"/> instance and copies the property values of this instance to the new entity.
		/// </summary>
		/// <returns>A new <see cref="Link"/> instance.</returns>
		public virtual Link Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="Link"/> instance and copies the property values of this instance to the new entity.
		/// </summary>
		/// <returns>A new <see cref="Link"/> instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">The IClonable object to be copied.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			// Unlike the overload below, this one ignores ICloneableEx; a non-null value that does
			// not implement ICloneable throws.
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion Copy Members

		/// <summary>
		/// Creates a new <see cref="Link"/> instance and copies the property values of this instance to the new entity.
		/// </summary>
		/// <returns>A new <see cref="Link"/> instance.</returns>
		public virtual Link DeepCopy()
		{
			return EntityHelper.Clone<Link>(this as Link);
		}
			
		/// <summary>
		/// Resets the changes made to this Entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Cancel current edits
			IEditableObject editable = this;
			editable.CancelEdit();
	
			// revert to original
			// With no accepted original, entityData keeps its current values.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as LinkBaseData;
			}
		}

		/// <summary>
		/// Accepts all the current data values as original data values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Snapshots after the base call, so later edits are compared against these values.
			_originalData = entityData.Clone() as LinkBaseData;
		}

		/// <summary>
		/// Determines whether the specified <see cref="LinkColumn"/> property
		/// has been changed.
		/// </summary>
		/// <param name="column">Column to analyze.</param>
		/// <returns>
		/// 	<c>true</c> if the specified property has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(LinkColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case LinkColumn.PredId:
					// Reports no change when AcceptChanges has not run yet, because _originalData
					// is still null.
					return entityData.PredId != _originalData.PredId;
				case LinkColumn.SuccId:
					return entityData.SuccId != _originalData.SuccId;
				case LinkColumn.LinkType:
					return entityData.LinkType != _originalData.LinkType;
				case LinkColumn.LinkLag:
					return entityData.LinkLag != _originalData.LinkLag;
				default:
					return false;
			}
		}
	
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			// Checks every column, even after one has already differed.
			retVal |= entityData.PredId != _originalData.PredId;
			retVal |= entityData.SuccId != _originalData.SuccId;
			retVal |= entityData.LinkType != _originalData.LinkType;
			retVal |= entityData.LinkLag != _originalData.LinkLag;

			return retVal;
		}
		
		/// <summary>
		/// Returns a Link object using the entity's original values.
		/// </summary>
		/// <returns>A copy of this instance, populated with this entity's original values.</returns>
		public Link GetOriginalEntity()
		{
	   		if( _originalData != null )
		   		return Link.CreateLink
					(
			 			this._originalData.PredId,
			 			this._originalData.SuccId,
			 			this._originalData.LinkType,
			 			this._originalData.LinkLag
			   		);
		   
	   		// With no accepted original the current values are cloned instead.
	   		return (Link) this.Clone();
		}

		#endregion Methods
	
		#region Comparison
		
		public override bool Equals(object Object1)
		{
			// DBNull is treated as unequal, so values read from a data source can be compared
			// directly.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is LinkBase))
			{
				return false;
			}
	
			return ValueEquals(this, (LinkBase)Object1);
		}
	
		public override int GetHashCode()
		{
			// XOR of the four values, so swapping PredId and SuccId gives the same hash; PredId 2
			// and SuccId 3 hash like PredId 3 and SuccId 2.
			return this.PredId.GetHashCode() ^ this.SuccId.GetHashCode() ^ this.LinkType.GetHashCode() ^ this.LinkLag.GetHashCode();
		}	
			
		public virtual bool Equals(LinkBase toObject)
		{
			if (toObject == null)
				return false;
	
			return ValueEquals(this, toObject);
		}
	
		public static bool ValueEquals(LinkBase Object1, LinkBase Object2)
		{
	   		if (Object1 == null && Object2 == null)
			{
		  		return true;
			}
	
	   		// True when exactly one side is null.
	   		if (Object1 == null ^ Object2 == null)
	   		{
		  		return false;
	   		}
			
			bool retVal = true;
				
			if (Object1.PredId != Object2.PredId)
			{
		  		retVal = false;
			}
				
			if (Object1.SuccId != Object2.SuccId)
			{
		  		retVal = false;
			}
				
			if (Object1.LinkType != Object2.LinkType)
			{
		  		retVal = false;
			}
				
			if (Object1.LinkLag != Object2.LinkLag)
			{
		  		retVal = false;
			}
		
			return retVal;
		}
		#endregion Comparison
		
		#region Data Properties
	
		#region Data Properties
		private  LinkBaseData entityData;
		private  LinkBaseData _originalData;
		private LinkBaseData backupData;
	
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<Link> parentCollection;
		
		private bool inTxn;
		#endregion Data Properties	
	
		#endregion Data Properties
		
		#region IComponent Members

		ISite _site;
				
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
	  		set { _site = value; }
		}
				
		#endregion

		#region IDisposable Members
		
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// Detached first, so Disposed handlers no longer see the collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) 
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
				
		#region EntityId

		[XmlIgnore()]
		public virtual LinkKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity, so the key's setters write back here.
				if( _entityId == null )
				{
					_entityId = new LinkKey(this);
				}
				
				return _entityId; 
			}
			
			set
			{
				// The key assigned here is bound to this entity, and its later setters change
				// PredId and SuccId.
				if( value != null )
					value.Entity = this;
				
				_entityId = value; 
			}
		}
		
		[NonSerialized]
		private LinkKey _entityId;

		/// <summary>
		/// Gets or sets the entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from PredId and SuccId, for example "Link|4|7"; it is not rebuilt
				// when they change afterwards.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Link").Append("|").Append(this.PredId.ToString()).Append("|").Append(this.SuccId.ToString()).ToString();

				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be reset through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion Entity Id
		
		#region ToString
		public override string ToString() 
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{5}{4}- PredId: {0}{4}- SuccId: {1}{4}- LinkType: {2}{4}- LinkLag: {3}{4}", PredId, SuccId, LinkType, LinkLag, Environment.NewLine, this.GetType());
		}
		
		#endregion		

		#region EntityEvents
		/// <summary>
		/// Occurs before a change is made to a <see cref="Link"/> property value. This method is virtual so it can be overridden. The default implementation fires the event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(LinkColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after a change is made to a <see cref="Link"/> property value. This method is virtual so it can be overridden. The default implementation fires the event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(LinkColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event. This method is virtual so it can be overridden.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(LinkColumn column, object value)
		{
			// Once a tracked entity that is not Added changes, it stops being tracked unless the
			// manager tracks changed entities.
			if (IsEntityTracked && this.EntityState != EvlaVio.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents) 
			{
				LinkEventHandler handler = this.ColumnChanging;
				if (handler != null) 
				{
					handler(this, new LinkEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///  Raises the <see cref="ColumnChanged"/> event. This method is virtual so it can be overridden.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(LinkColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LinkEventHandler handler = this.ColumnChanged;
				if (handler != null) 
				{
					handler(this, new LinkEventArgs(column, value));
				}

				// Collection notification only runs when events are not suppressed.
				OnPropertiesChanged();
			}
		}
		#endregion EntityEvents
		
		#region ICloneableEx Members
		/// <summary>
		/// <see cref="ICloneableEx.Clone()"/>
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		#endregion

		#region LinkBaseData
		/// <summary>
		/// Holds the column values and related entities of a <see cref="Link"/> instance.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class LinkBaseData : ICloneable, ICloneableEx
		{
			public int PredId;
			public int OriginalPredId;
			public int SuccId;
			public int OriginalSuccId;
			public byte LinkType;
			public int LinkLag;

			private Task _predIdSource;
			private Task _succIdSource;
			/// <summary>
			/// New data starts as Added, so a newly built entity counts as unsaved.
			/// </summary>
			private EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;

			public LinkBaseData()
			{
			}

			[Browsable(false)]
			[XmlIgnore]
			public virtual Task PredIdSource
			{
				get { return _predIdSource; }
				set { _predIdSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Task SuccIdSource
			{
				get { return _succIdSource; }
				set { _succIdSource = value; }
			}

			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion LinkBaseData

		/// <summary>
		/// Handles the cancellation of a new instance added through data binding.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
