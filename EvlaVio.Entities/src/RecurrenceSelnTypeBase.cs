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
	#region RecurrenceSelectionTypeBase Class
	/// <summary>
	/// Base class of the <see cref="RecurrenceSelectionType"/> class.
	/// This class is designed to be derived by the <see cref="RecurrenceSelectionType"/> class, and should never be instantiated directly.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class RecurrenceSelectionTypeBase : EntityBase, IEntityId<RecurrenceSelectionTypeKey>, ICloneableEx, IRecurrenceSelectionType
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
		private RecurrenceSelectionTypeEntityData entityData;

		/// <summary>
		/// Private data structure given to allow the ability to restore the original values to this entity whether it hasn't been persisted
		/// or when in a disconnected state.
		/// </summary>
		/// <remarks>
		/// We recommend that you call the <see cref="AcceptChanges" /> or <see cref="EntityBase.CancelChanges" /> method to modify these values
		/// rather than access them directly through code.
		/// </remarks>
		private RecurrenceSelectionTypeEntityData _originalData;

		/// <summary>
		/// private backup data structure in the case where the user cancels their edits.
		/// Allows the ability to restore the original values.
		/// </summary>
		/// <remarks>
		/// When EndEdit is called, this copy will be destroyed.
		/// </remarks>
		private RecurrenceSelectionTypeEntityData backupData;

		/// <summary>
		/// persisted tracking key
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// current collection this entity resides in
		/// </summary>
		[System.NonSerialized]
		private TList<RecurrenceSelectionType> parentCollection;
		
		/// <summary>
		/// true if in edit transaction
		/// </summary>
		private bool inTxn;

		/// <summary>
		/// site of this component
		/// </summary>
		private System.ComponentModel.ISite _site;

		/// <summary>
		/// primary key of the entity
		/// </summary>
		private RecurrenceSelectionTypeKey _entityId;

		#endregion Variable Declarations
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeBase"/> class.
		/// </summary>
		public RecurrenceSelectionTypeBase()
		{
			// Starts with a fresh data holder; its EntityState defaults to Added, so a new
			// instance counts as unsaved until AcceptChanges or a load changes it.
			this.entityData = new RecurrenceSelectionTypeBase.RecurrenceSelectionTypeEntityData();
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeBase"/> class.
		/// </summary>
		/// <param name="_name">The name.</param>
		/// <param name="_description">The description.</param>
		public RecurrenceSelectionTypeBase(System.String _name, System.String _description)
		{
			// The data holder must exist before the property setters run, because every setter
			// below reads and writes entityData.
			this.entityData = new RecurrenceSelectionTypeBase.RecurrenceSelectionTypeEntityData();
			this.backupData = null;
			// Goes through the property setters, so ColumnChanging and ColumnChanged fire and the
			// parent collection is notified for each value.
			this.Name = _name;
			this.Description = _description;
			
		}
		#endregion Constructors

		#region Events

		/// <summary>		
		/// Occurs before a change is made to a specific property of this instance.
		/// </summary>		
		public event RecurrenceSelectionTypeEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a change is made to a specific property of this instance.
		/// </summary>		
		public event RecurrenceSelectionTypeEventHandler ColumnChanged;

		#endregion Events
		
		/// <summary>
		/// Creates a new <see cref="RecurrenceSelectionType"/> instance and stores the values in the accessible properties.
		/// </summary>
		/// <param name="_name">The name.</param>
		/// <param name="_description">The description.</param>
		/// <returns>A new <see cref="RecurrenceSelectionType"/> instance.</returns>
		public static RecurrenceSelectionType CreateRecurrenceSelectionType(System.String _name, System.String _description)
		{
			// Uses the public setters rather than entityData, so the new instance raises its
			// change events; the id is left at its default of 0.
			RecurrenceSelectionType newRecurrenceSelectionType = new RecurrenceSelectionType();
			newRecurrenceSelectionType.Name = _name;
			newRecurrenceSelectionType.Description = _description;
			return newRecurrenceSelectionType;
		}
		
		#region Source Based Properties

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		[Description("")]
		[DataObjectField(true, true, false)]
		[ReadOnly(false)]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 RecurrenceSelectionTypeId
		{
			get
			{
				return entityData.RecurrenceSelectionTypeId;
			}

			set
			{
				// Setting the same id again returns at once, so no events fire and the entity
				// state stays as it was.
				if (entityData.RecurrenceSelectionTypeId == value)
				{
					return;
				}

				// The changing event carries the old id, because the field has not been
				// overwritten yet.
				OnColumnChanging(RecurrenceSelectionTypeColumn.RecurrenceSelectionTypeId, entityData.RecurrenceSelectionTypeId);
				
				entityData.RecurrenceSelectionTypeId = value;
				// Keeps the cached key in step with the entity. The key's setter writes back to
				// this property, which then returns early because the value already matches, so
				// the pair cannot recurse without end.
				this.EntityId.RecurrenceSelectionTypeId = value;
				
				// Only Unchanged moves to Changed. Added and Deleted are kept, so a new row is
				// still inserted and a deleted row is still deleted.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// The changed event carries the new value; it also notifies the parent collection
				// through NotifyParent.
				OnColumnChanged(RecurrenceSelectionTypeColumn.RecurrenceSelectionTypeId, entityData.RecurrenceSelectionTypeId);				
				OnPropertyChanged("RecurrenceSelectionTypeId");
			}
		}
		
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false, 255)]
		public virtual System.String Name
		{
			get
			{
				return entityData.Name;
			}

			set
			{
				// Plain string equality, so null and the empty string count as different values
				// and setting one over the other raises events.
				if (entityData.Name == value)
				{
					return;
				}

				OnColumnChanging(RecurrenceSelectionTypeColumn.Name, entityData.Name);
				
				entityData.Name = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(RecurrenceSelectionTypeColumn.Name, entityData.Name);				
				OnPropertyChanged("Name");
			}
		}
		
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 1000)]
		[XmlElement(IsNullable = true)]
		public virtual System.String Description
		{
			get
			{
				return entityData.Description;
			}

			set
			{
				// Description may be null, as the nullable DataObjectField and XmlElement mark it;
				// a null to null assignment raises no events.
				if (entityData.Description == value)
				{
					return;
				}

				OnColumnChanging(RecurrenceSelectionTypeColumn.Description, entityData.Description);
				
				entityData.Description = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(RecurrenceSelectionTypeColumn.Description, entityData.Description);				
				OnPropertyChanged("Description");
			}
		}

		/// <summary>
		/// Gets or sets the collection of <see cref="ExpenseRecurrenceMonthly"/> objects.
		/// </summary>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<ExpenseRecurrenceMonthly> ExpenseRecurrenceMonthlyCollection
		{
			// Maps to the monthly list in the data holder, which creates an empty list on first
			// read, so this getter never returns null.
			get { return entityData.ExpenseRecurrenceMonthlyRecurrenceSelectionTypeId; }
			// Assigns the list directly and raises no change events and no state change, so
			// replacing the children does not mark this entity dirty.
			set { entityData.ExpenseRecurrenceMonthlyRecurrenceSelectionTypeId = value; }
		}

		/// <summary>
		/// Adds the validation rules of this entity.
		/// </summary>
		protected override void AddValidationRules()
		{			
			// Name must not be null. Its limit of 255 matches the DataObjectField length above,
			// and Description is capped at 1000 but may be null.
			base.ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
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
		public override string TableName { get { return "RecurrenceSelectionType"; } }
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
				// Column order follows the table, and the first entry is spelled with a capital ID
				// as in the table, unlike the property name.
				string[] columns = { "RecurrenceSelectionTypeID", "Name", "Description" };
				return columns;
			}
		}
		#endregion		
		#endregion
		#region Copy Members
		
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Occurs when [cancel add new].
		/// </summary>
		public event RecurrenceSelectionTypeBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" />.
		/// </summary>
		public void OnCancelAddNew() 
		{
			// While events are suppressed, as during Copy, cancelling a new row raises nothing.
			if (!SuppressEntityEvents)
			{
				RecurrenceSelectionTypeBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#region BeginEdit
		/// <summary>
		/// Used to begin an edit transaction.  All changes that occur after this method has been called
		/// will be made to a seperate copy of the data.  Once EndEdit() is called, all the changes will be
		/// applied to the original object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an open edit is ignored, so the backup keeps the values
			// from the first call; data binding may call BeginEdit many times.
			if (!inTxn)
			{
				// The snapshot is a clone, so later edits to entityData do not change it.
				this.backupData = entityData.Clone() as RecurrenceSelectionTypeEntityData;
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
				// Puts the snapshot back without going through the setters, so no column or
				// property change events fire for the rolled back values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row that binding had just added and then cancelled is taken out of its list
				// again.
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove(this as RecurrenceSelectionType);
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
				
				// If nothing changed during the edit, the entity state stays as it was.
				if (IsDirty)
				{
					// A row first created by binding becomes Added once the edit is committed.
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

				// Cleared on every commit, dirty or not, so a later CancelEdit no longer removes
				// the row from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}			
		}
		#endregion EndEdit
		
		#region ParentCollection
		/// <summary>
		/// Gets or sets the IList containing this instance.
		/// </summary>
		/// <value>The parent IList of type <see cref="RecurrenceSelectionType"/> that this<br/>
		///  instance is a member.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList of this type is stored as null, which turns off parent
			// notification and removal on cancel.
			set { parentCollection = value as TList<RecurrenceSelectionType>; }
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
				// Inside an edit the parent is not told about each change.
				if (!inTxn && parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as RecurrenceSelectionType);
				}
			}
		}
		#endregion

		#region Copy VirtualCopy DeepCopy

		#region Copy
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of the <see cref="RecurrenceSelectionType"/> instance.</returns>
		protected virtual RecurrenceSelectionType Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// A null map starts a new copy pass. The map lets the child collections reuse
				// copies already made, so cycles in the graph end instead of recursing.
				existingCopies = new Hashtable();
			}
			
			RecurrenceSelectionType copy = new RecurrenceSelectionType();
			
			// Registered before the children are copied, so a child that refers back to this
			// entity gets the copy rather than a second new one.
			existingCopies.Add(this, copy);
			// Events are off while the fields are filled in, so the copy raises nothing and
			// notifies no parent collection.
			copy.SuppressEntityEvents = true;
			// The setters still move a copy's state from Unchanged, so the original state is put
			// back afterwards.
			copy.RecurrenceSelectionTypeId = this.RecurrenceSelectionTypeId;
			copy.Name = this.Name;
			copy.Description = this.Description;
			copy.ExpenseRecurrenceYearlyCollection = (TList<ExpenseRecurrenceYearly>) MakeCopyOf(this.ExpenseRecurrenceYearlyCollection, existingCopies);
			copy.ExpenseRecurrenceMonthlyCollection = (TList<ExpenseRecurrenceMonthly>) MakeCopyOf(this.ExpenseRecurrenceMonthlyCollection, existingCopies);
			// Set after the fields, because setting them would otherwise leave the copy looking
			// changed or added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A copy of the <see cref="RecurrenceSelectionType"/> instance.</returns>
		public virtual RecurrenceSelectionType Copy()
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

		#region MakeCopyOf
		/// <summary>
		/// Returns a copy of the given object by means of its <see cref="System.ICloneable"/> implementation.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>A copy of the object, or null if the object is null.</returns>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null rather than throwing.
			if (x == null)
				return null;
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Returns a copy of the given object, reusing the copies already made.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The objects already copied.</param>
		/// <returns>A copy of the object, or null if the object is null.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx comes first so the shared map of copies is passed on; plain ICloneable
			// copies lose that sharing.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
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
		public virtual RecurrenceSelectionType DeepCopy()
		{
			// This copy goes through serialization, unlike Copy, so everything reachable must be
			// serializable; parentCollection is NonSerialized and is therefore not carried over.
			return EntityHelper.Clone<RecurrenceSelectionType>(this as RecurrenceSelectionType);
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
			// Any open edit is rolled back first, so the restore below cannot be overwritten by an
			// edit backup.
			IEditableObject _editable = this;
			_editable.CancelEdit();
			
			// With no accepted snapshot, the current data is kept as it is.
			if (this._originalData != null)
				this.entityData = null;
			
			//restore original data
			if (this._originalData != null)
				this.entityData = this._originalData.Clone() as RecurrenceSelectionTypeEntityData;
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
			// The base call runs first, and only then is the current data taken as the new
			// original, so the next diff starts from the accepted values.
			base.AcceptChanges();
			_originalData = null;
			
			//store original data
			this._originalData = this.entityData.Clone() as RecurrenceSelectionTypeEntityData;
		}
		
		/// <summary>
		/// Determines whether a given column value has changed from it's original value or not.
		/// </summary>
		/// <returns>True if the column has changed; False otherwise.</returns>
		public bool IsPropertyChanged(RecurrenceSelectionTypeColumn column)
		{
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case RecurrenceSelectionTypeColumn.RecurrenceSelectionTypeId:
					// Without a prior AcceptChanges _originalData is null and nothing has changed.
					return !(entityData.RecurrenceSelectionTypeId == _originalData.RecurrenceSelectionTypeId);	
				case RecurrenceSelectionTypeColumn.Name:
					return !(entityData.Name == _originalData.Name);	
				case RecurrenceSelectionTypeColumn.Description:
					return !(entityData.Description == _originalData.Description);	
				default:
					// A column this method does not list always reports no change.
					return false;
			}
		}
		
		/// <summary>
		/// Performs a check to see if data between the current and original state has changed.
		/// </summary>
		/// <returns>True if any column has changed; False otherwise.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			// Compares against the last accepted values, so nothing has changed before the first
			// AcceptChanges.
			retVal = !(entityData.RecurrenceSelectionTypeId == _originalData.RecurrenceSelectionTypeId);			
			retVal = retVal || !(entityData.Name == _originalData.Name);			
			retVal = retVal || !(entityData.Description == _originalData.Description);			
			
			return retVal;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns>The original entity.</returns>
		public RecurrenceSelectionType GetOriginalEntity()
		{
			if(this._originalData != null)
			{
				// Builds the entity from name and description only, so the returned entity carries
				// the id 0 and the Added state, not the original key.
				return RecurrenceSelectionTypeBase.CreateRecurrenceSelectionType(_originalData.Name, _originalData.Description);
			}
			else
				return (RecurrenceSelectionType)this.Clone();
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
			// if is not null and it is not DBNull and it is a RecurrenceSelectionTypeBase and it is value equal to this instance
			return (Object1 != null) && (Object1 != DBNull.Value) && (Object1 is RecurrenceSelectionTypeBase) && ValueEquals(this, (RecurrenceSelectionTypeBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="RecurrenceSelectionTypeBase"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Name is not null-guarded here, unlike Description, so this throws when Name is null.
			// Description null and empty hash the same, although ValueEquals treats them as
			// different.
			return this.RecurrenceSelectionTypeId.GetHashCode() ^ this.Name.GetHashCode() ^ (this.Description == null ? System.String.Empty : this.Description.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>
		///     <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(RecurrenceSelectionTypeBase toObject) 
		{
			if (toObject == null)
			{
				return false;
			}
			
			return RecurrenceSelectionTypeBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="RecurrenceSelectionTypeBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="RecurrenceSelectionTypeBase"/> to compare.</param>
		/// <param name="Object2">The second <see cref="RecurrenceSelectionTypeBase"/> to compare. </param>
		/// <returns>
		///     <c>true</c> if both instance are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(RecurrenceSelectionTypeBase Object1, RecurrenceSelectionTypeBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equal = true;
						
			if (Object1.RecurrenceSelectionTypeId != Object2.RecurrenceSelectionTypeId) equal = false;
			if (Object1.Name != Object2.Name) equal = false;
			// Description allows null on both sides: two nulls count as equal, and null against
			// any string counts as unequal.
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description) 
				{
					equal = false;
				}
			}
			else if (Object1.Description == null ^ Object2.Description == null) 
			{
				equal = false;
			}
						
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

		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get { return _site; } 
			set { _site = value; }
		}
		#endregion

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
		public virtual RecurrenceSelectionTypeKey EntityId
		{
			get
			{
				// The key is created lazily and holds a reference back to this entity, so setting
				// the key's id also changes this entity.
				if( _entityId == null )
				{
					_entityId = new RecurrenceSelectionTypeKey(this);
				}
				
				return _entityId;
			}
			set
			{
			    // An assigned key is bound to this entity, so the key's setter writes through to
			    // it from then on.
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
				// The tracking key is built from the id on first read and then kept; changing the
				// id later does not change it. For example, id 7 gives
				// "RecurrenceSelectionType|7".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("RecurrenceSelectionType").Append("|").Append(RecurrenceSelectionTypeId.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once the key has been set it cannot be cleared through this
				// setter.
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
			// Culture-invariant formatting; a null Description prints as empty text.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{4}{3}- RecurrenceSelectionTypeId: {0}{3}- Name: {1}{3}- Description: {2}{3}", this.RecurrenceSelectionTypeId, this.Name, (this.Description == null ? System.String.Empty : this.Description.ToString()), System.Environment.NewLine, this.GetType());
		}
		

		#region IColumnNotification Members
		
		/// <summary>
		/// <p>Raises the <see cref="ColumnChanging" /> event</p>
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceSelectionTypeColumn"/> being changed.</param>
		public virtual void OnColumnChanging(RecurrenceSelectionTypeColumn column)
		{
			// These overloads pass null as the value, so handlers cannot tell null from a missing
			// value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceSelectionTypeColumn"/> that was changed.</param>
		public virtual void OnColumnChanged(RecurrenceSelectionTypeColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// <p>Raises the <see cref="ColumnChanging" /> event</p>
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceSelectionTypeColumn"/> being changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(RecurrenceSelectionTypeColumn column, object value)
		{
			// lets not track entities in two different COL's
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				  // remove it first
				  EntityManager.StopTracking(this.entityTrackingKey);
			}
			// Tracking is stopped even while events are suppressed; only the event itself is
			// skipped.
			if (!SuppressEntityEvents)
			{
				RecurrenceSelectionTypeEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new RecurrenceSelectionTypeEventArgs(column, value));
			}
		}

		///  <summary>
		///  Raises the ColumnChanged event
		///  </summary>
		/// <param name="column">The <see cref="RecurrenceSelectionTypeColumn"/> that was changed.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(RecurrenceSelectionTypeColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				RecurrenceSelectionTypeEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new RecurrenceSelectionTypeEventArgs(column, value));
			}

			// Runs even when events are suppressed, but NotifyParent checks the same flag itself.
			this.NotifyParent();
		}
		#endregion


		#region Nested Classes

		#region RecurrenceSelectionTypeEntityData (RecurrenceSelectionTypeBase.RecurrenceSelectionTypeEntityData)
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
		protected internal partial class RecurrenceSelectionTypeEntityData: ICloneable, ICloneableEx
		{
            #region Nested Private TList for ExpenseRecurrenceYearly.RecurrenceSelectionTypeId

		    private TList<ExpenseRecurrenceYearly> _expenseRecurrenceYearlyRecurrenceSelectionTypeId;

			public TList<ExpenseRecurrenceYearly> ExpenseRecurrenceYearlyRecurrenceSelectionTypeId 
			{
				get
				{
					// Created on first read, so Copy and binding always see a list, never null.
					if(_expenseRecurrenceYearlyRecurrenceSelectionTypeId == null)
						_expenseRecurrenceYearlyRecurrenceSelectionTypeId = new TList<ExpenseRecurrenceYearly>();
						
					return _expenseRecurrenceYearlyRecurrenceSelectionTypeId;
				}			
				set { _expenseRecurrenceYearlyRecurrenceSelectionTypeId = value; }
			}
            #endregion
            #region Nested Private TList for ExpenseRecurrenceMonthly.RecurrenceSelectionTypeId

		    private TList<ExpenseRecurrenceMonthly> _expenseRecurrenceMonthlyRecurrenceSelectionTypeId;

			public TList<ExpenseRecurrenceMonthly> ExpenseRecurrenceMonthlyRecurrenceSelectionTypeId 
			{
				get
				{
					if(_expenseRecurrenceMonthlyRecurrenceSelectionTypeId == null)
						_expenseRecurrenceMonthlyRecurrenceSelectionTypeId = new TList<ExpenseRecurrenceMonthly>();
						
					return _expenseRecurrenceMonthlyRecurrenceSelectionTypeId;
				}			
				set { _expenseRecurrenceMonthlyRecurrenceSelectionTypeId = value; }
			}
            #endregion
            public int RecurrenceSelectionTypeId;
            /// <summary>
            /// Name starts as empty text rather than null, so a fresh instance passes the NotNull
            /// rule and hashes without error.
            /// </summary>
            public string Name = System.String.Empty;
            public string Description;

			/// <summary>
			/// Serialized with the rest of the data, unlike the Resource holder, so DeepCopy and
			/// cloning keep the state.
			/// </summary>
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
		#endregion RecurrenceSelectionTypeEntityData
		#endregion
	}
	
	#endregion RecurrenceSelectionTypeBase Class
	
	#region RecurrenceSelectionTypeComparer

	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer{T}"/> object
	/// that can be passed into various methods in the
	/// generic <see cref="TList{RecurrenceSelectionType}"/> object,
	/// which are capable of sorting and comparing entities.
	/// </summary>
	public class RecurrenceSelectionTypeComparer : System.Collections.Generic.IComparer<RecurrenceSelectionType>
	{
		/// <summary>
		/// With no column given, the comparison uses the enum's default value, whichever member has
		/// the value 0.
		/// </summary>
		internal RecurrenceSelectionTypeColumn whichComparison;

			
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeComparer"/> class.
		/// </summary>
		public RecurrenceSelectionTypeComparer()
		{		
			whichComparison = (RecurrenceSelectionTypeColumn)System.Enum.GetValues(typeof(RecurrenceSelectionTypeColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the RecurrenceSelectionTypeComparer class.
		/// </summary>
		/// <param name="column">A RecurrenceSelectionTypeColumn instance that should be used as the default comparison member.</param>
		public RecurrenceSelectionTypeComparer(RecurrenceSelectionTypeColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Compares two RecurrenceSelectionType entities and returns true if they are equal, false otherwise.
		/// </summary>
		/// <param name="a">The first RecurrenceSelectionType object.</param>
		/// <param name="b">The second RecurrenceSelectionType object.</param>
		/// <returns>True if both entities are equal, false otherwise.</returns>
		public bool Equals(RecurrenceSelectionType a, RecurrenceSelectionType b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Computes the hashcode of the provided entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>
		/// A hash code for the current <see cref="RecurrenceSelectionType"/>.
		/// </returns>
		public int GetHashCode(RecurrenceSelectionType entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two RecurrenceSelectionType entities and returns a -1, 0 or 1 if they are are lt, eq or gt respectively.
		/// </summary>
		/// <param name="a">The first RecurrenceSelectionType object.</param>
		/// <param name="b">The second RecurrenceSelectionType object.</param>
		/// <returns>a -1, 0 or 1 if they are are lt, eq or gt respectively.</returns>
		public int Compare(RecurrenceSelectionType a, RecurrenceSelectionType b)
		{
			// A new property comparer is built on every call, looked up by the column's name,
			// which must match a property name.
			EvlaVio.Entities.EntityPropertyComparer epc = new EvlaVio.Entities.EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// WhichComparison Property.
		/// </summary>
		/// <value>The which comparison.</value>
		public RecurrenceSelectionTypeColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	
	#endregion RecurrenceSelectionTypeComparer

	#region RecurrenceSelectionTypeEventArgs
	/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	/// <remarks>
	/// Not all providers will support passing the column value on the 
	/// ColumnChanged event.  If the back-end provider does not support passing the column value it will be null.
	/// </remarks>
	public class RecurrenceSelectionTypeEventArgs : System.EventArgs
	{
		#region Private Members
		internal RecurrenceSelectionTypeColumn column;
		internal object value;
		#endregion
		
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeEventArgs"/> class
		/// </summary>
		/// <param name="column">The <see cref="RecurrenceSelectionTypeColumn"/> being changed.</param>
		public RecurrenceSelectionTypeEventArgs(RecurrenceSelectionTypeColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeEventArgs"/> class
		/// with the specified <see cref="RecurrenceSelectionTypeColumn"/> and the specified column value.
		/// </summary>
		/// <param name="column">
		/// The <see cref="RecurrenceSelectionTypeColumn"/> being changed.
		/// </param>
		/// <param name="value">
		/// The new value of the column.
		/// </param>
		public RecurrenceSelectionTypeEventArgs(RecurrenceSelectionTypeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
        /// The <see cref="RecurrenceSelectionTypeColumn"/> for this event.
        /// </summary>
		public RecurrenceSelectionTypeColumn Column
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
	#endregion RecurrenceSelectionTypeEventArgs

	#region RecurrenceSelectionTypeKey Class	

	/// <summary>
		/// Represents the unique Id associated with an entity. 
		/// </summary>
		/// <remarks>
		/// This object is used to Get/Set <see cref="RecurrenceSelectionType"/> entities using the EntityLocator property
		/// that is available on every <see cref="RecurrenceSelectionType"/> object.
		/// </remarks>
		[CLSCompliant(true)]
		[Serializable]
		public class RecurrenceSelectionTypeKey : EntityKeyBase
		{
			#region Variable Declarations
			private RecurrenceSelectionTypeBase _entity = null;
			private int _recurrenceSelectionTypeId;
			#endregion
			
			#region Constructors
			
			/// <summary>
			/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeKey"/> class.
			/// </summary>
			public RecurrenceSelectionTypeKey()
			{
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeKey"/> class.
			/// </summary>
			/// <param name="entity">The entity.</param>
			public RecurrenceSelectionTypeKey(RecurrenceSelectionTypeBase entity)
			{
				this.Entity = entity;
				// Reads the id once at creation; the key then holds its own copy of the id, kept
				// in step through the entity setter.
				if (Entity != null)
				{
					this.RecurrenceSelectionTypeId = entity.RecurrenceSelectionTypeId;
				}
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="RecurrenceSelectionTypeKey"/> class.
			/// </summary>
			/// <param name="_recurrenceSelectionTypeId">The _recurrence selection type id.</param>
			public RecurrenceSelectionTypeKey(int _recurrenceSelectionTypeId)
			{
				this.RecurrenceSelectionTypeId = _recurrenceSelectionTypeId;
			}
			#endregion
			
			#region Properties
			
			/// <summary>
			/// Gets or sets the associated<see cref="RecurrenceSelectionType"/> entity.
			/// </summary>
			/// <value>The entity.</value>
			public RecurrenceSelectionTypeBase Entity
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
			/// Gets or sets the recurrence selection type id.
			/// </summary>
			/// <value>The recurrence selection type id.</value>
			public System.Int32 RecurrenceSelectionTypeId
			{
				get
				{
					return _recurrenceSelectionTypeId;
				}
				set
				{
					// Writes through to the entity before storing, so entity and key agree. The
					// entity setter sets this key again, which only repeats the store with the
					// same value.
					if(this.Entity != null) 
					{ 
						this.Entity.RecurrenceSelectionTypeId = value; 
					}
					
					_recurrenceSelectionTypeId = value;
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
					// A missing or null entry loads as 0; any other entry is converted to Int32
					// and may throw if it cannot be.
					this.RecurrenceSelectionTypeId	= values["RecurrenceSelectionTypeId"] != null ? (System.Int32)EntityUtil.ChangeType(values["RecurrenceSelectionTypeId"], typeof(System.Int32)) : (int)0;
				}
			}
			
			
			/// <summary>
			/// Creates a new <see cref="System.Collections.IDictionary" /> object.
			/// </summary>
			/// <returns>A <see cref="System.Collections.IDictionary" /> object.</returns>
			public override System.Collections.IDictionary ToDictionary()
			{
				System.Collections.IDictionary values = new System.Collections.Hashtable();
				
				// The dictionary key is spelled like the property, which is how Load reads it
				// back.
				values.Add("RecurrenceSelectionTypeId", RecurrenceSelectionTypeId);
				
				return values;
			}
			
			
			/// <summary>
			/// Gets a string that represents the current object.
			/// </summary>
			/// <returns>A string that represents the current object.</returns>
			public override string ToString()
			{
				return String.Format("RecurrenceSelectionTypeId: {0}{1}",
					RecurrenceSelectionTypeId, Environment.NewLine);
			}
			#endregion
		}
		#endregion RecurrenceSelectionTypeKey Class
}
