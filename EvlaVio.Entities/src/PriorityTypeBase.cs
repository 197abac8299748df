using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	/// <summary>
	///		Encapsulates the 'PriorityType' table
	/// </summary>
	[Serializable, CLSCompliant(true), DataObject]
	public abstract class PriorityTypeBase
		: EntityBase, IEntityId<PriorityTypeKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IPriorityType
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values; every property getter and setter reads and writes this instance,
		/// and so does EntityState.
		/// </summary>
		private PriorityTypeBaseData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; IsPropertyChanged and HasDataChanged report no change
		/// until AcceptChanges has run once.
		/// </summary>
		private PriorityTypeBaseData _originalData;
		/// <summary>
		/// Holds a clone of entityData only between BeginEdit and EndEdit or CancelEdit; it is null
		/// at all other times.
		/// </summary>
		private PriorityTypeBaseData backupData;
		/// <summary>
		/// True during an IEditableObject edit; while set, RaiseChanged does not notify the parent
		/// collection.
		/// </summary>
		private bool inTxn;
		private System.ComponentModel.ISite _site;

		#endregion Variable Declarations

		#region Member Variables
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<PriorityType> parentCollection;
		
		[NonSerialized]
		private PriorityTypeEventHandler onColumnChanging;
		
		[NonSerialized]
		private PriorityTypeEventHandler onColumnChanged;
		#endregion Member Variables
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="PriorityTypeBase"/> instance.
		///</summary>
		public PriorityTypeBase()
		{
			// New data starts in EntityState.Added with Name set to an empty string, so a new
			// entity counts as added before anything is set.
			entityData = new PriorityTypeBaseData();
			backupData = null;

		}
		
		///<summary>
		/// Creates a new <see cref="PriorityTypeBase"/> instance.
		///</summary>
		public PriorityTypeBase(string _name, string _description)
		{
			entityData = new PriorityTypeBaseData();
			backupData = null;

			// These go through the property setters, so ColumnChanging and ColumnChanged fire, but
			// the state stays Added because the setters only promote Unchanged.
			this.Name = _name;
			this.Description = _description;
		}

		/// <summary>
		/// 	Occurs when a Column value is changing
		/// </summary>
		public event PriorityTypeEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove { onColumnChanging -= value; }
		}
		
		/// <summary>
		/// 	Occurs when a Column value is changed
		/// </summary>
		public event PriorityTypeEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove { onColumnChanged -= value; }
		}
		
		#endregion Constructors
		
		#region Static Factory Methods
		/// <summary>
		/// Method to create a new instance from the given property values
		/// </summary>
		public static PriorityType CreatePriorityType(string _name, string _description)
		{
			PriorityType newPriorityType = new PriorityType();
			newPriorityType.Name = _name;
			newPriorityType.Description = _description;
			return newPriorityType;
		}
		#endregion Constructors
		
		#region Properties	
				
		///
        /// <summary>
        /// This property maps to the database column 'PriorityType.PriorityTypeId'.
        /// </summary>
		[Bindable(true), DataObjectField(true, true, false), ReadOnly(false)]
		[Description("")]
		public virtual System.Int32 PriorityTypeId
		{
			get {return entityData.PriorityTypeId; }
			set
			{
				// Assigning an equal value returns early, so it raises no events and leaves the
				// state alone.
				if (entityData.PriorityTypeId == value)
					return;
				
				// The event carries the old value; OnColumnChanged below carries the new one.
				OnColumnChanging(PriorityTypeColumn.PriorityTypeId, entityData.PriorityTypeId);
				entityData.PriorityTypeId = value;
				// we also update the private EntityId property in case this is a PK column
				this.EntityId.PriorityTypeId = value;
				
				// Only Unchanged moves to Changed; Added and the other states are left as they
				// are, so a new row stays an insert.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(PriorityTypeColumn.PriorityTypeId, entityData.PriorityTypeId);
				OnPropertyChanged("PriorityTypeId");
			}
		}		
			
		///
        /// <summary>
        /// This property maps to the database column 'PriorityType.Name'.
        /// </summary>
		[Bindable(true), DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual System.String Name
		{
			get {return entityData.Name; }
			set
			{
				if (entityData.Name == value)
					return;
				
				OnColumnChanging(PriorityTypeColumn.Name, entityData.Name);
				entityData.Name = value;
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(PriorityTypeColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}		
			
		///
        /// <summary>
        /// This property maps to the database column 'PriorityType.Description'.
        /// </summary>
		[XmlElement(IsNullable=true)]
		[Bindable(true), DataObjectField(false, false, true, 1000)]
		[Description("")]
		public virtual System.String Description
		{
			get {return entityData.Description; }
			set
			{
				if (entityData.Description == value)
					return;
				
				OnColumnChanging(PriorityTypeColumn.Description, entityData.Description);
				entityData.Description = value;
				
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(PriorityTypeColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}		
		#endregion

		#region Methods

		/// <summary>
		/// Validates the entity using the ValidationRules
		/// <remarks>
		/// Be sure to call <c>EntityBase.AddValidationRules</c> in the constructor
		///  of this entity to associate this method with the entity's ValidationStateChanged event.
		/// </remarks>
		/// </summary>
		protected override void AddValidationRules()
		{
			#region Property Rules
		
			// Name must be non-null and at most 255 characters, matching the column size declared
			// on the property; Description is nullable but limited to 1000.
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull,
				new EvlaVio.Entities.Validation.ValidationRuleArgs("Name", "Name"));

			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength,
				new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", 255));			

			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength,
				new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
            #endregion
            
		}
		#endregion Methods

		#region Properties

		#region TableName

		/// <summary>
		/// The name of this table is PriorityType.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "PriorityType";}
		}
		
		#endregion TableName

		#region TableColumns

		/// <summary>
		/// Array list of table column names.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[] 
				{
					"PriorityTypeId",
					"Name",
					"Description"
				};
			}
		}
		
		#endregion TableColumns

		#endregion Properties
		
		#region IEditableObject members
	
		#region Events

			#region OnCancelAddNew
		
	///<summary>
	/// Delegate CancelAddNewEventHandler handler
	///</summary>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e );

	///
	///<summary>
	/// OnCancelAddNew Method.
	///</summary>
	///
	[field: NonSerialized]
	public event CancelAddNewEventHandler CancelAddNew;

	///
	///<summary>
	/// OnCancelAddNew Method.
	///</summary>
	public void OnCancelAddNew()
	{
		// While events are suppressed, as during Copy, no CancelAddNew notification goes out.
		if(SuppressEntityEvents)
			return;
		
		CancelAddNewEventHandler handler = CancelAddNew;
		if( handler != null )
		{
			handler(this,EventArgs.Empty);
		}
	}
			#endregion
		
		#endregion

		#region Methods

			#region IEditableObject Interface Implementation

			/// <summary>
			/// A nested BeginEdit is ignored, so the backup stays the snapshot from the first call.
			/// </summary>
			void System.ComponentModel.IEditableObject.BeginEdit()
			{
				if(!inTxn)
				{
					backupData = entityData.Clone() as PriorityTypeBaseData;
					inTxn = true;
				}
			}

			void System.ComponentModel.IEditableObject.CancelEdit()
			{
				if(inTxn)
				{
					// This restores values and EntityState together because the state is stored in
					// the data object.
					this.entityData = backupData;
					backupData = null;
					inTxn = false;

					// A row that was added through binding and then cancelled is taken out of its
					// parent list again.
					if(this.bindingIsNew)
					{
						if(this.parentCollection != null)
							this.parentCollection.Remove(this as PriorityType);
					}
				}
			}

			void System.ComponentModel.IEditableObject.EndEdit()
			{
				if(inTxn)
				{
					backupData = null;
					
					// IsDirty decides whether the state changes at all; a binding-new row becomes
					// Added only if it was edited.
					if(IsDirty)
					{
						if(this.bindingIsNew)
						{
							this.EntityState = EntityState.Added;
							this.bindingIsNew = false;
						}
						else
						{
							if(this.EntityState == EntityState.Unchanged)
								this.EntityState = EntityState.Changed;
						}
					}
					
					// Cleared even when nothing changed, so a later CancelEdit does not remove
					// this row from the list.
					this.bindingIsNew = false;
					inTxn = false;
				}
			}
		#endregion

		#endregion

		#region Properties

			#region ParentCollection
			
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			// A value that is not a TList<PriorityType> leaves the parent collection null.
			set{ parentCollection = value as TList<PriorityType>; }
		}
		
		private void RaiseChanged()
		{
			if (SuppressEntityEvents)
				return;
				
			// The parent collection is told of changes only outside an edit.
			if (!inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as PriorityType);
			}
		}
			#endregion

		#endregion

		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Returns a Typed PriorityType
		/// </summary>
		protected virtual PriorityType Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original to its copy, so callers can share one map across a
			// graph of copies; adding the same entity twice to one map throws.
			if(existingCopies == null)
				existingCopies = new Hashtable();
			
			PriorityType copy = new PriorityType();
			existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled in, so these assignments raise no
			// column events and never touch the copy's parent collection.
			copy.SuppressEntityEvents = true;
			copy.PriorityTypeId = this.PriorityTypeId;
			copy.Name = this.Name;
			copy.Description = this.Description;
			// The state is copied last because every setter above can move an Unchanged copy to
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a Typed PriorityType
		/// </summary>
		public virtual PriorityType Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		
		/// <summary>
		/// Returns a Typed PriorityType
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion
		
		#region ICloneableEx
		
		/// <summary>
		/// Returns a Typed PriorityType
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		#endregion
		
		#region DeepCopy Methods
		
		/// <summary>
		/// Returns a copy of the given object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(null == x)
				return null;
			
			if(x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the given object.
		/// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(null == x)
				return null;
				
			// ICloneableEx is tried first so the shared copy map is passed on; a plain ICloneable
			// falls back to a clone without the map.
			if(x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			else if(x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of this Typed PriorityType
		/// </summary>
		public virtual PriorityType DeepCopy()
		{
			return Entities.EntityHelper.Clone<PriorityType>(this as PriorityType);
		}
		#endregion
		#endregion Copy Methods

		#region Misc

		
		/// <summary>
		///	Roll back all changes made to this entity (this object) including the primary key
		///	(or any changes to any key, since there's just the one) back to its original state.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// If no snapshot exists, entityData keeps its current values.
			
			// perform a deep copy 
			if(_originalData != null)
			{
				// A clone is used so later edits do not change the snapshot.
				this.entityData = _originalData.Clone() as PriorityTypeBaseData;
			}
		
		}
		
		#region Override Methods

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Copies the current entityData to the originalData.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

            _originalData = null;
            // The snapshot is a separate clone, so later edits to entityData leave it unchanged.
            _originalData = entityData.Clone() as PriorityTypeBaseData;
        }
		#endregion
		
		///<summary>
		/// Returns a flag indicating if the specified property was modified since the last AcceptChanges call
		///<summary>
		///<param name="column">PriorityTypeColumn</param>
		///<returns>Property Value</returns>
		public bool IsPropertyChanged(PriorityTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case PriorityTypeColumn.PriorityTypeId:
					// Nothing has changed if AcceptChanges has never been called.
					return (entityData.PriorityTypeId != this._originalData.PriorityTypeId);
				case PriorityTypeColumn.Name:
					return (entityData.Name != this._originalData.Name);
				case PriorityTypeColumn.Description:
					return (entityData.Description != this._originalData.Description);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns a flag indicating if any property was modified since the last AcceptChanges call
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			retVal = (entityData.PriorityTypeId != _originalData.PriorityTypeId);
			retVal = retVal || (entityData.Name != _originalData.Name);
			retVal = retVal || (entityData.Description != _originalData.Description);
			return retVal;
		}
		
		/// <summary>
		/// Returns an 'Entity' object based on the data represented by the original values of this instance.
		/// </summary>
		public EvlaVio.Entities.PriorityType GetOriginalEntity()
		{
		
			// The entity built from the snapshot has only Name and Description; PriorityTypeId is
			// not carried over and the state is Added.
			if(this._originalData != null)
				return EvlaVio.Entities.PriorityType.CreatePriorityType(this._originalData.Name, this._originalData.Description);
			
			return (EvlaVio.Entities.PriorityType) this.Clone();
		}
		#endregion
		
		#region Equals Impelmentations

		/// <summary>
		/// Determines whether the current <see cref="PriorityType"/> and the specified <c>Object</c> are equal.
		/// </summary>
		/// <param name="Object1">An <c>Object</c> reference to compare with the current <see cref="PriorityType"/>.</param>
		/// <returns><c>true</c> if the instances are equal; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is excluded so a database null never equals an entity.
			return (Object1 != null) 
			    && (Object1 != DBNull.Value) 
			    && (Object1 is EvlaVio.Entities.PriorityTypeBase)
			    && ValueEquals(this, (PriorityTypeBase) Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// A null Name hashes as an empty one. The hash uses mutable fields, so it changes when the
			// entity is edited.
			return this.PriorityTypeId.GetHashCode() ^ (this.Name == null ? string.Empty : this.Name).GetHashCode() ^ (this.Description == null ? string.Empty : this.Description.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the current <see cref="PriorityType"/> and the specified <c>Object</c> are equal.
		/// </summary>
		/// <param name="toObject"><c>Object</c> to be compared with the current <see cref="PriorityType"/>.</param>
		/// <returns><c>true</c> if the instances are equal; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(PriorityTypeBase toObject)
		{
			if(toObject == null)
				return false;
			
			return ValueEquals(this, toObject);
		}
		 

		/// <summary>
		/// Helper Method to Compare individual Property Values
		/// </summary>
		public static bool ValueEquals(PriorityTypeBase Object1, PriorityTypeBase Object2)
		{
			#region Source Parameters Null Checks
			
			if(Object1 == null && Object2 == null)
				return true;
			
			if((Object1 == null) ^ (Object2 == null))
				return false;

			#endregion Source Parameters Null Checks
			
			bool retVal = true;
			
			retVal = retVal && Object1.PriorityTypeId == Object2.PriorityTypeId;
			if (!retVal) return false;

			retVal = retVal && Object1.Name == Object2.Name;
			if (!retVal) return false;

			// Two null Descriptions count as equal; one null and one non-null do not.
			if(Object1.Description != null && Object2.Description != null)
			{
				retVal = retVal && Object1.Description == Object2.Description;
				if (!retVal) return false;
			}
			else if((Object1.Description == null) ^ (Object2.Description == null))
				return false;
				
			return retVal;
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Comparison is not supported for this entity.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
		#region IDisposable Members
		
		/// <summary>
		/// Implements the site for this component.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

	
		[NonSerialized]
		private EventHandler onDisposed;
		///<summary>
		/// Event handler for service's Disposed Event
		///</summary>
		public event EventHandler Disposed
		{
			add { this.onDisposed += value; }
			remove { this.onDisposed -= value; }
		}
		
		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed fires.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				EventHandler handler = this.onDisposed;
				if(handler!=null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region Entity Members
		private PriorityTypeKey _entityId;
		
		///<summary>
		/// Returns the PriorityTypeKey structure representing the unique key for this Entity.
		///</summary>
		[XmlIgnore]
		public virtual PriorityTypeKey EntityId
		{
			get
			{
				// The key is created lazily from the current PriorityTypeId and kept; the
				// PriorityTypeId setter keeps it in step afterwards.
				if(this._entityId == null)
				{
					this._entityId = new PriorityTypeKey(this);
				}
				return this._entityId;
			}
			set
			{
				// This links the key back to this entity, so setting the key's id also updates the
				// entity's id.
				if(value != null)
					value.Entity = this;
				
				this._entityId = value;
			}
		}
		
		/// <summary>
		/// The 'state' of this Entity.
		/// </summary>
		[Browsable(false)]
		public override EvlaVio.Entities.EntityState EntityState
		{
			get{ return entityData.EntityState; }
			set{ entityData.EntityState = value; }
		}
		
		string entityTrackingKey;
		
		/// <summary>
		/// The key used for tracking changes.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, for example "PriorityType|5" for id 5, and is not rebuilt
				// when the id changes later.
				if (entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("PriorityType")
						.Append("|").Append( this.PriorityTypeId.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key can never be reset to be rebuilt.
				if (value != null)
				{
					entityTrackingKey = value;
				}
			}
		}

		/// <summary>
		/// Returns a text listing the values of this entity.
		/// </summary>
		public override string ToString()
		{
			return string.Format(
			System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- PriorityTypeId: {0}{3}- Name: {1}{3}- Description: {2}{3}", this.PriorityTypeId, this.Name, (this.Description == null ? string.Empty : this.Description.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion
		#region EventPropagation

		/// <summary>
		/// Raises the 'ColumnChanging' event without a value.
		/// </summary>
		public virtual void OnColumnChanging(PriorityTypeColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the 'ColumnChanged' event without a value.
		/// </summary>
		public virtual void OnColumnChanged(PriorityTypeColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the 'ColumnChanging' event.
		/// </summary>
		public virtual void OnColumnChanging(PriorityTypeColumn column, object value)
		{
			// This runs before the suppression check, so a tracked entity that is not Added stops
			// being tracked on its first change even while events are suppressed, unless changed
			// entities are tracked.
			if (this.IsEntityTracked
				&& this.EntityState != EvlaVio.Entities.EntityState.Added 
				&& !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			if (SuppressEntityEvents)
				return;
				
			PriorityTypeEventHandler handler = onColumnChanging;
			if (handler != null)
			{
				handler(this, new PriorityTypeEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises the 'ColumnChanged' event.
		/// </summary>
		public virtual void OnColumnChanged(PriorityTypeColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
				
			PriorityTypeEventHandler handler = onColumnChanged;
			if (handler != null)
			{
				handler(this, new PriorityTypeEventArgs(column, value));
			}
		
			// The parent collection is notified after the handlers run, and only when events are
			// not suppressed.
			this.RaiseChanged();			
		}
		#endregion

		#region PriorityTypeBaseData

		/// <summary>
		/// Holds the column values of a PriorityType.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class PriorityTypeBaseData : ICloneable, ICloneableEx
		{
			public System.Int32 PriorityTypeId;
			public System.String Description;
			/// <summary>
			/// New data starts as Added; Clone copies the state explicitly.
			/// </summary>
			private EvlaVio.Entities.EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;
			public System.String Name = string.Empty;

			public PriorityTypeBaseData()
			{
			}

			public object Clone()
			{
				PriorityTypeBaseData copy = new PriorityTypeBaseData();
				copy.PriorityTypeId = this.PriorityTypeId;
				copy.Name = this.Name;
				copy.Description = this.Description;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// The map is not used here; this copies field by field, the same as Clone().
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				PriorityTypeBaseData copy = new PriorityTypeBaseData();
				copy.PriorityTypeId = this.PriorityTypeId;
				copy.Name = this.Name;
				copy.Description = this.Description;
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// The 'state' of this data.
			/// </summary>
			[Browsable(false)]
			public EvlaVio.Entities.EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}

		#endregion PriorityTypeBaseData
		
	}	



#region PriorityTypeComparer

/// <summary>
/// This class is a PriorityType Comparer
/// </summary>
public class PriorityTypeComparer : System.Collections.Generic.IComparer<EvlaVio.Entities.PriorityType>
{
	#region Constructors
	
	public PriorityTypeComparer() : base()
	{
		myColumn = (PriorityTypeColumn)System.Enum.GetValues(typeof(PriorityTypeColumn)).GetValue(0);
	}
	
	public PriorityTypeComparer(PriorityTypeColumn column) : base()
	{
		this.myColumn = column;
	}
	
	#endregion Constructors

	#region IComparer<PriorityType> Members

	public bool Equals(EvlaVio.Entities.PriorityType a, EvlaVio.Entities.PriorityType b)
	{
		return (0 == this.Compare(a, b));
	}
	
	public int GetHashCode(EvlaVio.Entities.PriorityType entity)
	{
		return entity.GetHashCode();
	}
	
	public int Compare(EvlaVio.Entities.PriorityType a, EvlaVio.Entities.PriorityType b)
	{
		int retResult = 0;
		// A new property comparer is built on each call, comparing by the column name chosen in
		// the constructor or WhichComparison; the parameterless constructor uses the enum's
		// default member.
		Entities.EntityPropertyComparer comparer = new Entities.EntityPropertyComparer(this.myColumn.ToString());
		retResult = comparer.Compare(a, b);
		return retResult;
	}
	
	
	#endregion
	
	#region PrivateMembers
	
	internal PriorityTypeColumn myColumn;
	
	#endregion PrivateMembers

	#region Public Properties
	
    public PriorityTypeColumn WhichComparison 
    {
		get { return this.myColumn; }
		set { this.myColumn = value; }
    }
	#endregion Public Properties
}

#endregion PriorityTypeComparer

#region PriorityTypeEventArgs
/// <summary>
/// PriorityTypeEventArgs
/// </summary>
public class PriorityTypeEventArgs : System.EventArgs
{
	internal PriorityTypeColumn myColumn;
	internal object myValue;
	
	public PriorityTypeEventArgs(PriorityTypeColumn column)
	{
		this.myColumn = column;
	}
	
	public PriorityTypeEventArgs(PriorityTypeColumn column, object value)
	{
		this.myColumn = column;
		this.myValue = value;
	}

	public PriorityTypeColumn Column
	{
		get{ return this.myColumn; }
	}
	
	public object Value
	{
		get{ return this.myValue; }
	}
}
#endregion PriorityTypeEventArgs


#region PriorityTypeKey
	/// <summary>
	/// Wraps the unique identifier values for the PriorityType entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class PriorityTypeKey : EntityKeyBase
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="PriorityTypeKey"/> class.
		/// </summary>
		public PriorityTypeKey()
		{ }
	
			
		/// <summary>
		///  Initializes a new instance of the <see cref="PriorityTypeKey"/> class.
		/// </summary>
		public PriorityTypeKey(EvlaVio.Entities.PriorityTypeBase entity)
		{
			this.Entity = entity;
		
			if (entity != null) 
			{
				this.PriorityTypeId = entity.PriorityTypeId;
			}
		}
		
		
		/// <summary>
		///  Initializes a new instance of the <see cref="PriorityTypeKey"/> class.
		/// </summary>
		public PriorityTypeKey
		(
			System.Int32 _priorityTypeId
		)
		{
			this.PriorityTypeId = _priorityTypeId;
		}
		
		
		#endregion Constructors
		
		#region Properties
		private EvlaVio.Entities.PriorityTypeBase _entity;

		///<summary>
		/// The Entity object this key is based on.
		///</summary>
		public EvlaVio.Entities.PriorityTypeBase Entity 
		{
			get { return this._entity; }
			set
			{ 
				this._entity = value;
			}
		}
		
		private System.Int32 _priorityTypeId;

		public System.Int32 PriorityTypeId
		{
			get { return this._priorityTypeId; }
			set
			{
				// When a key is bound to an entity, setting the id here writes it to the entity
				// first, and that in turn sets this key's id through EntityId.
				if (this.Entity != null)
				{
					this.Entity.PriorityTypeId = value;
				}

				this._priorityTypeId = value;
			}
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Loads the primary key values for this instance from the provided <c>values</c> argument.
		/// </summary>
		/// <param name="values">A IDictionary object of name-value pairs that is used to populate this key.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values == null)
				return;
			
			// A missing or null "PriorityTypeId" entry loads as 0; other values are converted to
			// Int32.
			PriorityTypeId = (values["PriorityTypeId"] != null) ? (System.Int32) EntityUtil.ChangeType(values["PriorityTypeId"], typeof(System.Int32)) : (int)0;
		}
		
		/// <summary>
		/// Converts the value of this instance to a IDictionary object consting of name-value pairs.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("PriorityTypeId", this.PriorityTypeId);
			return values;
		}
		
		/// <summary>
		/// Converts the value of this instance to a String.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			return string.Format("PriorityTypeId: {0}{1}", this.PriorityTypeId, System.Environment.NewLine);
		}

		#endregion
		
	}
#endregion PriorityTypeKey

}
