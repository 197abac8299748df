using System;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	/// <summary>
	/// This is Entity base class which provide default implementation for 'ExtendedColumnValue' entity.
	/// <remarks>
	/// Do not make changes to this class as a part of customization. This class may be re-generated as part of the build process by CodeSmith.
	/// Please extend this class by adding new properties/methods to the 'ExtendedColumnValue' Entity instead.
	/// </remarks>
	/// </summary>
	[CLSCompliant(true)]
	[DataObject, Serializable]
	public abstract partial class ExtendedColumnValueBase : EntityBase, IEntityId<ExtendedColumnValueKey>, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICloneableEx, IEntity, IExtendedColumnValue
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the live column values; properties read and write this record, and CancelEdit
		/// replaces it with the snapshot taken by BeginEdit.
		/// </summary>
		private ExtendedColumnValueBaseEntity entityData;
		/// <summary>
		/// Snapshot of the values as last accepted, taken by AcceptChanges; IsPropertyChanged and
		/// HasDataChanged read it without a null check, so they need AcceptChanges to have run
		/// first.
		/// </summary>
		private ExtendedColumnValueBaseEntity _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit and restored by CancelEdit; null whenever no edit
		/// is open.
		/// </summary>
		private ExtendedColumnValueBaseEntity backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<ExtendedColumnValue> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, a second BeginEdit keeps
		/// the first snapshot and parent collection notifications are held back.
		/// </summary>
		private bool inTxn;
		private System.ComponentModel.ISite _site;
		private ExtendedColumnValueKey _entityId;
		/// <summary>
		/// Set only while the serializer fills fields, so property setters leave EntityState as it
		/// is during deserialization.
		/// </summary>
		private bool _deserializing;
		#endregion

		/// <summary>
		///  A simple constructor to initialize the object.
		/// </summary>
		public ExtendedColumnValueBase()
		{
			this.entityData = new ExtendedColumnValueBaseEntity();
			this.backupData = null;
		}
		
		/// <summary>
		///  A simple constructor to initialize the custom object.
		/// </summary>
		public ExtendedColumnValueBase(System.Int32 _taskId, System.Int32 _extendedColumnId, System.String _value)
		{
			this.entityData = new ExtendedColumnValueBaseEntity();
			this.backupData = null;
			
			this.TaskId = _taskId;
			this.ExtendedColumnId = _extendedColumnId;
			this.Value = _value;
		}
		
		#region Events
		// event
		[field: NonSerialized]
		public event ExtendedColumnValueEventHandler ColumnChanging;
		// event
		[field: NonSerialized]
		public event ExtendedColumnValueEventHandler ColumnChanged;
		#endregion		
		
	    #region CreateExtendedColumnValue Methods
        #region CreateExtendedColumnValue Methods

		/// <summary>
		/// Creates a new <see cref="ExtendedColumnValue"/> object.
		/// </summary>
		/// <param name="_taskId"></param>
		/// <param name="_extendedColumnId"></param>
		/// <param name="_value"></param>
		public static ExtendedColumnValue CreateExtendedColumnValue(System.Int32 _taskId, System.Int32 _extendedColumnId, System.String _value)
		{
			ExtendedColumnValue newExtendedColumnValue = new ExtendedColumnValue();
			newExtendedColumnValue.TaskId = _taskId;
			newExtendedColumnValue.ExtendedColumnId = _extendedColumnId;
			newExtendedColumnValue.Value = _value;
			return newExtendedColumnValue;
		}

		#endregion
		#endregion
		
		#region ExtendedColumnValue Properties

		/// <summary>	
		/// EXTENDEDCOLUMNVALUE.ID
		/// </summary>
		[DataObjectField(true, true, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		[ReadOnly(false)]
		public virtual System.Int32 Id
		{
			get
			{
				return entityData.Id;
			}
			set
			{
				// Assigning an equal value returns early, so no events are raised and the state is
				// not marked Changed.
				if (entityData.Id == value)
				{
					return;
				}
				
				OnColumnChanging(ExtendedColumnValueColumn.Id, entityData.Id);
                entityData.Id = value;
				// Keeps the cached key in step with the Id so that key lookups see the new value.
				this.EntityId.Id = value;
				if(!_deserializing)
				{
					// Only Unchanged moves to Changed; an Added entity stays Added so it is still
					// inserted rather than updated.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnValueColumn.Id, entityData.Id);
				OnPropertyChanged("Id");
			}
		}
	
		/// <summary>	
		/// EXTENDEDCOLUMNVALUE.TASKID
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 TaskId
		{
			get
			{
				return entityData.TaskId;
			}
			set
			{
				if (entityData.TaskId == value)
				{
					return;
				}
				
				OnColumnChanging(ExtendedColumnValueColumn.TaskId, entityData.TaskId);
                entityData.TaskId = value;
				
				if(!_deserializing)
				{
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnValueColumn.TaskId, entityData.TaskId);
				OnPropertyChanged("TaskId");
			}
		}
		
		/// <summary>	
		/// EXTENDEDCOLUMNVALUE.EXTENDEDCOLUMNID
		/// </summary>
		[DataObjectField(false, false, false)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 ExtendedColumnId
		{
			get
			{
				return entityData.ExtendedColumnId;
			}
			set
			{
				if (entityData.ExtendedColumnId == value)
				{
					return;
				}
				
				OnColumnChanging(ExtendedColumnValueColumn.ExtendedColumnId, entityData.ExtendedColumnId);
                entityData.ExtendedColumnId = value;
				
				if(!_deserializing)
				{
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnValueColumn.ExtendedColumnId, entityData.ExtendedColumnId);
				OnPropertyChanged("ExtendedColumnId");
			}
		}
		
		/// <summary>	
		/// EXTENDEDCOLUMNVALUE.VALUE
		/// </summary>
		[DataObjectField(false, false, true, 1000)]
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Value
		{
			get
			{
				return entityData.Value;
			}
			set
			{
				// String equality by value, so setting the same text again raises no events; a
				// change from null to empty still counts as a change.
				if (entityData.Value == value)
				{
					return;
				}
				
				OnColumnChanging(ExtendedColumnValueColumn.Value, entityData.Value);
                entityData.Value = value;
				
				if(!_deserializing)
				{
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				OnColumnChanged(ExtendedColumnValueColumn.Value, entityData.Value);
				OnPropertyChanged("Value");
			}
		}
		#endregion

		#region Validation
		/// <summary>
		/// To be overriden in the Entity class.
		/// </summary>
		protected override void AddValidationRules()
		{
			//Add validaton rule for Value
			this.ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength,
						new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Value","Value", 1000));

		}
		#endregion
		
		#region String Properties
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "ExtendedColumnValue"; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get { return new string[] { "Id", "TaskId", "ExtendedColumnId", "Value" }; }
		}

		#endregion
		
		#region Custom Events
		/// <summary>
		/// A delegate that is invoked when the Cancel action is performed on the Add New Entity Form. 
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Occurs when the Add New Entity Form is cancelled. 
		/// </summary>		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// This method is called when the Cancel action is performed on the Add New Entity Form. 
		/// <remarks>
		/// Default implement simply calls the event handler. 
		/// </remarks>
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}		

		#endregion
		
		#region Methods
		
		#region IEditableObject
		//BeginEdit
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is a separate record, so later edits to entityData do not reach it.
				this.backupData = entityData.Clone() as ExtendedColumnValueBaseEntity;
				inTxn = true;					
			}
		}
		
		//CancelEdit
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// entityData is replaced by the snapshot record itself rather than a copy of it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list
				// so no empty row is left behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((ExtendedColumnValue)this);
					}
				}
			}
		}

		//EndEdit
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// Closing an edit with no change leaves EntityState as it is; a changed new row
				// becomes Added, a changed existing row becomes Changed.
				if (IsDirty)
				{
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
				this.bindingIsNew = false;
				// Cleared last so that, while the state above is updated, SetParentCollection
				// still sees the edit as open and does not notify the list.
				inTxn = false;	//leave inTxn as the last thing we do			
			}
		}
		#endregion
		
		#region EntityParentCollection
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get	{ return this.parentCollection; }
			set { this.parentCollection = value as TList<ExtendedColumnValue>; }
		}

		private void SetParentCollection()
		{			
			if (!SuppressEntityEvents)
			{
                if (!inTxn)
                {
                    // Notification is held back during an edit; with events suppressed or no
                    // parent list, nothing is notified.
                    if (this.parentCollection != null)
                    {
                        this.parentCollection.EntityChanged(this as ExtendedColumnValue);
                    }                    
                }
			}
		}	

		#endregion
		
		#region Copy Methods
		
		/// <summary>
		/// Copy data from the current object into another ExtendedColumnValue object.
		/// </summary>
		protected virtual ExtendedColumnValue Copy(IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

			ExtendedColumnValue newObj = new ExtendedColumnValue();
            // Registered before the related entities are copied, so a cycle that leads back here
            // reuses this copy instead of recursing without end.
            existingCopies.Add(this, newObj);
			// Events are off while the fields are copied, so the new object raises no change
			// events and does not notify a parent list.
			newObj.SuppressEntityEvents = true;		
			newObj.Id = this.Id;
			newObj.TaskId = this.TaskId;
			newObj.ExtendedColumnId = this.ExtendedColumnId;
			newObj.Value = this.Value;
            // A related entity copied earlier in this pass is reused, so shared references stay
            // shared in the copy graph.
            if (this.ExtendedColumnIdSource != null && existingCopies.Contains(this.ExtendedColumnIdSource))
            {
                newObj.ExtendedColumnIdSource = existingCopies[this.ExtendedColumnIdSource] as ExtendedColumn;
            }
            else
            {
                newObj.ExtendedColumnIdSource = MakeCopyOf(this.ExtendedColumnIdSource, existingCopies) as ExtendedColumn;
            }
            if (this.TaskIdSource != null && existingCopies.Contains(this.TaskIdSource))
            {
                newObj.TaskIdSource = existingCopies[this.TaskIdSource] as Task;
            }
            else
            {
                newObj.TaskIdSource = MakeCopyOf(this.TaskIdSource, existingCopies) as Task;
            }
			// Set after the fields because the setters would have moved the state; the copy ends
			// with the source's state.
			newObj.EntityState = this.EntityState;
			newObj.SuppressEntityEvents = false;			
			return newObj;
		}
		
		/// <summary>
		/// Copy data from the current object into another ExtendedColumnValue object.
		/// </summary>
		public virtual ExtendedColumnValue Copy()
		{
			return Copy(null);
		}

        /// <summary>
        /// Performs a shallow copy of the object.
        /// </summary>
        /// <returns>A reference to the newly copied object.</returns>
        public object Clone()
        {
            return Copy(null);
        }

        public object Clone(IDictionary existingCopies)
        {
            return Copy(existingCopies);
        }
 
 		/// <summary>
        /// Returns a copy of object that implement the ICloneable interface.
        /// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null reference comes back as null, so a missing related entity stays missing in
			// the copy.
			if (x == null) return null;
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
   			
   			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        /// <summary>
        /// Returns a copy of object that implement the ICloneableEx interface.
        /// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            
            // ICloneableEx is tried first so the existing copies map is passed on; a plain
            // ICloneable loses that map and may duplicate shared objects.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else
            {
                if (x is ICloneable)
                {
                    return ((ICloneable)x).Clone();
                }           
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
 		
 		/// <summary>
		/// Deep copy data from the current object into another ExtendedColumnValue object.
		/// </summary>
		public virtual ExtendedColumnValue DeepCopy()
		{
			return EntityHelper.Clone<ExtendedColumnValue>(this as ExtendedColumnValue);
		}

		#endregion
		
		#region Cancel Changes

		/// <summary>
		/// Cancels the changes made to the object. 
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
            // entityData keeps its current values if AcceptChanges has never run.
			if (this._originalData != null)
			{
				// A clone is restored so that later edits do not change the accepted snapshot.
				this.entityData = this._originalData.Clone() as ExtendedColumnValueBaseEntity;
			}
		}
		#endregion

		#region AcceptChanges

		/// <summary>
		/// Accepts all the changes made to the object.
		/// </summary>
		/// <remarks>Updates the original data to the current data and resets EntityState and DirtyColumns.</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			//Copy Current values to Orignal. 
			//This should not be done bu using Properties as trackChanges is ON. 
			//So everytime we copy a property change event is fired.
			this._originalData = null;
			this._originalData = entityData.Clone() as ExtendedColumnValueBaseEntity;
		}

		#endregion
		
		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specific Column value has been changed.
		/// </summary>
		/// <param name="column">The Column name that need to check the changes.</param>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ExtendedColumnValueColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ExtendedColumnValueColumn.Id:
					// _originalData is null until AcceptChanges runs, so nothing has changed
					// before that.
					return !(this.entityData.Id == this._originalData.Id);
				case ExtendedColumnValueColumn.TaskId:
					return !(this.entityData.TaskId == this._originalData.TaskId);
				case ExtendedColumnValueColumn.ExtendedColumnId:
					return !(this.entityData.ExtendedColumnId == this._originalData.ExtendedColumnId);
				case ExtendedColumnValueColumn.Value:
					return !(this.entityData.Value == this._originalData.Value);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns whether the object have been modified after creation/instantiation. 
		/// </summary>
		/// <returns>Returns true if any properties have changed.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			result = result || !(this.entityData.Id == this._originalData.Id);
			result = result || !(this.entityData.TaskId == this._originalData.TaskId);
			result = result || !(this.entityData.ExtendedColumnId == this._originalData.ExtendedColumnId);
			result = result || !(this.entityData.Value == this._originalData.Value);
			return result;
		}
		#endregion
		
		#region GetOriginalEntity
		
		public ExtendedColumnValue GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// Built from the accepted values without Id, so the returned entity has Id 0 and
				// is in the Added state.
				return ExtendedColumnValueBase.CreateExtendedColumnValue(this._originalData.TaskId, this._originalData.ExtendedColumnId, this._originalData.Value);
			}

			// With no accepted snapshot, the current values are returned as a copy.
			return (ExtendedColumnValue)this.Clone();
		}
		#endregion
		
		#region Equals methods
		
        public override Boolean Equals(object Object1)
        {
            // Null Values check
            if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is ExtendedColumnValueBase))
                return false;

            ExtendedColumnValueBase Object2 = (ExtendedColumnValueBase) Object1;

			return ValueEquals(this, Object2);
		}
				
		/// <summary>
		/// Override hashcode method
		/// </summary> 
		public override int GetHashCode()
		{			
			int hashCode = this.Id;
			// The hash mixes the same four fields that ValueEquals compares, and a null Value
			// hashes as empty; example: equal entities with Id 5, TaskId 2, ExtendedColumnId 3 and
			// Value "x" get the same hash.
			return hashCode.GetHashCode() ^ this.TaskId.GetHashCode() ^ this.ExtendedColumnId.GetHashCode() ^ (this.Value == null ? String.Empty : this.Value.ToString()).GetHashCode() ;
		}

		
		/// <summary>
		/// Check is instance is same as base instance
		/// </summary> 
		public virtual Boolean Equals(ExtendedColumnValueBase toObject)
		{
			// Null Values check
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		#endregion
				
		#region Value Equality Methods

		public static bool ValueEquals(ExtendedColumnValueBase Object1, ExtendedColumnValueBase Object2)
		{
			// If both Objects are null, they are equal
			if ((Object) Object1 == null && (Object) Object2 == null)
				return true;

			// If only one object is null, they are not equal
			if ((Object1 == null) ^ (Object2 == null))
				return false;
				
			bool isEqual = true;

			// Compare Objects
			if (Object1.Id != Object2.Id)
				isEqual = false;

			if (Object1.TaskId != Object2.TaskId)
				isEqual = false;

			if (Object1.ExtendedColumnId != Object2.ExtendedColumnId)
				isEqual = false;

			// Two null Values count as equal; one null against one set value does not.
			if (Object1.Value != null && Object2.Value != null)
			{
				// Value object is not null...so compare
				if (Object1.Value != Object2.Value)
					isEqual = false;
			}
			else if ((Object1.Value == null) ^ (Object2.Value == null))
			{
				// One value is null, so they are not equal
				isEqual = false;
			}
			
			return isEqual;
		}

		#endregion

        #region ISite Member

        /// <summary>
        /// Gets or sets the site of the component.
        /// </summary>
        /// <value></value>
        /// <returns> The <see cref="T:System.ComponentModel.ISite" /> object associated with the component; or null, if the component does not have a site.</returns>
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public System.ComponentModel.ISite Site
        {
            
            get
            {
            	return _site;
            }
            
            set
            {
            	this._site = value;
            }
        }
        #endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when the object is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose() 
		{
			this.parentCollection = null;
			// The parent list is dropped first, so Disposed handlers no longer see this entity in
			// a collection.
			Dispose(true);
			
			// Take yourself off of the finalization queue 
			// to prevent finalization code for this object
			// from executing a second time.
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		/// <param name="disposing">A flag to indicate if we need to dispose.</param>
		protected virtual void Dispose(bool disposing) 
		{
			if(disposing)
			{
				EventHandler handler = this.Disposed;
				
				// Raise the Disposed event.
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		#region EntityId property
        /// <summary>
        /// Gets the unique identifier for the current entity object.
        /// </summary>
        /// <value>The unique identifier for the current entity object.</value>
		[XmlIgnore]
		public virtual ExtendedColumnValueKey EntityId
		{
			get 
			{ 
				if(this._entityId == null)
				{
					// Created lazily from this entity, so it reflects the current Id.
					this._entityId = new ExtendedColumnValueKey(this);
				}

				return this._entityId; 
			}
			set 
			{ 
				if(value != null)
				{
					value.Entity = this; 
				}

				this._entityId = value; 
			}
		}
		#endregion
		
		#region Entity Tracking Key
		
        /// <summary>
        /// Gets or sets the entity tracking key that uniquely identifies an entity while tracking.
        /// This is used internally while updating collections and tracking items.
        /// </summary>
		/// <value>A <see cref="System.String"/> that represents the entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
                if(this.entityTrackingKey == null)
				{
					// Built once and then cached; an Id set afterwards is not reflected unless the
					// key is reset. Example: Id 7 gives "ExtendedColumnValue|7".
					this.entityTrackingKey = new StringBuilder("")
						.Append("ExtendedColumnValue").Append("|")
						.Append(Id.ToString()).ToString();
				}

				return this.entityTrackingKey;
			}
			set 
			{ 
				// A null assignment is ignored, so the key can only be reset through a non-null
				// value.
				if(value != null)
				{
					this.entityTrackingKey = value; 
				}
			}
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
            return string.Format(System.Globalization.CultureInfo.InvariantCulture
                 , "{5}{4}- Id: {0}{4}- TaskId: {1}{4}- ExtendedColumnId: {2}{4}- Value: {3}{4}"
                , this.Id				
				, this.TaskId				
				, this.ExtendedColumnId				
				, this.Value == null ? string.Empty : this.Value.ToString()
				, Environment.NewLine
				, this.GetType());
		}
		#endregion

		#endregion
		
		#region Entity Private Methods
		/// <summary>
		/// Called before the Deserialization process. 
		/// </summary>
		/// <param name="context">The deserialize context.</param>
		[OnDeserializing()]
		private void OnDeserializing(StreamingContext context)
		{
			this._deserializing = true;
			// The serializer does not run constructors, so the data record is created here before
			// the fields are filled.
			this.entityData = new ExtendedColumnValueBaseEntity();
			this.backupData = null;
			// Validation rules are not part of the serialized state and are added again here.
			AddValidationRules();
		}

		/// <summary>
		/// Finish up anything that we need to do after deserialization. 
		/// </summary>
		/// <param name="context">The deserialize context.</param>
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			this._deserializing = false;
		}
						
		/// <summary>
		/// Called when column value is changing and the following processing occurs: 
		/// <list type="number">	    
	    /// <item> 
	    /// <description>Tracking entities are updated if tracking is enabled.</description> 
	    /// </item>
	    /// <item>
	    /// <description>The <see cref="ColumnChanging"/> event is fired.</description> 
	    /// </item>
	    /// <remarks>
	    /// To be overridden and also call base.OnColumnChanging(column, value) after the processing.  
	    /// </remarks>
	    /// </list>
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(ExtendedColumnValueColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when column value is changed and the following processing occurs: 
		/// <list type="number">	    
	    /// <item>
	    /// <description>The <see cref="ColumnChanged"/> event is fired.</description> 
	    /// </item>
	    /// <remarks>
	    /// To be overridden and also call base.OnColumnChanged(column, value) before the processing.  
	    /// </remarks>
	    /// </list>
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanged(ExtendedColumnValueColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when column value is changing and the following processing occurs: 
		/// <list type="number">	    
	    /// <item> 
	    /// <description>Tracking entities are updated if tracking is enabled.</description> 
	    /// </item>
	    /// <item>
	    /// <description>The <see cref="ColumnChanging"/> event is fired.</description> 
	    /// </item>
	    /// <remarks>
	    /// To be overridden and also call base.OnColumnChanging(column, value) after the processing.  
	    /// </remarks>
	    /// </list>
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The changed value of the column.</param>
		public virtual void OnColumnChanging(ExtendedColumnValueColumn column,object value)
		{
			// A tracked entity that is not new leaves tracking when it changes, unless the manager
			// is set to track changed entities.
			if (this.IsEntityTracked &&
				this.EntityState != EntityState.Added &&
				!EntityManager.TrackChangedEntities)
			{
				// Uses the cached field directly, so if the key was never built a null key is
				// passed.
				EntityManager.StopTracking(this.entityTrackingKey);
			}

			if (!SuppressEntityEvents)
			{
				ExtendedColumnValueEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this,new ExtendedColumnValueEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Called when column value is changed and the following processing occurs: 
		/// <list type="number">	    
	    /// <item>
	    /// <description>The <see cref="ColumnChanged"/> event is fired.</description> 
	    /// </item>
	    /// <item>
	    /// <description>If the 'ParentCollection' is set then invokes the 'ParentCollection.EntityChanged' so that 
	    /// the lists that rely on the 'ParentCollection', such as View objects, get the benefit of change propogation.</description> 
	    /// </item>
	    /// <remarks>
	    /// To be overridden and also call base.OnColumnChanged(column, value) before/after the processing.  
	    /// </remarks>
	    /// </list>
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The changed value of the column.</param>
		public virtual void OnColumnChanged(ExtendedColumnValueColumn column,object value)
		{
			if (!SuppressEntityEvents)
			{
				ExtendedColumnValueEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this,new ExtendedColumnValueEventArgs(column, value));
				}
				
				// Runs after the handlers so that lists relying on the parent collection see the
				// new value.
				SetParentCollection();
			}
		}

        #endregion

		#region ExtendedColumnValueBaseEntity
		/// <summary>
		/// Holds the data of an ExtendedColumnValue entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ExtendedColumnValueBaseEntity : ICloneable, ICloneableEx
		{
			public System.Int32 Id;
			public System.Int32 TaskId;
			public System.Int32 ExtendedColumnId;
			public System.String Value;

			private ExtendedColumn _extendedColumnIdSource;
			private Task _taskIdSource;
			/// <summary>
			/// New records start as Added, so an entity that was never accepted is treated as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public ExtendedColumnValueBaseEntity()
			{
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual ExtendedColumn ExtendedColumnIdSource
			{
				get { return this._extendedColumnIdSource; }
				set { this._extendedColumnIdSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Task TaskIdSource
			{
				get { return this._taskIdSource; }
				set { this._taskIdSource = value; }
			}

			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion
	}
}
