using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;	
using System.Xml.Serialization;
using System.Globalization;
using System.Text;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	/// This  Entity base class provides the basic implementation of the IDocumentHistory interface for the 'DocumentHistory' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class DocumentHistoryBase : EntityBase, EvlaVio.Entities.IEntityId<DocumentHistoryKey>, IDocumentHistory, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged, System.IDisposable, IEntity
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current column values. Every property reads and writes here, so replacing this
		/// reference swaps all values at once.
		/// </summary>
		private DocumentHistoryBase.DocumentHistoryEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until that first call, and the change
		/// checks compare against it.
		/// </summary>
		private DocumentHistoryBase.DocumentHistoryEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit so that CancelEdit can restore it. It is null
		/// whenever no edit is open.
		/// </summary>
		private DocumentHistoryBase.DocumentHistoryEntityData backupData;
		
		/// <summary>
		/// Built lazily from DocumentHistoryId on first read, then cached. A later change to the id
		/// does not update it.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The owning list is not serialized, so a deserialized entity starts with no parent and
		/// raises no list notifications.
		/// </summary>
		[NonSerialized]
		private TList<DocumentHistory> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, parent-list change
		/// notifications are held back and a second BeginEdit keeps the first backup.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Fires when a column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event DocumentHistoryEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event DocumentHistoryEventHandler ColumnChanged;

		/// <summary>
		/// Occurs when the AddNew method for the binding list is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Created lazily by the EntityId getter. The id setter writes through it, so the key
		/// always tracks the current id.
		/// </summary>
		private DocumentHistoryKey _entityId;

		#endregion

		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="DocumentHistoryBase"/> class.
        /// </summary>
		public DocumentHistoryBase()
		{
			// Only the value holder is created. Its CurrentEntityState starts as Added, and no
			// backup exists until BeginEdit.
			entityData = new DocumentHistoryBase.DocumentHistoryEntityData();			
			backupData = null;
		}

        // <summary>
		// Initializes a new instance of the <see cref="DocumentHistoryBase"/> class.
        // </summary>
		public DocumentHistoryBase(System.Guid _businessId, System.Int32 _documentId, System.String _filename, System.Int32 _version, System.Int32 _size, System.DateTime _createdDate)
		{
			// The values go through the property setters, so change events fire. Equal values are
			// skipped, for example a zero Version or a Guid.Empty business id, because they match
			// the defaults.
			this.entityData = new DocumentHistoryBase.DocumentHistoryEntityData();
			this.backupData = null;

			this.BusinessId = _businessId;
			this.DocumentId = _documentId;
			this.Filename = _filename;
			this.Version = _version;
			this.Size = _size;
			this.CreatedDate = _createdDate;
		}

		#endregion Constructors

		#region Factory Methods

        /// <summary>
		/// Creates a new <see cref="DocumentHistory"/> object.
        /// </summary>
		public static EvlaVio.Entities.DocumentHistory CreateDocumentHistory(System.Guid _businessId, System.Int32 _documentId, System.String _filename, System.Int32 _version, System.Int32 _size, System.DateTime _createdDate)
		{
			// The values are assigned through the setters on a fresh entity, so ColumnChanging and
			// ColumnChanged fire for every column that differs from its default. DocumentHistoryId
			// is not set and stays 0.
			EvlaVio.Entities.DocumentHistory newObj = new EvlaVio.Entities.DocumentHistory();
			newObj.BusinessId = _businessId;
			newObj.DocumentId = _documentId;
			newObj.Filename = _filename;
			newObj.Version = _version;
			newObj.Size = _size;
			newObj.CreatedDate = _createdDate;
			return newObj;
		}

		#endregion Factory 	Methods
		#region Properties	
	
		#region DocumentHistoryId		
		/// <summary>
		/// .
		/// </summary>	
		[DescriptionAttribute("")]	
		[Bindable(BindableSupport.Yes)]	
		[ReadOnly(false)]
		[DataObjectField(true, true, false)]
		public virtual System.Int32 DocumentHistoryId
		{
			get
			{
				return entityData.DocumentHistoryId;
			}
			
			set
			{
				// Assigning the current value is a no-op. No events fire and the state is not
				// marked changed.
				if (entityData.DocumentHistoryId == value)
				{
					return;
				}
				
				// The event carries the old value, which lets handlers see what is being replaced.
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.DocumentHistoryId, entityData.DocumentHistoryId);
				
				entityData.DocumentHistoryId = value;
				// Keeps the cached key in step. Reading EntityId here creates the key on first
				// use, and that key then writes the id back into this entity. The write is a no-op
				// because the value is already stored.
				EntityId.DocumentHistoryId = value;						
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					// Only Unchanged moves to Changed. Added and other states are kept, so a new
					// row is still inserted rather than updated.
					EntityState = EntityState.Changed;
				}
				
				// Fires after the store and before PropertyChanged, so column handlers see the new
				// value first.
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.DocumentHistoryId, entityData.DocumentHistoryId);
				OnPropertyChanged("DocumentHistoryId");
			}
		}
		#endregion DocumentHistoryId

		#region BusinessId		
		/// <summary>
		/// .
		/// </summary>	
		[Bindable(BindableSupport.Yes)]	
		[DescriptionAttribute("")]	
		[DataObjectField(false, false, false)]
		public virtual System.Guid BusinessId
		{
			get
			{
				return entityData.BusinessId;
			}
			
			set
			{
				// Same pattern as DocumentHistoryId: an equal value returns early, the old value
				// goes to ColumnChanging, and an Unchanged state becomes Changed.
				if (entityData.BusinessId == value)
				{
					return;
				}
				
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.BusinessId, entityData.BusinessId);
				
				entityData.BusinessId = value;
				
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.BusinessId, entityData.BusinessId);
				OnPropertyChanged("BusinessId");
			}
		}
		#endregion BusinessId

		#region DocumentId		
		/// <summary>
		/// .
		/// </summary>	
		[Bindable(BindableSupport.Yes)]	
		[DescriptionAttribute("")]	
		[DataObjectField(false, false, false)]
		public virtual System.Int32 DocumentId
		{
			get
			{
				return entityData.DocumentId;
			}
			
			set
			{
				if (entityData.DocumentId == value)
				{
					return;
				}
				
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.DocumentId, entityData.DocumentId);
				
				entityData.DocumentId = value;
				
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.DocumentId, entityData.DocumentId);
				OnPropertyChanged("DocumentId");
			}
		}
		#endregion DocumentId

		#region Filename		
		/// <summary>
		/// file name
		/// </summary>	
		[Bindable(BindableSupport.Yes)]	
		[DescriptionAttribute("file name")]	
		[DataObjectField(false, false, false, 255)]
		public virtual System.String Filename
		{
			get
			{
				return entityData.Filename;
			}
			
			set
			{
				// This is string equality, so null and an empty string count as different values
				// and the setter proceeds.
				if (entityData.Filename == value)
				{
					return;
				}
				
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.Filename, entityData.Filename);
				
				entityData.Filename = value;
				
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.Filename, entityData.Filename);
				OnPropertyChanged("Filename");
			}
		}
		#endregion Filename

		#region Version		
		/// <summary>
		/// .
		/// </summary>	
		[Bindable(BindableSupport.Yes)]	
		[DescriptionAttribute("")]	
		[DataObjectField(false, false, false)]
		public virtual System.Int32 Version
		{
			get
			{
				return entityData.Version;
			}
			
			set
			{
				if (entityData.Version == value)
				{
					return;
				}
				
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.Version, entityData.Version);
				
				entityData.Version = value;
				
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.Version, entityData.Version);
				OnPropertyChanged("Version");
			}
		}
		#endregion Version

		#region Size		
		/// <summary>
		/// .
		/// </summary>	
		[Bindable(BindableSupport.Yes)]	
		[DescriptionAttribute("")]	
		[DataObjectField(false, false, false)]
		public virtual System.Int32 Size
		{
			get
			{
				return entityData.Size;
			}
			
			set
			{
				if (entityData.Size == value)
				{
					return;
				}
				
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.Size, entityData.Size);
				
				entityData.Size = value;
				
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.Size, entityData.Size);
				OnPropertyChanged("Size");
			}
		}
		#endregion Size

		#region CreatedDate		
		/// <summary>
		/// .
		/// </summary>	
		[Bindable(BindableSupport.Yes)]	
		[DescriptionAttribute("")]	
		[DataObjectField(false, false, false)]
		public virtual System.DateTime CreatedDate
		{
			get
			{
				return entityData.CreatedDate;
			}
			
			set
			{
				if (entityData.CreatedDate == value)
				{
					return;
				}
				
				OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn.CreatedDate, entityData.CreatedDate);
				
				entityData.CreatedDate = value;
				
				// Make sure it's flagged as dirty
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				
				OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}
		#endregion CreatedDate
		#endregion Properties
		#region Source Foreign Key Property
		#endregion


#region ValidationRules

		/// <summary>
		/// Validation rules are used to check simple constraints/rules for an entity value.
		/// The result of these validation rules is used before setting a new value to the property 
		/// as well as to check validitity of the entire entity through the IEditableObject.EndEdit() method. 
		/// </summary>
		protected override void AddValidationRules()
		{
			// The same limit appears in the DataObjectField attribute. A 256-character name fails
			// this rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Filename", "Filename"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Filename", "Filename", 255));
		}

#endregion

		#region Table Meta Data
		/// <summary>
		/// Gets the name of the associated database table which this Entity class maps to.
		/// </summary>
		[XmlIgnore,Browsable(false)]
		public override string TableName
		{
			get { return "DocumentHistory"; }
		}
		
		/// <summary>
		/// Gets the names of all the database table columns which is defined for this entity class.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on each call, so callers may modify it freely. The order
				// matches the DocumentHistoryColumn names used elsewhere.
				return new String[] {
					"DocumentHistoryId",
					"BusinessId",
					"DocumentId",
					"Filename",
					"Version",
					"Size",
					"CreatedDate"};
			}
		}		
		#endregion Table Meta Data
		#region EventsCode
		public void OnCancelAddNew()
		{
			// Handlers are skipped entirely while events are suppressed.
			if(!this.SuppressEntityEvents)
			{
				// Copying the delegate to a local avoids a race with a handler unsubscribing
				// between the null check and the call.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null) handler(this, System.EventArgs.Empty);			
             }
		}
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit returns to the state
			// before the outermost edit.
			if(!inTxn)
			{
				// This is a member clone of the value holder, so the backup does not change when
				// later property writes change entityData.
				this.backupData = this.entityData.Clone() as DocumentHistoryBase.DocumentHistoryEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Swapping the whole holder undoes every column at once. No column events fire for
				// the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// An entity added through the binding list and then cancelled is taken back out of
				// its parent list.
				if (bindingIsNew && (null != this.parentCollection))
				{
					this.parentCollection.Remove((DocumentHistory)(object)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// Edits that changed nothing leave the state as it is.
				if (IsDirty)
				{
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

				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion

		#region Parent

		/// <summary>
		/// Gets or sets the collection object which is holding this entity object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any object that is not a TList<DocumentHistory> becomes null instead of
				// throwing.
				this.parentCollection = value as TList<DocumentHistory>;
			}
		}

		/// <summary>
		/// Raise the Changed event.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications to the parent list are deferred while an edit is open or events are
			// suppressed.
			if(!this.SuppressEntityEvents && !inTxn)
			{
				if (null != this.parentCollection)
				{
					this.parentCollection.EntityChanged((DocumentHistory) (object) this);
				}
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// existingCopies maps each original to its copy. It lets a graph that refers back to this
		/// entity reuse one copy instead of recursing forever.
		/// </summary>
		protected virtual DocumentHistory Copy(IDictionary existingCopies)
		{			
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			DocumentHistory copy = new DocumentHistory();
			// The entry is registered before related objects are copied, so a cycle leading back
			// here finds this copy. Passing a map that already contains this entity throws,
			// because Hashtable.Add rejects a duplicate key.
			existingCopies.Add(this, copy);
			// Events are off while the values are written, so the copy raises no column events.
			// Its state is then set explicitly below.
			copy.SuppressEntityEvents = true;
			copy.DocumentHistoryId = this.DocumentHistoryId;
			copy.BusinessId = this.BusinessId;
			copy.DocumentId = this.DocumentId;
			copy.Filename = this.Filename;
			copy.Version = this.Version;
			copy.Size = this.Size;
			copy.CreatedDate = this.CreatedDate;
			if (this.DocumentIdSource != null && existingCopies.Contains(this.DocumentIdSource))
			{
				copy.DocumentIdSource = existingCopies[this.DocumentIdSource] as Document;
			}
			else
			{
				copy.DocumentIdSource = MakeCopyOf(this.DocumentIdSource, existingCopies) as Document;
			}
			// The copy takes the source's state, for example Changed, rather than the state the
			// setters produced.
			copy.EntityState = this.EntityState;
			// Events are turned back on before return, so the copy behaves like a normal entity
			// from then on.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		public virtual DocumentHistory Copy()
		{			
			return this.Copy(null);
		}
		
		/// <summary>
		/// The the copy of the object.
		/// </summary>
		/// <remarks>
		/// The method detects circular reference and also supports 
		/// the Flyweight pattern.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of the object, reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// <remarks>
		/// The method detects circular reference and also supports 
		/// the Flyweight pattern.
		/// </remarks>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
				
			// Without a map, cycles are not tracked, so an object graph with cycles may recurse
			// without end.
			if(x is ICloneable)
				return ((ICloneable) x).Clone();
				
			throw(new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// <remarks>
		/// The method detects circular reference and also supports 
		/// the Flyweight pattern.
		/// </remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
				
			// ICloneableEx is preferred so the shared map continues through related objects. Plain
			// ICloneable is the fallback.
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			
			if(x is ICloneable)
				return ((ICloneable) x).Clone();
				
			throw(new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <remarks>
		/// This method uses object serialization and
		/// thus doesn't detect circular references and it
		/// also doesn't take into consideration things like constructors etc.
		/// 
		/// Use it at your own risk.
		/// </remarks>
		public virtual DocumentHistory DeepCopy()
		{
			// Copies through EntityHelper rather than Copy, so the copy map and the state handling
			// in Copy are not used.
			return EntityHelper.Clone<DocumentHistory>(this as DocumentHistory);
		}
		#endregion
		
		#region Methods

        /// <summary>
        /// Removes changes made to the current entity since the last AcceptChanges.
        /// </summary>	
		public override void CancelChanges()
		{
			(this as System.ComponentModel.IEditableObject).CancelEdit();
			// When AcceptChanges has never run, no snapshot exists and entityData is kept
			// here.
			if(_originalData != null)
			{
				// A clone is used so that later edits do not change the snapshot itself.
				this.entityData = this._originalData.Clone() as DocumentHistoryBase.DocumentHistoryEntityData;
			}
		}

		/// <summary>
		/// Accepts the changes made to this entity.
		/// </summary>
		/// <remarks>
		/// this method calls base.AcceptChanges(), to enable support
		/// for self tracking entities
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first. The snapshot is then taken of the values as they are now,
			// which become the baseline for the change checks.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as DocumentHistoryBase.DocumentHistoryEntityData;
		}

		/// <summary>
		/// Determines whether the specific column value has been changed since last AcceptChanges() method call.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if has column value changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(EvlaVio.Entities.DocumentHistoryColumn column)
		{
			if (this._originalData == null)
				return false;
			// Before AcceptChanges has been called there is no _originalData to compare, so
			// nothing has changed.
			switch(column)
			{
				case EvlaVio.Entities.DocumentHistoryColumn.DocumentHistoryId:
				{
					return !entityData.DocumentHistoryId.Equals(_originalData.DocumentHistoryId);
				}
				case EvlaVio.Entities.DocumentHistoryColumn.BusinessId:
				{
					return !entityData.BusinessId.Equals(_originalData.BusinessId);
				}
				case EvlaVio.Entities.DocumentHistoryColumn.DocumentId:
				{
					return !entityData.DocumentId.Equals(_originalData.DocumentId);
				}
				case EvlaVio.Entities.DocumentHistoryColumn.Filename:
				{
					// Filename uses string equality, so a change from null to empty counts as
					// changed.
					return entityData.Filename != _originalData.Filename;
				}
				case EvlaVio.Entities.DocumentHistoryColumn.Version:
				{
					return !entityData.Version.Equals(_originalData.Version);
				}
				case EvlaVio.Entities.DocumentHistoryColumn.Size:
				{
					return !entityData.Size.Equals(_originalData.Size);
				}
				case EvlaVio.Entities.DocumentHistoryColumn.CreatedDate:
				{
					return !entityData.CreatedDate.Equals(_originalData.CreatedDate);
				}
				default:
				{
					// Columns not listed report no change.
					return false;
				}
			}
		}

		/// <summary>
		/// Determines whether the specified column is a live column.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column is a live column; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// This method returns <c>false</c> for columns like special identifier or rowguid columns
		/// </remarks>
		protected bool IsColumnLive(EvlaVio.Entities.DocumentHistoryColumn column)
		{
			// Always false, because no column of this table is treated as live.
			return false;
		}
		
		/// <summary>
		/// Determines whether the object data has been changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the object data has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Nothing has changed without a snapshot from AcceptChanges. The checks stop at the first differing
			// column because of the short-circuit OR.
			bool hasDataChanged = false;
			hasDataChanged = hasDataChanged || !entityData.DocumentHistoryId.Equals(_originalData.DocumentHistoryId);
			hasDataChanged = hasDataChanged || !entityData.BusinessId.Equals(_originalData.BusinessId);
			hasDataChanged = hasDataChanged || !entityData.DocumentId.Equals(_originalData.DocumentId);
			hasDataChanged = hasDataChanged || entityData.Filename != _originalData.Filename;
			hasDataChanged = hasDataChanged || !entityData.Version.Equals(_originalData.Version);
			hasDataChanged = hasDataChanged || !entityData.Size.Equals(_originalData.Size);
			hasDataChanged = hasDataChanged || !entityData.CreatedDate.Equals(_originalData.CreatedDate);
			return hasDataChanged;
		}

		/// <summary>
		/// Gets the original entity property values.
		/// </summary>
		/// <returns></returns>
		public DocumentHistory GetOriginalEntity()
		{
			// The original entity is rebuilt from the snapshot. Its DocumentHistoryId is not
			// carried over and stays 0, and its state is the default set by the constructor.
			if(this._originalData != null)
			{
				return DocumentHistory.CreateDocumentHistory(this._originalData.BusinessId,
					this._originalData.DocumentId,
					this._originalData.Filename,
					this._originalData.Version,
					this._originalData.Size,
					this._originalData.CreatedDate);
			}
			// With no snapshot, a copy of the current values stands in for the original.
			return this.Clone() as DocumentHistory;
		}
		
		#endregion
		
		#region Equals and Hashcode

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		/// true if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly, so values read from a database never compare equal to
			// an entity.
			if (null == Object1 || Object1 == System.DBNull.Value) return false;
			if (Object1 is DocumentHistoryBase)
			{
				// Equality is by value over all seven columns, so two entities with the same
				// values are equal even when their states differ.
				return ValueEquals(this, (DocumentHistoryBase)Object1);
			}
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// XOR of the column hashes. The hash changes whenever a column changes, so an entity
			// used as a hash key must not be edited while stored.
			int hashCode = 0;
			hashCode = hashCode ^ this.DocumentHistoryId.GetHashCode();
			hashCode = hashCode ^ this.BusinessId.GetHashCode();
			hashCode = hashCode ^ this.DocumentId.GetHashCode();
			hashCode = hashCode ^ (this.Filename == null ? string.Empty : this.Filename).GetHashCode();
			hashCode = hashCode ^ this.Version.GetHashCode();
			hashCode = hashCode ^ this.Size.GetHashCode();
			hashCode = hashCode ^ this.CreatedDate.GetHashCode();
			return hashCode;
		}

		/// <summary>
		/// Determines whether the specified DocumentHistory instance is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The <see cref="DocumentHistory"/> to compare with the current Object.</param>
		/// <returns>
		/// true if the specified DocumentHistory instance is equal to the current Object; otherwise, false.
		/// </returns>
		public virtual bool Equals(DocumentHistoryBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares all values of <c>Object1</c> with <c>Object2</c> and returns if they are the same.
		/// </summary>
		/// <param name="Object1">Object A.</param>
		/// <param name="Object2">Object B.</param>
		/// <returns>True if all values of Object A match all values of Object B, else False.</returns>
		public static bool ValueEquals(DocumentHistoryBase Object1, DocumentHistoryBase Object2)
		{
			// Two nulls count as equal, while exactly one null does not.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;

			bool Equal = true;
			if (Object1.DocumentHistoryId != Object2.DocumentHistoryId) Equal = false;
			if (Object1.BusinessId != Object2.BusinessId) Equal = false;
			if (Object1.DocumentId != Object2.DocumentId) Equal = false;
			if (Object1.Filename != Object2.Filename) Equal = false;
			if (Object1.Version != Object2.Version) Equal = false;
			if (Object1.Size != Object2.Size) Equal = false;
			if (Object1.CreatedDate != Object2.CreatedDate) Equal = false;
			return Equal;
		}
		#endregion

		#region IComponent Interface
		private ISite _site;

		/// <summary>
		/// The site where the component is located.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

        /// <summary>
        /// Disposes this instance.
        /// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped first, so list notifications stop before the Disposed
			// handlers run.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);			
		}

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{				
				System.EventHandler handler = this.Disposed;
				if (null != handler)
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion IComponent Interface

		#region EntityId		
		/// <summary>
		/// Returns main unique identifier
		/// </summary>
		[XmlIgnore]
		public virtual DocumentHistoryKey EntityId
		{
			get
			{
				// Created on first read from the current DocumentHistoryId. The key keeps a
				// reference back to this entity.
				if (_entityId == null)
				{
					_entityId = new DocumentHistoryKey(this);
				}
				return _entityId;
			}
			
			set
			{
				// An assigned key is bound to this entity so its id setter writes through here. A
				// null value clears the key, and the next read rebuilds it.
				if(value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
        #endregion EntityId

        #region EntityTrackingKey

		/// <summary>
		/// Gets or sets the tracking key that is associated with this object.
		/// </summary>
		/// <value>The key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
				{
					// For example, an entity with id 42 gets the key "DocumentHistory|42".
					this.entityTrackingKey = new StringBuilder("DocumentHistory")
					.Append("|").Append( this.DocumentHistoryId.ToString()).ToString();;
				}
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be reset this way to force a rebuild.
				if(value != null)
				{
                    entityTrackingKey = value;
                }
            }
        }

        #endregion

        #region ToString Method

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
		public override string ToString()
		{
			// Slot 8 is the runtime type and slot 7 is the newline, so each column prints on its
			// own line under the type name. Invariant culture makes dates and numbers print the
			// same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{8}{7}- DocumentHistoryId: {0}{7}- BusinessId: {1}{7}- DocumentId: {2}{7}- Filename: {3}{7}- Version: {4}{7}- Size: {5}{7}- CreatedDate: {6}{7}",
				this.DocumentHistoryId,
				this.BusinessId,
				this.DocumentId,
				this.Filename,
				this.Version,
				this.Size,
				this.CreatedDate,
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion

		#region OnColumnChanging, OnColumnChanged methods
		
		/// <summary>
		/// Called when the value of a column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when the value of a column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn column)
		{	
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when the value of a column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value which is assigned to the column.</param>
		public virtual void OnColumnChanging(EvlaVio.Entities.DocumentHistoryColumn column, object value)
		{
			// Once a tracked, non-added entity is edited, it is removed from the manager's
			// tracking unless the manager keeps changed entities. This runs even while events are
			// suppressed.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				// The cached key field is passed as is. It is null if the key was never read.
				EntityManager.StopTracking(this.entityTrackingKey);
			}

			if(!this.SuppressEntityEvents)
			{
				EvlaVio.Entities.DocumentHistoryEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new DocumentHistoryEventArgs(column, value));
			}
		}

		/// <summary>
		/// Called when the value of a column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value which is assigned to the column.</param>
		public virtual void OnColumnChanged(EvlaVio.Entities.DocumentHistoryColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				EvlaVio.Entities.DocumentHistoryEventHandler handler = this.ColumnChanged;
				if(handler != null)
					handler(this, new DocumentHistoryEventArgs(column, value));
				// The parent list is told after the column handlers have run.
				this.OnEntityChanged();
			}
		}

		#endregion

		#region Data Properties

		#region CLSCompliantArrayProperty
		#endregion

		#endregion Data Properties

		#region Source Property
		
		#endregion

		#region Nested type: DelegateDocumentHistoryBase
		/// <summary>
		/// The delegate declaration of the CancelAddNew event handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion Nested
		
		#region DocumentHistoryEntityData Struct
		/// <summary>
		/// This nested class is used to encapsulate the property values for DocumentHistory object.
		/// </summary>
		[Serializable()]	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class DocumentHistoryEntityData: ICloneable, ICloneableEx
		{
			#region Variable Declarations
			///<summary>
			///The DocumentHistoryId for this DocumentHistory object.
			///</summary>
			public int DocumentHistoryId = 0;
			///<summary>
			///The _businessId for this DocumentHistory object.
			///</summary>
			public System.Guid BusinessId = System.Guid.Empty;
			///<summary>
			///The _documentId for this DocumentHistory object.
			///</summary>
			public int DocumentId = 0;
			///<summary>
			///The _filename for this DocumentHistory object.
			///</summary>
			public System.String Filename = string.Empty;
			///<summary>
			///The _version for this DocumentHistory object.
			///</summary>
			public System.Int32 Version = 0;
			///<summary>
			///The _size for this DocumentHistory object.
			///</summary>
			public System.Int32 Size = 0;
			///<summary>
			///The _createdDate for this DocumentHistory object.
			///</summary>
			public System.DateTime CreatedDate = System.DateTime.MinValue;
			///<summary>
			///The _documentIdSource for this DocumentHistory object.
			///</summary>
			private EvlaVio.Entities.Document _documentIdSource;
			#endregion
			
			#region Constructors

            ///<summary>
			/// Initializes a new instance of the q class.
            ///</summary>
			public DocumentHistoryEntityData() {}
			#endregion
			
			#region Properties

			#region CurrentEntityState
			/// <summary>
			/// Gets or sets the CurrentEntityState for the DocumentHistory object.
			/// </summary>
			[Browsable(false)]
			public EntityState CurrentEntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			/// <summary>
			/// A new holder starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Source Foreign Key Property
			/// <summary>
			/// Gets or sets the DocumentIdSource for this DocumentHistory object.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual EvlaVio.Entities.Document DocumentIdSource
			{
				get
				{
					return _documentIdSource;
				}
				set
				{
					_documentIdSource = value;
				}
			}
			#endregion
			
			#endregion
		} 
		#endregion DocumentHistoryEntityData Struct
	} // End of Entity class	
} // End of namespace
