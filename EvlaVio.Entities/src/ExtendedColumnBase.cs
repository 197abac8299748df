using System;
using System.Data;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlTypes; 
using System.Text;
using System.ComponentModel;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	/// ExtendedColumn business entity type
	/// </summary>
	[System.Serializable]
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public abstract partial class ExtendedColumnBase : EntityBase, 
		EvlaVio.Entities.IEntityId<EvlaVio.Entities.ExtendedColumnKey>, IComponent, IEditableObject, INotifyPropertyChanged,
		ICloneable, IDisposable, ICloneableEx, IEntity, IExtendedColumn
	{		
		#region Variable Declarations
		#region Collections
			/// <summary>
			/// The current values. _originalData is the snapshot taken by AcceptChanges, and
			/// backupData is the snapshot for an IEditableObject edit that is in progress.
			/// </summary>
			private ExtendedColumnBase.ExtendedColumnEntityData entityData;
			private ExtendedColumnBase.ExtendedColumnEntityData _originalData;
			private ExtendedColumnBase.ExtendedColumnEntityData backupData;
			private string entityTrackingKey;
			
			/// <summary>	
			/// Hold reference for possible parent collection(TList of TType).
			/// </summary>				
			[System.NonSerialized]
			private TList<ExtendedColumn> parentCollection;
        #endregion Collections		
		
			/// <summary>
			/// This is true between BeginEdit and EndEdit or CancelEdit. While it is set, OnChanged
			/// does not notify the parent collection.
			/// </summary>
			private bool inTxn;
			
			/// <summary>
			/// Event invoked right before changing the associated column is changed.
			/// </summary>
			[field: NonSerialized]
			public event EvlaVio.Entities.ExtendedColumnEventHandler ColumnChanging;
			
			/// <summary>
			/// Event invoked right after the associated column has been changed.
			/// </summary>
			[field: NonSerialized]
			public event EvlaVio.Entities.ExtendedColumnEventHandler ColumnChanged;
			
			#region INotifyPropertyChanged Members
			private System.ComponentModel.ISite _site;
			
			#endregion

        /// <summary>
        /// This is created lazily by EntityId, and it is kept in step with ExtendedColumnId through
        /// the ExtendedColumnId setter.
        /// </summary>
        private ExtendedColumnKey _entityId;
		/// <summary>
		/// While this is set, property setters do not move EntityState to Changed, so values
		/// restored by deserialization do not mark the entity as edited.
		/// </summary>
		private bool _deserializing;
		#endregion Variable Declarations

		#region Factory Methods
		/// <summary>
		/// Initializes a new instance of the ExtendedColumnBase class.
		/// </summary>
		public ExtendedColumnBase() : base()
		{
			entityData = new ExtendedColumnBase.ExtendedColumnEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the ExtendedColumnBase class.
		/// </summary>
		/// <param name="_projectId"></param>
		/// <param name="_name"></param>
		/// <param name="_type"></param>
		public ExtendedColumnBase(int _projectId, System.String _name, System.String _type) : base()
		{
			entityData = new ExtendedColumnBase.ExtendedColumnEntityData();
			backupData = null;

			// These assignments go through the setters, so each one raises the changing and
			// changed events and the property notification.
			this.ProjectId = _projectId;
			this.Name = _name;
			this.Type = _type;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ExtendedColumn"/> class.
		/// </summary>		
		public static ExtendedColumn CreateExtendedColumn(int _projectId, System.String _name, System.String _type)
		{
			ExtendedColumn newExtendedColumn = new ExtendedColumn();			
			newExtendedColumn.ProjectId = _projectId;
			newExtendedColumn.Name = _name;
			newExtendedColumn.Type = _type;
			
			return newExtendedColumn;
		}
		#endregion Factory Methods
		
		#region Properties	
			#region ExtendedColumnId
		/// <summary>
		/// 
		/// </summary>
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(true, true, false)]
		[System.ComponentModel.ReadOnly(false)]
		public virtual System.Int32 ExtendedColumnId
		{
			get { return entityData.ExtendedColumnId; }
			
			set
			{
				// Assigning the same value is a no-op, so no events fire and EntityState does not
				// change.
				if (entityData.ExtendedColumnId == value)
				{
					return;
				}

				// The changing event is passed the old value, because the field has not yet been
				// assigned.
				OnColumnChanging(ExtendedColumnColumn.ExtendedColumnId, entityData.ExtendedColumnId);
				entityData.ExtendedColumnId = value;
					// This keeps the key object in sync. The key's own setter writes back to this
					// property, and it stops there because the value is now equal.
					EntityId.ExtendedColumnId = value;
				if (!_deserializing)
				{
					// Only Unchanged becomes Changed. Added and Deleted states are left as they
					// are.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EvlaVio.Entities.EntityState.Changed;
					}
				}
				// The changed event is passed the new value, and it is raised before
				// OnPropertyChanged.
				OnColumnChanged(ExtendedColumnColumn.ExtendedColumnId, entityData.ExtendedColumnId);
				OnPropertyChanged("ExtendedColumnId");
			}
		}
			#endregion ExtendedColumnId
			#region ProjectId
		/// <summary>
		/// 
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		[System.ComponentModel.Description("")]
		public virtual System.Int32 ProjectId
		{
			get { return entityData.ProjectId; }
			
			set
			{
				if (entityData.ProjectId == value)
				{
					return;
				}

				OnColumnChanging(ExtendedColumnColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value;
				if (!_deserializing)
				{
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EvlaVio.Entities.EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
			#endregion ProjectId
			#region Name
		/// <summary>
		/// 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false, 255)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Name
		{
			get { return entityData.Name; }
			
			set
			{
				if (entityData.Name == value)
				{
					return;
				}

				OnColumnChanging(ExtendedColumnColumn.Name, entityData.Name);
				entityData.Name = value;
				if (!_deserializing)
				{
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EvlaVio.Entities.EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}
			#endregion Name
			#region Type
		/// <summary>
		/// 
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.DataObjectField(false, false, false, 255)]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String Type
		{
			get { return entityData.Type; }
			
			set
			{
				if (entityData.Type == value)
				{
					return;
				}

				OnColumnChanging(ExtendedColumnColumn.Type, entityData.Type);
				entityData.Type = value;
				if (!_deserializing)
				{
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EvlaVio.Entities.EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnColumn.Type, entityData.Type);
				OnPropertyChanged("Type");
			}
		}
			#endregion Type

		#endregion Properties
		
		#region Rules
		/// <summary>
		/// Add rules to the ValidationRules collection.
		/// </summary>		
		protected override void AddValidationRules()
		{
			// Name and Type are both required and limited to 255 characters. This matches the
			// length given in their DataObjectField attributes.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), 
				new ValidationRuleArgs("Name", "Name"));
 
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength),  
				new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), 
				new ValidationRuleArgs("Type", "Type"));
 
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength),  
				new CommonRules.MaxLengthRuleArgs("Type", "Type", 255));
			

		}

		#endregion Rules

		#region TableName
		/// <summary>
		/// Gets the name of the table that contains this entity's data.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			get { return "ExtendedColumn"; }
		}
		#endregion TableName
		
		#region Column Names
		/// <summary>
		/// Gets the names of the columns in this entity's data table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			// The column names must match the ExtendedColumnColumn members and the property names.
			get { return new string[] {"ExtendedColumnId", "ProjectId", "Name", "Type"}; }
		}
		#endregion Column Names

		#region ICloneable Members		
			#region Copy
			/// <summary>
			/// Returns a deep copy of the IExtendedColumn with all properties identical to the current object.
			/// </summary>
			/// <remarks>ICloneable.Clone()</remarks>				
			protected virtual ExtendedColumn Copy(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}

				#region ExtendedColumn
				
				ExtendedColumn copy = new ExtendedColumn();
				
				// The source is registered before related objects are copied. That way, a cycle
				// back to this entity resolves to the same copy instead of recursing.
				existingCopies.Add(this, copy);
				{
					// Events are suppressed so that the copy's setters raise nothing and do not
					// notify any collection while it is being filled.
					copy.SuppressEntityEvents = true;
					copy.ExtendedColumnId = this.ExtendedColumnId;
					copy.ProjectId = this.ProjectId;
					copy.Name = this.Name;
					copy.Type = this.Type;
					
					// A project that was already copied in this pass is reused, so shared
					// references stay shared in the copied graph.
					if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
					{
						copy.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
					}
					else
					{
						copy.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
					}
					
					copy.ExtendedColumnValueCollection = (TList<ExtendedColumnValue>)MakeCopyOf(this.ExtendedColumnValueCollection, existingCopies);
					// The state is copied last, because the setters above could have changed the
					// copy's EntityState.
					copy.EntityState = this.EntityState;
					copy.SuppressEntityEvents = false;
				}
				#endregion ExtendedColumn
				
			
				return copy;
			}
			#endregion Copy
			
			#region ICloneable
			/// <summary>
			/// Returns a deep copy of the ExtendedColumn with all properties identical to the current object.	
			/// </summary>
			/// <remarks>ICloneable.Clone()</remarks>				
			public virtual ExtendedColumn Copy()
			{
				return Copy(null);
			}
			#endregion ICloneable

			#region ICloneable Members
			/// <summary>
			/// Returns a deep copy of the ExtendedColumn with all properties identical to the current object.	
			/// </summary>
			/// <remarks>ICloneable.Clone()</remarks>				
			public object Clone()
			{
				return Copy(null);
			}
			#endregion

            #region IClonableEx Members
			/// <summary>
			/// Returns a deep copy of the ExtendedColumn with all properties identical to the current object.	
			/// </summary>
			/// <remarks>ICloneable.Clone()</remarks>				
			public object Clone(IDictionary existingCopies)
			{
				return Copy(existingCopies);
			}
            #endregion

            #region MakeCopyOf Method

			/// <summary>
			/// Makes a copy of the supplied  object.
			/// Reverts to its interface members if the object is not the concrete Clone type.
			/// </summary>
			/// <param name="x">Object to clone</param>		
			public static object MakeCopyOf(object x)
			{
				if (x == null)
				{
					return null;
				}

				if (x is ICloneable)
				{
					return ((ICloneable) x).Clone();
				}

				throw (new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
			}

			/// <summary>
			/// Makes a copy of the supplied object.
			/// </summary>
			/// <param name="x">Object to clone</param>
			/// <param name="existingCopies">Keeps track of existing copies</param>
			public static object MakeCopyOf(object x, IDictionary existingCopies)
			{
				if (x == null)
				{
					return null;
				}
				
				// ICloneableEx is preferred because it passes existingCopies along, which keeps
				// identity and cycles intact. A plain ICloneable copy loses them.
				if (x is ICloneableEx)
				{
					return ((ICloneableEx) x).Clone(existingCopies);
				}

				if (x is ICloneable)
				{
					return ((ICloneable) x).Clone();
				}

				throw (new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
			}

			#endregion
		#endregion ICloneable Members
			
		#region Entity Deep Copy
		/// <summary>
		/// Returns a deep copy of this entity.
		/// </summary>
		/// <returns>A copy of the ExtendedColumn.</returns>
		public virtual ExtendedColumn DeepCopy()
		{
			return EntityHelper.Clone<ExtendedColumn>(this as ExtendedColumn);
		}
		#endregion Entity Deep Copy

		#region CancelChanges
			/// <summary>
			/// Returns the ExtendedColumn Object to an unchanged state.
			/// </summary>
			public override void CancelChanges()
			{
				(this as IEditableObject).CancelEdit();
				// If AcceptChanges has never run, _originalData is null and entityData is kept.
				
				//Reload data into the inner datastore
				if (_originalData != null)
				{
					// This restores a clone of the snapshot, so later edits do not alter the
					// snapshot itself.
					entityData = _originalData.Clone() as ExtendedColumnBase.ExtendedColumnEntityData;
				}
			}
		#endregion CancelChanges

		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// Both DataRowState.Added and DataRowState.Modified will result in a DataRowState.Unchanged state after applying AcceptChanges.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;

			// Create copy of inner datastore
			_originalData = entityData.Clone() as ExtendedColumnBase.ExtendedColumnEntityData;
		}
		#endregion

		#region Changed Event Handling		
/// <summary>
		/// Determines whether the property with the specified column has changed.
		/// </summary>
		public bool IsPropertyChanged(ExtendedColumnColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case ExtendedColumnColumn.ExtendedColumnId:
					// Without a first AcceptChanges, _originalData is null and nothing has changed.
					return entityData.ExtendedColumnId != _originalData.ExtendedColumnId;
				case ExtendedColumnColumn.ProjectId:
					return entityData.ProjectId != _originalData.ProjectId;
				case ExtendedColumnColumn.Name:
					return entityData.Name != _originalData.Name;
				case ExtendedColumnColumn.Type:
					return entityData.Type != _originalData.Type;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if this instance has had data changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			
			retVal = retVal || entityData.ExtendedColumnId != _originalData.ExtendedColumnId;
			retVal = retVal || entityData.ProjectId != _originalData.ProjectId;
			retVal = retVal || entityData.Name != _originalData.Name;
			retVal = retVal || entityData.Type != _originalData.Type;
			
			return retVal;
		}
		
		/// <summary>
		/// Reloads the original entity.
		/// </summary>		
		public ExtendedColumn GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// The rebuilt entity has only ProjectId, Name and Type. Its ExtendedColumnId is
				// left at the default of 0.
				return ExtendedColumn.CreateExtendedColumn(_originalData.ProjectId, _originalData.Name, _originalData.Type);
			}

			return (ExtendedColumn)this.Clone();
		}
		#endregion Changed Event Handling

		#region Equals
		/// <summary>
		/// Determines whether the specified object is equal to the current instance.
		/// </summary>
		/// <param name="Object1">Object to compare</param>
		/// <returns><c>true</c> if the object is an ExtendedColumnBase with equal values; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull never equals an entity, which lets comparisons against database values fail
			// cleanly.
			if (Object1 == null || Object1 == DBNull.Value)
				return false;

			if (Object1 is ExtendedColumnBase)
				return ValueEquals(this, (ExtendedColumnBase)Object1);

			return false;
		}
		
		/// <summary>
		/// Returns a hashcode for the instance
		/// </summary>
		/// <returns>A 32-bit signed integer</returns>
		public override int GetHashCode()
		{
			// The hash comes from the mutable fields, so it changes when they change. Editing an
			// entity that sits in a hash-based collection loses it there. A null Name or Type
			// hashes as an empty one.
			int hashcode = ExtendedColumnId.GetHashCode();
			
			hashcode = hashcode ^ ProjectId.GetHashCode();
			hashcode = hashcode ^ (Name == null ? string.Empty : Name).GetHashCode();
			hashcode = hashcode ^ (Type == null ? string.Empty : Type).GetHashCode();
			
			return hashcode;
		}

		/// <summary>
		/// Determines whether the specified ExtendedColumnBase is equal to the current instance.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns><c>true</c> if the values are equal; otherwise, <c>false</c>.</returns>

		public virtual bool Equals(ExtendedColumnBase toObject)
		{
			if (toObject == null) return false;
		
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified ExtendedColumnBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">Object to compare</param>
		/// <param name="Object2">Object to compare</param>		
		/// <returns>
		/// 	<c>true</c> if both ExtendedColumnBase instances are considered equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ExtendedColumnBase Object1, ExtendedColumnBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null && Object2 != null) || 
				(Object1 != null && Object2 == null)) return false;

			bool equal = true; 
			
			if (Object1.ExtendedColumnId != Object2.ExtendedColumnId) equal = false;
			if (Object1.ProjectId != Object2.ProjectId) equal = false;
			if (Object1.Name != Object2.Name) equal = false;
			if (Object1.Type != Object2.Type) equal = false;
			
			return equal;
		}
		#endregion Equals

		#region IComponent Members
		

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[System.Xml.Serialization.SoapIgnore]
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IComponent.Dispose"></see> method.		
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the ExtendedColumn.
		/// </summary>
		/// <remarks>Calls Dispose(true)</remarks>
		public virtual void Dispose()
		{
			parentCollection = null;

			Dispose(true);

			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the ExtendedColumn and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; 
		/// false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

        #region EntityId
        /// <summary>
        /// <para>Gets or sets the entity key for this ExtendedColumn</para>
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual EvlaVio.Entities.ExtendedColumnKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    // A key made on first access copies the current ExtendedColumnId and holds a
                    // reference back to this entity.
                    _entityId = new ExtendedColumnKey(this);
                }

                return _entityId;
            }

            set
            {
                if (value != null)
                {
                    // An assigned key is bound to this entity, so its later ExtendedColumnId
                    // writes reach this entity.
                    value.Entity = this;
                }

                _entityId = value;
            }
        }

        #endregion
        
        #region EntityTrackingKey
		/// <summary>
		/// Gets or sets the entity tracking key (primary key value).
		/// This key is used for tracking individual entities in the EntityManager.
		///	This key is different from the EntityId keys of the entity, this key is always a System.String.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override System.String EntityTrackingKey
		{
			get
			{
			    // The key is built only once, in the form "ExtendedColumn|42". Changing
			    // ExtendedColumnId later does not rebuild it.
			    if (entityTrackingKey == null)
			        entityTrackingKey = new System.Text.StringBuilder("ExtendedColumn")
			            .Append("|").Append(ExtendedColumnId.ToString()).ToString();
			    return entityTrackingKey;
			}
			
			set
			{
				// A null value is ignored, which leaves the previous or lazily built key in place.
				if (value != null)
				{	
				    entityTrackingKey = value;
				}
			}
		}
		#endregion

		#region ToString
		/// <summary>
		/// Returns a <see cref="String"/> that represents the ExtendedColumn object.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the ExtendedColumn object.</returns>
		///		
		public override System.String ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{5}{4}- ExtendedColumnId: {0}{4}- ProjectId: {1}{4}- Name: {2}{4}- Type: {3}{4}",
				this.ExtendedColumnId, this.ProjectId, this.Name, this.Type, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Deserialization
		[System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext sc)
		{
			// The flag is cleared in OnDeserialized. Between the two callbacks, setters skip the
			// change to the Changed state.
			_deserializing = true;
			entityData = new ExtendedColumnBase.ExtendedColumnEntityData();
			backupData = null;
			AddValidationRules();
		}
		
		[System.Runtime.Serialization.OnDeserialized]
		private void OnDeserialized(System.Runtime.Serialization.StreamingContext sc)
		{
			_deserializing = false;
		}
		#endregion

        #region OnColumn Handlers

        /// <summary>
        /// Called when the associated column is being changed
        /// </summary>
        /// <param name="column">Identifies the column</param>		
        public virtual void OnColumnChanging(ExtendedColumnColumn column)
        {
            OnColumnChanging(column, null);
        }

        /// <summary>
        /// Called when the associated column has changed.
        /// </summary>
        /// <param name="column">Identifies the column</param>
        public virtual void OnColumnChanged(ExtendedColumnColumn column)
        {
            OnColumnChanged(column, null);
        }

        /// <summary>
        /// Called when the associated column is being changed, this function will
        /// also propagate the column's new value.
        /// </summary>
        /// <param name="column">Identifies the column</param>		
        /// <param name="value">New value of the column</param>
		public virtual void OnColumnChanging(ExtendedColumnColumn column, object value)
		{
			// When change tracking is off, an edited entity that is tracked and not Added is
			// dropped from the EntityManager.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				ExtendedColumnEventHandler handler = ColumnChanging;
				if (null != handler) handler(this, new ExtendedColumnEventArgs(column, value));
			}
		}		

        /// <summary>
        /// Called when the associated column has changed, this function will
        /// also propagate the column's new value.
        /// </summary>
        /// <param name="column">Identifies the column</param>
        /// <param name="value"></param>
		public virtual void OnColumnChanged(ExtendedColumnColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ExtendedColumnEventHandler handler = ColumnChanged;
				if (null != handler) handler(this, new ExtendedColumnEventArgs(column, value));
				
				OnChanged();
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// This nested type supports the ExtendedColumn entity
		/// and can't be used outside of its supporting entity.
		/// </summary>
		[System.Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected internal class ExtendedColumnEntityData : ICloneable
		{
			private Project _projectIdSource;
			private TList<ExtendedColumnValue> _extendedColumnValueExtendedColumnId;
			/// <summary>
			/// A new ExtendedColumnEntityData starts as Added, so a freshly constructed entity counts as new until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			#region Inner Instance Data
			public int ExtendedColumnId;

			
			public int ProjectId;
			public string Name = string.Empty;
			public string Type = string.Empty;
			#endregion Inner Instance Data

			#region ICloneable Members		

			/// <summary>
			/// Returns a deep copy of the ExtendedColumn data with all properties identical to the current object.	
			/// </summary>
			/// <remarks>ICloneable.Clone()</remarks>
			public object Clone()
			{
				// Only the fields themselves are copied. The Project reference and the TList are
				// shared between the original and the clone.
				ExtendedColumnEntityData copy = this.MemberwiseClone() as ExtendedColumnEntityData;
				
				return copy;
			}
			#endregion	
			
			
			/// <summary>
			/// Navigation property to related behavior.
			/// Manages a child data relationship between EvlaVio.Entities.ExtendedColumn and EvlaVio.Entities.Project.	
			/// </summary>
			/// <value><see cref="EvlaVio.Entities.Project"/></value>			
			[System.Xml.Serialization.XmlIgnore]	
			[System.ComponentModel.Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get {return _projectIdSource; }

				set
				{
					// Clearing the navigation property also clears the foreign key value to 0.
					if( value == null )
					{
						// Set child table key value to default(int)
						ProjectId = default(int);
					}
					
					_projectIdSource = value;
				}
			}
						
			/// <summary>
			/// Navigation property to related behavior.
			/// Manages a parent data relationship between EvlaVio.Entities.ExtendedColumn and EvlaVio.Entities.ExtendedColumnValue.	
			/// </summary>
			/// <value><see cref="EvlaVio.Entities.TList&lt;ExtendedColumnValue&gt;"/></value>			
			public TList<ExtendedColumnValue> ExtendedColumnValueCollection
			{
				get
				{
			        if (_extendedColumnValueExtendedColumnId == null)
			        {
			            _extendedColumnValueExtendedColumnId = new TList<ExtendedColumnValue>();
			        }

					return _extendedColumnValueExtendedColumnId;
				}

				set
				{	
					_extendedColumnValueExtendedColumnId = value;
				}
			}
			
			/// <summary>
			/// The current state of the entity, possible values are:
			///	NEW = Should be inserted into the persistent storage.
			///	DIRTY or CHANGED = Should be updated.
			///	DELETED = Should be removed from persistent storage.
			///	OLD or UNCHANGED = Should doing nothing
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			public EntityState EntityState

			{
				[System.Diagnostics.DebuggerStepThrough]
				get {return currentEntityState; }
				[System.Diagnostics.DebuggerStepThrough]
				set {currentEntityState = value; }

			}
		}
		#endregion
		
		// Used for CancelAddNew
		#region CancelAddNewEventHandler
		/// <summary>
		/// Occurs while the entity wants to cancel its bindingIsNew status.
		/// </summary>
		[field: NonSerializedAttribute()]		
		public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Represents the method that handles events to cancel the entities bindingIsNew flag.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion		
		#region IEditableObject
		/// <summary>
		/// Occurs while the entity wants to cancel its bindingIsNew status.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				ExtendedColumnBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)	handler(this, System.EventArgs.Empty);
            }
            
		}

		/// <summary> 
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{			
			// A nested BeginEdit keeps the first backup, as binding controls may call BeginEdit
			// more than once.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ExtendedColumnBase.ExtendedColumnEntityData;
				inTxn = true;
			}			
		}
		
		/// <summary> 
		/// Discards changes since the last <see cref="AcceptChanges"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The field is swapped back directly, so no change events fire on cancel.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// Cancelling a row that binding just added also removes it from the list that owns
				// it.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((ExtendedColumn)this);
					}
				}
			}
		}

		/// <summary> 
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					// An edited new row becomes Added. An edited existing row becomes Changed only
					// when it was Unchanged.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
        
        #region ParentCollection
		/// <summary>
		/// Gets or sets a reference to the TList that contains this entity.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{ return parentCollection; }
			set
			{
				// Only a TList<ExtendedColumn> is kept. Any other value becomes null.
				parentCollection = value as TList<ExtendedColumn>;
			}
		}

		private void OnChanged()
		{
			// The parent is not notified while events are suppressed or during an edit.
			if(!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)            
			{            			   
				this.parentCollection.EntityChanged(this as ExtendedColumn);
			}
			
		}		
		#endregion
	}
}
