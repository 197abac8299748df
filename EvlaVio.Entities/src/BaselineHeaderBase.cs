using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	#region BaselineHeaderEventArgs
	public class BaselineHeaderEventArgs : System.EventArgs
	{
		internal BaselineHeaderColumn _column;
		internal object _value;
		
		public BaselineHeaderEventArgs(BaselineHeaderColumn column) {
			this._column = column;
		}
		
		public BaselineHeaderEventArgs(BaselineHeaderColumn column, object value) {
			this._column = column;
			this._value = value;
		}
		
		public BaselineHeaderColumn Column {
			get {
				return _column;
			}
		}
		
		public object Value {
			get {
				return _value;
			}
		}
	}
	#endregion

	#region BaselineHeaderKey Class
	
	/// <summary>
	/// Represents the unique identifier for a BaselineHeader object.
	/// This class is used to provide a generic, strongly-typed way
	/// to identify BaselineHeader objects without requiring
	/// a reference to the actual entity.
	/// The <see cref="BaselineHeaderKey"/> is also used whenever a strongly-typed identifier for a BaselineHeader is required.
	/// </summary>
	[Serializable]	
	[System.CLSCompliant(true)]
	public class BaselineHeaderKey : EntityKeyBase
	{
	
		BaselineHeaderBase _entity;
		int _baselineHeaderId;

 
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the BaselineHeaderKey class.
		/// </summary>
		public BaselineHeaderKey()
		{}

		/// <summary>
		/// Initializes a new instance of <see cref="BaselineHeaderKey"/> class using a strongly typed <see cref="BaselineHeader"/> object.
		/// </summary>
		public BaselineHeaderKey(BaselineHeaderBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.BaselineHeaderId = entity.BaselineHeaderId;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <see cref="BaselineHeaderKey"/> class.
		/// </summary>

		public BaselineHeaderKey(int _baselineHeaderId)
		{
		
			this.BaselineHeaderId = _baselineHeaderId;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the associated <see cref="BaselineHeader"/> object for this key.
		/// </summary>
		public BaselineHeaderBase Entity
		{
			get	{ return _entity; }
			set	{ _entity = value; }
		}
		
		/// <summary>
		/// Represents the property for the <see cref="_baselineHeaderId"/> field.
		/// </summary>
		public int	BaselineHeaderId
		{
			get
			{
				return _baselineHeaderId;
			}
			set
			{
				// When linked to an entity, the id is written there first so key and entity always
				// hold the same value.
				if (this.Entity != null)
				{
					this.Entity.BaselineHeaderId = value;
				}
				_baselineHeaderId = value;
			}
		}
		
		#endregion
		
		#region Methods
		///<summary>
		///</summary>
		///<param name="values"></param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing entry loads as zero, not as an error.
				this.BaselineHeaderId = (values["BaselineHeaderId"] != null) ? (System.Int32)EntityUtil.ChangeType(values["BaselineHeaderId"], typeof(System.Int32)) : (int)0;
			}
		}		
		///<summary>
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("BaselineHeaderId", this.BaselineHeaderId);
			return values;
		}
		///<summary>
		///</summary>
		///<returns></returns>
		public override string ToString()
		{
			return String.Format
				(
					"BaselineHeaderId: {0}{1}"
					, this.BaselineHeaderId
					, System.Environment.NewLine
				);
		}
		
		#endregion Methods
	} // End Class 
	#endregion BaselineHeaderKey Class

	#region BaselineHeaderComparer

	/// <summary>
	/// Custom Compare Implementation for sorting 
	/// collections of type BaselineHeader by various columns. 
	/// </summary>
	public class BaselineHeaderComparer : System.Collections.Generic.IComparer<BaselineHeader>
    { 
		internal BaselineHeaderColumn _column;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BaselineHeaderComparer"/> class.
		/// </summary>
		public BaselineHeaderComparer()
		{ _column = (BaselineHeaderColumn)System.Enum.GetValues(typeof(BaselineHeaderColumn)).GetValue(0); }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="BaselineHeaderComparer"/> class
		/// with a specified <see cref="BaselineHeaderColumn"/> to compare.
		/// </summary>
		public BaselineHeaderComparer(BaselineHeaderColumn column)
		{
			this._column = column;
		}
		
		#region IComparer<BaselineHeader> Members
		
		/// <summary>
		/// </summary>
		public bool Equals(BaselineHeader a, BaselineHeader b)
		{	
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// </summary>
		public int GetHashCode(BaselineHeader entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// </summary>
		public int Compare(BaselineHeader a, BaselineHeader b)
		{		
			// The column name is resolved by name on every call, so each enum member must match a
			// property name exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(_column.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the <see cref="BaselineHeaderColumn"/> column to perform the sort on.
		/// </summary>
		public BaselineHeaderColumn WhichComparison
		{
			get{ return _column; }
			set{ _column = value; }
		}

		#endregion
	}	// End Class
	
	#endregion
	
	#region BaselineHeaderBase Class

	/// <summary>
	/// This is the abstract base class for <see cref="BaselineHeader"/> objects.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[System.ComponentModel.DataObject]
	public abstract partial class BaselineHeaderBase : EntityBase, IEntityId<BaselineHeaderKey>, System.ComponentModel.IComponent, IBaselineHeader, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, System.IDisposable
	{
		private BaselineHeaderBase.EntityData entityData;
		private BaselineHeaderBase.EntityData _originalData;
		private BaselineHeaderBase.EntityData backupData;
		
		private string entityTrackingKey;
		[NonSerialized]
		private TList<BaselineHeader> parentCollection;
		private bool inTxn;

		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="BaselineHeaderBase"/> class.
		/// </summary>
		public BaselineHeaderBase()
		{ 
			this.entityData = new BaselineHeaderBase.EntityData();
			this.backupData = null;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="BaselineHeaderBase"/> class.
		/// </summary>
		public BaselineHeaderBase(System.Int32 _projectId, System.String _baselineName, System.Int32 _number, System.Nullable<System.DateTime> _createdDate, System.Nullable<System.Guid> _createdBy)
		{ 
			this.entityData = new BaselineHeaderBase.EntityData();
			this.backupData = null;

			this.ProjectId = _projectId;
			this.BaselineName = _baselineName;
			this.Number = _number;
			this.CreatedDate = _createdDate;
			this.CreatedBy = _createdBy;
		}

		#endregion Initialization		

		#region Delegates and Events

	
		// __________________________ BaselineHeader EVENTS
		
		// Notify when any Column Changes

        /// <summary>
		/// Occurs when the a BaselineHeader column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event BaselineHeaderEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when the a BaselineHeader column value is changed.
		/// </summary>
		[field: NonSerialized]
		public event BaselineHeaderEventHandler ColumnChanged;
	
	#endregion Delegates and Events
	
	#region Factory Methods
		
		/// <summary>
		/// Creates a new <see cref="BaselineHeader"/> instance.
		/// </summary>
		public static BaselineHeader CreateBaselineHeader(System.Int32 _projectId, System.String _baselineName, System.Int32 _number, System.Nullable<System.DateTime> _createdDate, System.Nullable<System.Guid> _createdBy)
		{
			BaselineHeader newBaselineHeader = new BaselineHeader();

			newBaselineHeader.ProjectId = _projectId;
			newBaselineHeader.BaselineName = _baselineName;
			newBaselineHeader.Number = _number;
			newBaselineHeader.CreatedDate = _createdDate;
			newBaselineHeader.CreatedBy = _createdBy;

			return newBaselineHeader;
		}
		
	#endregion Factory Methods
	
	#region Properties

		/// <summary>
		///		
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true, false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.ComponentModel.ReadOnly(false)]
		public virtual System.Int32 BaselineHeaderId
		{
			get
			{
				return this.entityData.BaselineHeaderId;
			}
			set
			{
				// do not set again if it is the value
				if (this.entityData.BaselineHeaderId == value)
				{
					return;
				}

				
				OnColumnChanging(BaselineHeaderColumn.BaselineHeaderId, this.entityData.BaselineHeaderId);
				this.entityData.BaselineHeaderId = value;
				// The key object mirrors the id; its own setter writes back to this entity, which
				// returns early because entityData already holds the new value, so the two never
				// loop.
				this.EntityId.BaselineHeaderId = value;
				
				// Only Unchanged moves to Changed; Added and Deleted entities keep their state
				// when edited.
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(BaselineHeaderColumn.BaselineHeaderId, this.entityData.BaselineHeaderId);
				OnPropertyChanged("BaselineHeaderId");
			}
		}		
		
		/// <summary>
		///		
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 ProjectId
		{
			get
			{
				return this.entityData.ProjectId;
			}
			set
			{
				// do not set again if it is the value
				if (this.entityData.ProjectId == value)
				{
					return;
				}

				
				OnColumnChanging(BaselineHeaderColumn.ProjectId, this.entityData.ProjectId);
				this.entityData.ProjectId = value;
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(BaselineHeaderColumn.ProjectId, this.entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}		
		
		/// <summary>
		///		
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false, 255)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.String BaselineName
		{
			get
			{
				return this.entityData.BaselineName;
			}
			set
			{
				// do not set again if it is the value
				if (this.entityData.BaselineName == value)
				{
					return;
				}

				
				OnColumnChanging(BaselineHeaderColumn.BaselineName, this.entityData.BaselineName);
				this.entityData.BaselineName = value;
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(BaselineHeaderColumn.BaselineName, this.entityData.BaselineName);
				OnPropertyChanged("BaselineName");
			}
		}		
		
		/// <summary>
		///		
		/// </summary>
		[System.ComponentModel.DataObjectField(false, false, false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Int32 Number
		{
			get
			{
				return this.entityData.Number;
			}
			set
			{
				// do not set again if it is the value
				if (this.entityData.Number == value)
				{
					return;
				}

				
				OnColumnChanging(BaselineHeaderColumn.Number, this.entityData.Number);
				this.entityData.Number = value;
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(BaselineHeaderColumn.Number, this.entityData.Number);
				OnPropertyChanged("Number");
			}
		}		
		
		/// <summary>
		///		
		/// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this.entityData.CreatedDate;
			}
			set
			{
				// do not set again if it is the value
				if (this.entityData.CreatedDate.HasValue == value.HasValue && (!this.entityData.CreatedDate.HasValue || this.entityData.CreatedDate.Value == value.Value))
				{
					return;
				}


				OnColumnChanging(BaselineHeaderColumn.CreatedDate, this.entityData.CreatedDate);
				this.entityData.CreatedDate = value;
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(BaselineHeaderColumn.CreatedDate, this.entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}		
		
		/// <summary>
		///		
		/// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
		[System.ComponentModel.DataObjectField(false, false, true)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual System.Nullable<System.Guid> CreatedBy
		{
			get
			{
				return this.entityData.CreatedBy;
			}
			set
			{
				// do not set again if it is the value
				if (this.entityData.CreatedBy.HasValue == value.HasValue && (!this.entityData.CreatedBy.HasValue || this.entityData.CreatedBy.Value == value.Value))
				{
					return;
				}


				OnColumnChanging(BaselineHeaderColumn.CreatedBy, this.entityData.CreatedBy);
				this.entityData.CreatedBy = value;
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
				{
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				OnColumnChanged(BaselineHeaderColumn.CreatedBy, this.entityData.CreatedBy);
				OnPropertyChanged("CreatedBy");
			}
		}		
		
		#endregion Properties

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules are accessible by calling <see cref="EntityBase.ValidationRules"/>
		/// </remarks>
		protected override void AddValidationRules()
		{						
			// The name is required and limited to 255 characters, matching the length declared on
			// the BaselineName field.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("BaselineName", "Baseline Name"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("BaselineName", "Baseline Name", 255));
		}

			

		/// <summary>
		/// Gets the name of the table that this object represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "BaselineHeader"; }
		}
		
		/// <summary>
		/// Gets the list of columns affected by user edit. 
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "BaselineHeaderId", "ProjectId", "BaselineName", "Number", "CreatedDate", "CreatedBy" }; 
			}
		}



#region CancelAdd Event Implementation
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
        /// Occurs when the EditCancel() method is called. 
        /// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
#endregion

#region IEditableObject Members
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
		
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; data binding may call it repeatedly
				// for one edit, and a second snapshot would overwrite the true pre-edit values.
				this.backupData = this.entityData.Clone() as EntityData;
                inTxn=true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="EditBegin"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
		
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit; rows added through binding and never
				// committed are also taken out of the parent list.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						// remove new item from the list
						this.parentCollection.Remove(this as BaselineHeader);
					}
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
		
			if (inTxn)
			{
				this.backupData = null;
				// A row added by binding becomes Added only when it was actually edited; an
				// untouched new row keeps its state and simply loses the new flag.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
						this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
#endregion

        #region Misc

		/// <summary>
		/// Gets the parent <see cref="TList{T}"/> object when this object is contained within a generic <see cref="TList{T}"/>.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<BaselineHeader>; }
		}
		
		void EntityChanged()
		{
			// The parent list is told of a change only outside a binding edit and when events are
			// not suppressed, so the list sees one notification per committed edit instead of one
			// per keystroke.
			if (!this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as BaselineHeader);
			}
		}
        #endregion
        
        #region Copy Members
		/// <summary>
		/// Creates a new <see cref="BaselineHeader"/> object that is a copy of the current instance.		
		/// </summary>
		/// <returns>A new <see cref="BaselineHeader"/> that is a copy of this instance.</returns>
		protected virtual BaselineHeader Copy(IDictionary existingCopies)
		{		
			if (existingCopies == null)
				existingCopies = new Hashtable();
				
			BaselineHeader copy = new BaselineHeader();			
			// The copy is registered before any related entity is copied, so a cycle back to this
			// entity reuses it instead of recursing forever.
			existingCopies.Add(this, copy);
			
			// Events are suppressed while fields are filled so listeners and the parent list see
			// no partial copy; the state is set last because each setter may otherwise move it to
			// Changed.
			copy.SuppressEntityEvents = true;
		 			
			copy.BaselineHeaderId = this.BaselineHeaderId;
			
			copy.ProjectId = this.ProjectId;
			copy.BaselineName = this.BaselineName;
			copy.Number = this.Number;
			copy.CreatedDate = this.CreatedDate;
			copy.CreatedBy = this.CreatedBy;
			
			// For Foreign Keys, try to make copy of Foreign Key
			// if it exists in our copies collection, use that foreign key (it has already been copied)
			// otherwise, call the foreign key's copy constructor
			
            
            if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
                copy.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
            else 
                copy.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;

			
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new <see cref="BaselineHeader"/> object that is a copy of the current instance.		
		/// </summary>
		/// <returns>A new <see cref="BaselineHeader"/> that is a copy of this instance.</returns>
		public virtual  BaselineHeader Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="x">An IClonebale object.</param>
        /// <returns>A new object that is a copy of this instance.</returns>
        static public object MakeCopyOf(object x)
        {
            if (x == null) return null;
            if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="x">An IClonebale object.</param>
        /// <param name="existingCopies">
        /// A list of references of the objects that already created a copy in the entity object graph.
        /// </param>
        /// <returns>A new object that is a copy of this instance.</returns>
        static public object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null) return null;
            if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);
            else
            if (x is ICloneable)
                return ((ICloneable)x).Clone();
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
			
		/// <summary>
		/// Returns a deep copy of the current entity.
		/// </summary>
		/// <returns>A new instance of the BaselineHeader Type that is a deep copy of the current instance.</returns>
		public virtual BaselineHeader DeepCopy()
		{
			return EntityHelper.Clone<BaselineHeader>(this as BaselineHeader);
		}

#endregion

#region Misc Public Methods
		///<summary>
		/// Discards changes made to this entity.
		///</summary>		
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first, then the data is replaced by a fresh
			// copy of the values saved by the last AcceptChanges; with no saved values the current
			// data is kept.
			IEditableObject obj = (IEditableObject)this;
            obj.CancelEdit();

            if (this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as EntityData;
            }
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///	After calling this method, properties <see cref="IsDirty"/> and <see cref="IsNew"/>
		///	will be false. Essentially the object is in an unedited state.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A clone is stored, not the live data, so later property sets do not also change the
			// baseline used by IsPropertyChanged and HasDataChanged.
			this._originalData = this.entityData.Clone() as EntityData;
		}
		
		/// <summary>
		/// Determines if the specified column value has changed from its original value.
		/// </summary>
		/// <remarks>Note that this method is different that the IsDirty property as it pertains
		///only to a column value having been modified since initial creation/modification.
		///IsDirty will be true if the object has ever been changed.
		///</remarks>
		/// <param name="column"></param>
		/// <returns>True if the property has changed, otherwise false.</returns>
		public bool IsPropertyChanged(BaselineHeaderColumn column)
		{
			if (this._originalData == null)
				return false;
			// Compares against the values saved by the last AcceptChanges; with none saved it
			// reports no change.
			switch (column)
			{

				case BaselineHeaderColumn.BaselineHeaderId:
					return this.entityData.BaselineHeaderId != this._originalData.BaselineHeaderId;
				case BaselineHeaderColumn.ProjectId:
					return this.entityData.ProjectId != this._originalData.ProjectId;
				case BaselineHeaderColumn.BaselineName:
					return this.entityData.BaselineName != this._originalData.BaselineName;
				case BaselineHeaderColumn.Number:
					return this.entityData.Number != this._originalData.Number;
				case BaselineHeaderColumn.CreatedDate:
					return this.entityData.CreatedDate.HasValue != this._originalData.CreatedDate.HasValue ||
							this.entityData.CreatedDate.HasValue && this.entityData.CreatedDate.Value != this._originalData.CreatedDate.Value;
				case BaselineHeaderColumn.CreatedBy:
					return this.entityData.CreatedBy.HasValue != this._originalData.CreatedBy.HasValue ||
							this.entityData.CreatedBy.HasValue && this.entityData.CreatedBy.Value != this._originalData.CreatedBy.Value;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if the object has changed from its original state. Similar to <see cref="IsDirty"/>
		/// except that <see cref="IsDirty"/> is one-way (False-True); once the object becomes dirty, IsDirty
		/// will always be true.
		/// </summary>
		/// <returns>True if object properties have changed, otherwise false.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Unlike IsDirty this goes back to false when every field is restored to its saved
			// value; before the first AcceptChanges it reports no change.
			bool result = false;
			result = result || this.entityData.BaselineHeaderId != this._originalData.BaselineHeaderId;
			result = result || this.entityData.ProjectId != this._originalData.ProjectId;
			result = result || this.entityData.BaselineName != this._originalData.BaselineName;
			result = result || this.entityData.Number != this._originalData.Number;
			result = result || this.entityData.CreatedDate.HasValue != this._originalData.CreatedDate.HasValue ||
				this.entityData.CreatedDate.HasValue && this.entityData.CreatedDate.Value != this._originalData.CreatedDate.Value;
			result = result || this.entityData.CreatedBy.HasValue != this._originalData.CreatedBy.HasValue ||
				this.entityData.CreatedBy.HasValue && this.entityData.CreatedBy.Value != this._originalData.CreatedBy.Value;
			return result;
		}
		
		/// <summary>
		/// Gets a copy of the underlying entity corresponding to its original representation, 
		/// without any changes that have been made.
		/// </summary>
		/// <returns>A <see cref="BaselineHeader"/> instance with the original values.</returns>
		public BaselineHeader GetOriginalEntity()
		{
            // With no saved original values the current state is cloned instead; the rebuilt
            // entity gets a default id because CreateBaselineHeader does not take one.
            if(this._originalData != null)
			    return BaselineHeader.CreateBaselineHeader(this._originalData.ProjectId, this._originalData.BaselineName, this._originalData.Number, this._originalData.CreatedDate, this._originalData.CreatedBy);
            else
                return (BaselineHeader)this.Clone();
		}
#endregion

#region Equals Methods
		///<summary>
		/// Indicates whether the current entity is equal to another entity of its type.
		///</summary>
		/// <param name="Object1">An entity to compare with this instance.</param>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so a database null never reaches the value comparison.
			return Object1 != null && Object1 != System.DBNull.Value && Object1 is BaselineHeaderBase && ValueEquals(this, (BaselineHeaderBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		public override int GetHashCode()
		{	
			
			// Nullable fields hash through their text, with empty text when missing, so a missing
			// date and a missing creator each add a fixed value; a null BaselineName hashes as empty
			// text.
			return this.BaselineHeaderId.GetHashCode()^this.ProjectId.GetHashCode()^(this.BaselineName == null ? String.Empty : this.BaselineName).GetHashCode()^this.Number.GetHashCode()^((this.CreatedDate.HasValue? this.CreatedDate.ToString():String.Empty).GetHashCode())^((this.CreatedBy.HasValue? this.CreatedBy.ToString():String.Empty).GetHashCode());
		}

		///<summary>
		/// Indicates whether the current entity is equal to another entity of its type.
		///</summary>
		///<param name="toObject">An entity to compare with this instance.</param>
		public virtual bool Equals(BaselineHeaderBase toObject)
		{
			if (toObject == null)
				return false;
		
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="BaselineHeader"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="BaselineHeader"/> to compare. </param>
		/// <param name="Object2">The second <see cref="BaselineHeader"/> to compare. </param>
		public static bool ValueEquals(BaselineHeaderBase Object1, BaselineHeaderBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			bool equal = true;
			if (Object1.BaselineHeaderId != Object2.BaselineHeaderId)
			{
				equal = false;
			}
			if (Object1.ProjectId != Object2.ProjectId)
			{
				equal = false;
			}
			if (Object1.BaselineName != Object2.BaselineName)
			{
				equal = false;
			}
			if (Object1.Number != Object2.Number)
			{
				equal = false;
			}
			// Two missing dates count as equal; one present and one missing differ through the
			// exclusive or.
			if ((Object1.CreatedDate.HasValue && Object2.CreatedDate.HasValue && Object1.CreatedDate.Value != Object2.CreatedDate.Value) || Object1.CreatedDate.HasValue ^ Object2.CreatedDate.HasValue)
			{
				equal = false;
			}
			if ((Object1.CreatedBy.HasValue && Object2.CreatedBy.HasValue && Object1.CreatedBy.Value != Object2.CreatedBy.Value) || Object1.CreatedBy.HasValue ^ Object2.CreatedBy.HasValue)
			{
				equal = false;
			}
			return equal;
		}

#endregion	
		
#region EntityTrackingKey Property

		/// <summary>
		/// Gets the <see cref="EntityLocator"/> instance containing tracking information for this entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from the id at first read and then cached, so a
				// later change of BaselineHeaderId does not alter it; for id 7 it reads
				// "BaselineHeader|7".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("BaselineHeader")
						.Append("|")
						.Append(this.BaselineHeaderId.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set
			{ 
				// this is only used when set during Deserialization 
				if (value != null)
					this.entityTrackingKey = value;			
			} 
		}		

#endregion	
		
#region ToString Method
		///<summary>
		/// Provides a string representation of the current entity.
		///</summary>
		///
		///<returns></returns>
		///
		public override string ToString()
		{
			return String.Format
				(
					System.Globalization.CultureInfo.InvariantCulture,
					"{7}{6}- BaselineHeaderId: {0}{6}- ProjectId: {1}{6}- BaselineName: {2}{6}- Number: {3}{6}- CreatedDate: {4}{6}- CreatedBy: {5}{6}", 
					this.BaselineHeaderId, this.ProjectId, this.BaselineName, this.Number, (this.CreatedDate.HasValue)? this.CreatedDate.ToString():String.Empty, (this.CreatedBy.HasValue)? this.CreatedBy.ToString():String.Empty, Environment.NewLine, this.GetType()
				);
		}	
#endregion ToString Method

#region Comparison
		
        /// <summary>
		/// Occurs when the value for the current <see cref="BaselineHeader"/> column has been changing.
		/// </summary>
		public virtual void OnColumnChanging(BaselineHeaderColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs when the value for the current <see cref="BaselineHeader"/> column has been changed.
		/// </summary>
		public virtual void OnColumnChanged(BaselineHeaderColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Occurs when the value for the current <see cref="BaselineHeader"/> column has been changing.
		/// </summary>
		public virtual void OnColumnChanging(BaselineHeaderColumn column, object value)
		{
			// Change tracking stops before the value moves: an entity already tracked and not
			// Added is dropped from the manager when changed entities are not tracked, so the
			// manager never keeps a stale cached copy under the old tracking key.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(this.entityTrackingKey);
			}
		
			if (!this.SuppressEntityEvents)
			{
				BaselineHeaderEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new EvlaVio.Entities.BaselineHeaderEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs when the value for the current <see cref="BaselineHeader"/> column has been changed.
		/// </summary>
		public virtual void OnColumnChanged(BaselineHeaderColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
			    BaselineHeaderEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new EvlaVio.Entities.BaselineHeaderEventArgs(column, value));
				}
				
				EntityChanged();
			}
		}

				
		/// <summary>
		/// An internal structure that contains the core data for the <see cref="BaselineHeader"></see> type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Serializable]
		protected internal class EntityData : System.ICloneable, ICloneableEx
		{		
			public System.Int32 BaselineHeaderId;
			public System.Int32 ProjectId;
			/// <summary>
			/// The name starts empty rather than null so a new entity hashes and compares without a
			/// null name.
			/// </summary>
			public System.String BaselineName = String.Empty;
			public System.Int32 Number;
			public System.Nullable<System.DateTime> CreatedDate = null;
			public System.Nullable<System.Guid> CreatedBy = null;
	
			/// <summary>
			/// Creates a copy of the current instance.
			/// </summary>
			/// <returns>A new instance of the <see cref="EntityData"/> class.</returns>
			public object Clone()
			{
				BaselineHeaderBase.EntityData copy = new BaselineHeaderBase.EntityData();
				
				copy.BaselineHeaderId = this.BaselineHeaderId;
				copy.ProjectId = this.ProjectId;
				copy.BaselineName = this.BaselineName;
				copy.Number = this.Number;
				copy.CreatedDate = this.CreatedDate;
				copy.CreatedBy = this.CreatedBy;

				return copy;
			}
		
			/// <summary>
			/// Creates a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">
			/// A list of references of the objects that already created a copy in the entity object graph.
            /// </param>
			/// <returns>A new instance of the <see cref="EntityData"/> class.</returns>
			object ICloneableEx.Clone(IDictionary existingCopies)
			{
				BaselineHeaderBase.EntityData copy = new BaselineHeaderBase.EntityData();
				
				copy.BaselineHeaderId = this.BaselineHeaderId;
				copy.ProjectId = this.ProjectId;
				copy.BaselineName = this.BaselineName;
				copy.Number = this.Number;
				copy.CreatedDate = this.CreatedDate;
				copy.CreatedBy = this.CreatedBy;
			
				return copy;
			}
		
#region Source Fields
					// __________________________ Parent Table "Project"
		
			private Project _projectIdSource;

			[XmlIgnore]
			[Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get { return this._projectIdSource; }
				set { this._projectIdSource = value; }
			}
			
            /// <summary>
            /// New data starts in the Added state until a load or AcceptChanges changes it.
            /// </summary>
            private EntityState currentEntityState = EvlaVio.Entities.EntityState.Added;

            [Browsable(false)]
            public EntityState EntityState
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
		#endregion
		

		}	// End of class
#endregion

		///<summary>
		/// Gets or sets the <see cref="BaselineHeaderKey"/> that uniquely identfies the entity represented by this instance.
		///</summary>
		[XmlIgnore()]
		public virtual BaselineHeaderKey EntityId
		{
			get 
			{ 
				// The key is created lazily and bound to this entity, so reading EntityId on a new
				// object never returns null.
				if (_entityId == null)
					_entityId = new BaselineHeaderKey(this);
				
				return _entityId; 
			}
			set
			{ 
				// Setting a key links it to this entity so later changes made through the key
				// update this entity's id too.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
		private BaselineHeaderKey _entityId;




#region ComponentModel.IComponent Members
        ISite _site;

	    [Browsable(false)]
        [XmlIgnore()]
	    [SoapIgnore()]        
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        [field: NonSerialized]
        public event EventHandler Disposed;
#endregion ComponentModel.IComponent Members

#region System.IDisposable Members

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is cut first so a disposed entity no longer sends change
			// notices to it.
			this.parentCollection = null;
			Dispose(true);
            GC.SuppressFinalize(this);           
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				// Release managed resources
			    EventHandler handler = this.Disposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
			}
		}

#endregion System.IDisposable Members
	} // End Class
	
	#endregion BaselineHeaderBase Class

} // End Namespace
