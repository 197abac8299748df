namespace EvlaVio.Entities
{
	#region using directives

	using System;
	using System.Data;
	using System.Text; 
	using System.Collections;
	using System.ComponentModel;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Globalization; 
	using EvlaVio.Entities;
	using EvlaVio.Entities.Validation;
	
	#endregion

	/// <summary>
	/// Represents a single row of data in the 'dbo.ExpenseRecurrenceType' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]	
	public abstract class ExpenseRecurrenceTypeBase : EntityBase, IEntityId<ExpenseRecurrenceTypeKey>, System.ComponentModel.IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IExpenseRecurrenceType
	{	
		#region Variable Declarations
		
		#region EntityData class
		/// <summary>
		/// Entity data structure used to store the actual column values for the entity,
		/// so we can copy and store this structure independant of the entity.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class EntityData : System.ICloneable, ICloneableEx
		{
			#region Public variables
			
			
			/// <summary>
			/// Field order and set match the Clone methods below; a new column must be added to
			/// both or copies will lose it.
			/// </summary>
			public int ExpenseRecurrenceTypeId ;
		/// <summary>
		/// Starts as an empty string rather than null so a new entity passes the Name NotNull rule
		/// until set.
		/// </summary>
		public string Name = string.Empty;
		public string Description ;
		#endregion
			
			#region Private variables

			/// <summary>
			/// A fresh row starts as Added; loaders must set the state explicitly for existing
			/// rows.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		    #endregion
			
			/// <summary>
			/// Clones this instance
			/// </summary>
			/// <returns>A new <see cref="ExpenseRecurrenceTypeBase.EntityData"/>  instance</returns>
			public object Clone()
			{
				EntityData copy = new EntityData();

 				copy.ExpenseRecurrenceTypeId = this.ExpenseRecurrenceTypeId;
		copy.Name = this.Name;
		copy.Description = this.Description;
		copy.EntityState = this.EntityState;

				return copy;
			}
			
			/// <summary>
			/// Creates a new instance of <see cref="ExpenseRecurrenceTypeBase.EntityData"/> class and copies the entity values.
			/// </summary>
			/// <param name="existingCopies">A dictionary of existing copies.</param>		
			/// <returns>A new <see cref="ExpenseRecurrenceTypeBase.EntityData"/>  instance</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The dictionary is not used further, since EntityData holds no references that
				// need shared copies.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				EntityData copy = new EntityData();

 				copy.ExpenseRecurrenceTypeId = this.ExpenseRecurrenceTypeId;
		copy.Name = this.Name;
		copy.Description = this.Description;
		copy.EntityState = this.EntityState;

				return copy;
			}
			
			/// <summary>
			/// Current <see cref="EntityState"/> for the entity.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion // end nested class EntityData

		#region Member vars
		/// <summary>
		/// Current values; swapped wholesale by CancelEdit and CancelChanges, so never cache this
		/// reference.
		/// </summary>
		private EntityData entityData = new EntityData();
		/// <summary>
		/// Snapshot taken by AcceptChanges; null until then, when IsPropertyChanged and
		/// HasDataChanged report no change.
		/// </summary>
		private EntityData _originalData;
		private EntityData backupData = null;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<ExpenseRecurrenceType> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, change notices to the parent
		/// collection are held back.
		/// </summary>
		private bool inTxn = false; 
		
		[NonSerialized]
    	private ExpenseRecurrenceTypeEventHandler onColumnChanging;
		
		[NonSerialized]
    	private ExpenseRecurrenceTypeEventHandler onColumnChanged;
    	#endregion
		
		#endregion Variable Declarations
				
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceTypeBase"/> class.
		/// </summary>
		public ExpenseRecurrenceTypeBase()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpenseRecurrenceTypeBase"/> class.
		/// </summary>
		public ExpenseRecurrenceTypeBase(string _name, string _description)
		{
			// Goes through the property setters, so ColumnChanging/ColumnChanged and
			// PropertyChanged fire during construction.
			this.Name = _name;
			this.Description = _description;
		}
		#endregion Constructors
		
		#region Events
		/// <summary>
		/// Occurs before a value is being changed for a given Column.
		/// </summary>
		[field:NonSerialized]
		public event ExpenseRecurrenceTypeEventHandler ColumnChanging
		{
			add { onColumnChanging += value; }
			remove {onColumnChanging -= value;}
		} 
		 
		/// <summary>
		/// Occurs after a value has been changed for a given Column.
		/// </summary>
		[field:NonSerialized]
		public event ExpenseRecurrenceTypeEventHandler ColumnChanged
		{
			add { onColumnChanged += value; }
			remove {onColumnChanged -= value;}
		}
		#endregion
		
		

		#region Factory Methods
		
		/// <summary> 
		/// Returns an instance of the <see cref="ExpenseRecurrenceType"/> class.
		/// </summary>
		/// <returns>A new <see cref="ExpenseRecurrenceType"/> instance.</returns>
		public static ExpenseRecurrenceType CreateExpenseRecurrenceType(string _name, string _description)
		{
			ExpenseRecurrenceType newInstance = new ExpenseRecurrenceType();
			newInstance.Name = _name;
			newInstance.Description = _description;

			return newInstance;
		}
		
		#endregion Factory Methods

		#region Properties
		/// <summary>
		/// Gets or sets the ExpenseRecurrenceTypeId property.
		/// </summary>
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[ReadOnly(false)]		
		public virtual System.Int32 ExpenseRecurrenceTypeId
		{
			get { return entityData.ExpenseRecurrenceTypeId; }
			
			set
			{
				if (entityData.ExpenseRecurrenceTypeId != value)
				{
					// The changing event carries the old value; the changed event below carries
					// the new one.
					OnColumnChanging(ExpenseRecurrenceTypeColumn.ExpenseRecurrenceTypeId, entityData.ExpenseRecurrenceTypeId);
					entityData.ExpenseRecurrenceTypeId = value;
					// Keeps the cached key object in step; reading EntityId here creates it on
					// first use.
					this.EntityId.ExpenseRecurrenceTypeId = value;
					
					// Only Unchanged moves to Changed, so an Added row stays Added after edits.
					if (this.EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(ExpenseRecurrenceTypeColumn.ExpenseRecurrenceTypeId, entityData.ExpenseRecurrenceTypeId);
					OnPropertyChanged("ExpenseRecurrenceTypeId");
				}
			}
		}
		/// <summary>
		/// Gets or sets the Name property.
		/// </summary>
		[DataObjectField(false, false, false, 255)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Name
		{
			get { return entityData.Name; }
			
			set
			{
				// Ordinal string inequality; setting the same text again raises no events and
				// leaves the state alone.
				if (entityData.Name != value)
				{
					OnColumnChanging(ExpenseRecurrenceTypeColumn.Name, entityData.Name);
					entityData.Name = value;
					
					if (this.EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(ExpenseRecurrenceTypeColumn.Name, entityData.Name);
					OnPropertyChanged("Name");
				}
			}
		}
		/// <summary>
		/// Gets or sets the Description property.
		/// </summary>
		[DataObjectField(false, false, true, 1000)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[XmlElement(IsNullable=true)]
		public virtual System.String Description
		{
			get { return entityData.Description; }
			
			set
			{
				if (entityData.Description != value)
				{
					OnColumnChanging(ExpenseRecurrenceTypeColumn.Description, entityData.Description);
					entityData.Description = value;
					
					if (this.EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
					
					OnColumnChanged(ExpenseRecurrenceTypeColumn.Description, entityData.Description);
					OnPropertyChanged("Description");
				}
			}
		}
		#endregion
		
		
		#region Source Foreign Key Property
		#endregion
		
		#region Behavior Methods
		
		/// <summary>
		/// Validate the data.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Name must be non-null and at most 255 characters; Description may be null but at
			// most 1000, matching the DataObjectField sizes.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Name", "Name"));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
		}

		#endregion
		
	#region String Properties
	
	/// <summary>
	/// Gets or sets the TableName property.
	/// </summary>
	[XmlIgnore]
	[Browsable(false)]
	public override string TableName
	{
		get{ return "ExpenseRecurrenceType";}
	}
		
	/// <summary>
	/// Gets or sets the TableColumn property.
	/// </summary>
	[XmlIgnore]
	[Browsable(false)]
	public override string[] TableColumns
	{
		// The id column is spelled "ExpenseRecurrenceTypeID" here, unlike the property name, so
		// lookups against this list must not assume the property's casing.
		get { return new string[] { "ExpenseRecurrenceTypeID",
				"Name",
				"Description"}; }
	}
	#endregion

		#region Nested Classes

		/// <summary>
		/// Delegate for CancelAddNew event handlers.
		/// </summary>
		public delegate void CancelAddNewEventHandler(Object sender, EventArgs e);
    	
    	/// <summary>
		/// Occurs when adding a new row to a DataView is cancelled.
		/// </summary>
    	[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion

		#region Table-Level Change Events - OnCancelAddNew
        /// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( null != handler )
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion
		#region IEditableObject Members
       
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from
			// before the first call.
			if(!inTxn)
			{
				backupData = this.entityData.Clone() as EntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row newly added through binding is removed from its collection when its edit
				// is cancelled.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove(this as ExpenseRecurrenceType);
				}
				
			}
			
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					// A row added through binding that was actually edited becomes Added; an
					// existing one becomes Changed only if it was Unchanged.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
					
				// Cleared even when nothing changed, so a later CancelEdit will no longer remove
				// the row.
				this.bindingIsNew = false;
				inTxn = false;
				
			}// end if
			
			
		}
		#endregion
		
		#region IBindingList Members
		
		/// <summary>
		/// Gets or sets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
        {
            get { return this.parentCollection; }
            // Anything that is not a TList of this type is stored as null.
            set { this.parentCollection = value as TList<ExpenseRecurrenceType>; }
        }
        
        /// <summary>
        /// Raised when any fields in the ExpenseRecurrenceTypeBase has changed
        /// </summary>
        /// <remarks>
        /// This enables better coordination at the TList level
        /// </remarks>
        private void OnTListItemChanged()
        {
            if(!SuppressEntityEvents)
            {
                // Suppressed during an edit so the collection sees one change at EndEdit time
                // rather than one per field.
                if(!inTxn && this.parentCollection != null)
				{
				   this.parentCollection.EntityChanged(this as ExpenseRecurrenceType);
				}
            }
        }

		
		#endregion
		
		#region ICloneable
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existingCopies.</param>
		/// <returns>A new <see cref="ExpenseRecurrenceType"/> instance.</returns>
		protected virtual ExpenseRecurrenceType Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			ExpenseRecurrenceType copy = new ExpenseRecurrenceType();
			// Registered before copying fields so a reference cycle back to this entity reuses the
			// copy; adding the same entity twice throws.
			existingCopies.Add(this, copy);
					// Events are off while copying so the copy's setters neither notify nor change
					// tracking.
					copy.SuppressEntityEvents = true; 
			copy.ExpenseRecurrenceTypeId = this.ExpenseRecurrenceTypeId;
			copy.Name = this.Name;
			copy.Description = this.Description;
			// Set last because the setters above can move the state; this restores the source's
			// state exactly.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		
				
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A new <see cref="ExpenseRecurrenceType"/> instance.</returns>
		public virtual ExpenseRecurrenceType Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone is a type-safe implementation of the ICloneable interface.
		/// </summary>
		/// <returns>Returns a new <see cref="ExpenseRecurrenceType"/> instance</returns> 
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existingCopies</param>
		/// <returns>A new <see cref="ExpenseRecurrenceType"/> instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Create clone of supplied reference.
		/// </summary>
		/// <returns>Cloned object</returns>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;
			if ( x is ICloneable )
				return ( x as ICloneable ).Clone();
			// Used for child values; nulls pass through, anything not cloneable throws
			// NotSupportedException.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Create clone of supplied reference.
		/// </summary>
		/// <returns>Cloned object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if ( x == null )
				return null;
			// ICloneableEx is tried first so shared references stay shared through existingCopies.
			if ( x is ICloneableEx )
				return ( x as ICloneableEx ).Clone(existingCopies);
			if ( x is ICloneable )
				return ( x as ICloneable ).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Perform a deep copy of the object.
		/// </summary>
		/// <returns>Copy of <see cref="ExpenseRecurrenceType"/></returns>
		public virtual ExpenseRecurrenceType DeepCopy()
		{
			return EntityHelper.Clone<ExpenseRecurrenceType>(this as ExpenseRecurrenceType);
		}
		
		#endregion
		
		#region Misc
		
		/// <summary>
		/// Cancels any changes made.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// Kept as it is when AcceptChanges was never called.
			if (this._originalData != null)
				this.entityData = _originalData.Clone() as EntityData;
		}
		
		/// <summary>
		/// Updates status.
		/// </summary>
		public override void AcceptChanges()
		{
			// Call base class
			base.AcceptChanges();

			this._originalData = null;
			// Stores a separate copy so later edits to entityData do not alter the snapshot.
			this._originalData = entityData.Clone() as EntityData;
		}
		
		/// <summary>
		/// Check if a property on the underlying Entity is changed
		/// </summary>
		/// <param name="column"></param>
		/// <returns>Property changed or not</returns>
		public bool IsPropertyChanged(ExpenseRecurrenceTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			bool propChanged = false;
			switch(column)
			{
				case ExpenseRecurrenceTypeColumn.ExpenseRecurrenceTypeId:
					propChanged = (this.entityData.ExpenseRecurrenceTypeId != this._originalData.ExpenseRecurrenceTypeId);
					break;
				case ExpenseRecurrenceTypeColumn.Name:
					propChanged = (this.entityData.Name != this._originalData.Name);
					break;
				case ExpenseRecurrenceTypeColumn.Description:
					propChanged = (this.entityData.Description != this._originalData.Description);
					break;
				default:	
					propChanged = false;
					break;
			}
			return propChanged;
		}
		
		/// <summary>
		/// Check if any data has changed on the underlying Entity
		/// </summary>
		/// <returns>Boolean indicating wheter is dirty or not</returns>
		public bool HasDataChanged() 
		{
			if (this._originalData == null)
				return false;
			bool hasDataChanged = false;
			
			hasDataChanged |= (this.entityData.ExpenseRecurrenceTypeId != this._originalData.ExpenseRecurrenceTypeId);
			hasDataChanged |= (this.entityData.Name != this._originalData.Name);
			hasDataChanged |= (this.entityData.Description != this._originalData.Description);
			return hasDataChanged;
		}
		
		/// <summary>
		/// Returns the parent entity object with the original values before any changes were made
		/// or this object if the entity is marked as New.
		/// </summary>
		public ExpenseRecurrenceType GetOriginalEntity()
		{
			if( this._originalData != null ) {
				// The rebuilt entity carries only Name and Description; its id is 0 and its state
				// is Added.
				return CreateExpenseRecurrenceType(this._originalData.Name, this._originalData.Description);
				}
			return (this.Clone() as ExpenseRecurrenceType);
		}
		
		#endregion
		
		#region Equality Operator
		/// <summary>
		/// Determines whether the specified object is considered equal to this <see cref="ExpenseRecurrenceTypeBase"/> instance.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>true if Object1 is equal to this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{	
			// DBNull is excluded explicitly so data-bound null cells never compare equal to an
			// entity.
			return (Object1 != null) && (Object1 != DBNull.Value) && (Object1 is ExpenseRecurrenceTypeBase) && ValueEquals(this, (ExpenseRecurrenceTypeBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// Built from mutable fields, so editing an entity held in a hashed set or dictionary
			// key makes it unfindable. A null Name hashes as an empty one.
			return 
			this.ExpenseRecurrenceTypeId.GetHashCode() ^ (this.Name == null ? string.Empty : this.Name).GetHashCode() ^ (this.Description == null ? string.Empty.GetHashCode() : this.Description.GetHashCode());
		}

        /// <summary>
        /// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
        /// </summary>
        /// <param name="toObject">The <see cref="ExpenseRecurrenceTypeBase"/> to compare with the current <see cref="Object"/>.</param>
        /// <returns>true if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.</returns>
		public virtual bool Equals(ExpenseRecurrenceTypeBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
				
		/// <summary>
		/// Determines whether the specified ExpenseRecurrenceTypeBase instances are considered equal by comparing the values of the
		/// objects and not by comparing their references.
		/// </summary>
		/// <param name="Object1">The first <see cref="ExpenseRecurrenceTypeBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="ExpenseRecurrenceTypeBase"/> to compare.</param>
		/// <returns>true if the objects are considered equal; otherwise, false. If both objects are null (Nothing in Visual Basic), the method returns true.</returns>
		public static bool ValueEquals(ExpenseRecurrenceTypeBase Object1, ExpenseRecurrenceTypeBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null)
				return true; 
			if ( (Object1 == null && Object2 != null) || (Object1 != null && Object2 == null) ) 
				return false;
				
			bool equal = true;
			
			if (equal)
			{
				if (Object1.ExpenseRecurrenceTypeId != Object2.ExpenseRecurrenceTypeId)
				{
					equal = false; 
				}
			} 
			if (equal)
			{
				if (Object1.Name != Object2.Name)
				{
					equal = false; 
				}
			} 
			if (equal)
			{
				// Null and empty Description are distinct: null equals only null.
				if (Object1.Description != null && Object2.Description != null)
				{
					if (Object1.Description != Object2.Description)
					{
						equal = false; 
					}
				}
				else if ((Object1.Description == null && Object2.Description != null) || (Object1.Description != null && Object2.Description == null))
				{
					equal = false; 
				}
			} 
			
			return equal;
		}
		#endregion	
		
		#region IComparable Members
	
		/// <summary>
		/// Comparison is not supported.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Always throws; sort with the column comparer instead.
			throw new NotSupportedException();
		}

		#endregion
		#region IComponent Members

		private System.ComponentModel.ISite _site;

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region IDisposable Members
		
		///<summary>
		///Notifies the object that it should perform application-defined tasks associated with freeing or resetting unmanaged resources (- or resources that are thread-specific).
		///</summary>
		public virtual void Dispose()
		{
			// Detaches from the collection before handlers run so they cannot act on it through
			// this entity.
			this.parentCollection = null;
			
			Dispose(true);
			// Prevents an object finalization queue (optional)
			 GC.SuppressFinalize(this);
			
		}	
		
		
		[NonSerialized]
		private System.EventHandler onDisposed;

        /// <summary>
		/// Allow clients to attach a Disposed event.
		/// </summary>
		[field:NonSerialized]
        public event System.EventHandler Disposed
        {
            add { onDisposed += value; }
            remove { onDisposed -= value; }
        }
		
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release managed resources.
				
				EventHandler handler = onDisposed;
				if( null != handler ) 
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region EntityId Method

		private ExpenseRecurrenceTypeKey _entityId;

        /// <summary>
        /// Gets or sets the EntityId property.
        /// </summary>
        [XmlIgnore]        
        public virtual ExpenseRecurrenceTypeKey EntityId
        {
            get
            {
                // Created lazily from the current id, and later id changes are pushed into it by
                // the setter.
                if (_entityId == null)
                    _entityId = new ExpenseRecurrenceTypeKey(this);
                    
                return this._entityId; 
            }
            
            set
            {
                // Binding the key back to this entity makes key id changes write into this entity.
                if (value != null)
                    value.Entity = this;
                    
                _entityId = value;
            }
        }
		#endregion
		
		#region Private Members
		
		/// <summary>
		/// Represents the current state of this instance holding the underlying data.
		/// </summary>
		[Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
				
		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once as "ExpenseRecurrenceType|<id>", e.g. "ExpenseRecurrenceType|7"; a
				// later id change does not refresh it.
				if( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("ExpenseRecurrenceType").Append("|").Append( this.ExpenseRecurrenceTypeId.ToString()).ToString();
				return this.entityTrackingKey;  
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to be rebuilt.
				if( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region Object Overrides
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			StringBuilder strData = new StringBuilder();
			strData.Append(this.GetType().ToString()).Append(Environment.NewLine);

			strData.Append("- ExpenseRecurrenceTypeId: ").Append(this.ExpenseRecurrenceTypeId.ToString(CultureInfo.InvariantCulture)).Append(Environment.NewLine);
			strData.Append("- Name: ").Append(this.Name).Append(Environment.NewLine);
			strData.Append("- Description: ").Append(this.Description == null ? string.Empty : this.Description).Append(Environment.NewLine);
			return strData.ToString();
		}
		#endregion
		
		#region Events handling
		
		///<summary>
		/// Raises the ColumnChanging event.
		/// This method is called whenever a property is about to be updated.       
		///</summary> 
		public virtual void OnColumnChanging(ExpenseRecurrenceTypeColumn column)
		{
		    OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Raises the ColumnChanged event.
		/// This method is called whenever a property has been updated.       
		///</summary> 
		public virtual void OnColumnChanged(ExpenseRecurrenceTypeColumn column)
		{
		    OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Raises the ColumnChanging event.
		/// This method is called whenever a property is about to be updated.
		/// </summary>
		public virtual void OnColumnChanging(ExpenseRecurrenceTypeColumn column, object value)
		{
            // Editing a tracked, already-persisted entity drops it from the tracker unless changed
            // entities are tracked, so stale cached copies are not handed out.
            if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
            {
                EntityManager.StopTracking(entityTrackingKey);
            }
            
            if(!SuppressEntityEvents)
			{
            	ExpenseRecurrenceTypeEventHandler handler = onColumnChanging;
				if (handler != null)
					handler(this, new ExpenseRecurrenceTypeEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// This method is called whenever a property has been updated.       
		/// </summary>
		public virtual void OnColumnChanged(ExpenseRecurrenceTypeColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{			
			    ExpenseRecurrenceTypeEventHandler handler = onColumnChanged;
				if (handler != null)
					handler(this, new ExpenseRecurrenceTypeEventArgs(column , value));
					
				// Collection notification rides on the changed event, so SuppressEntityEvents also
				// silences the collection.
				OnTListItemChanged();
			}
			
		}
		#endregion
	} // end class
} // end namespace
