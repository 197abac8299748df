#region Using Directives

using EvlaVio.Entities;
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// This class is the base class for the Business and BusinessView classes.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class BusinessBase : EvlaVio.Entities.EntityBase, EvlaVio.Entities.IEntityId<BusinessKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, System.IComparable, System.IDisposable, EvlaVio.Entities.IBusiness, EvlaVio.Entities.ICloneableEx, EvlaVio.Entities.IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// entityData holds the live values; _originalData is the snapshot taken at AcceptChanges;
		/// backupData is the snapshot taken at BeginEdit and is non-null only while inTxn is true.
		/// </summary>
		private BHelper entityData;
		private BHelper _originalData;
		private BHelper backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized] 
		private TList<Business> parentCollection;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, changes are not reported to
		/// the parent collection.
		/// </summary>
		private bool inTxn;
		
		#endregion

		#region Constructors
		
		public BusinessBase()
		{
			entityData = new BHelper();
			backupData = null;
		}
		
		public BusinessBase(System.Guid _businessId, Byte[] _reportLogo, Byte[] _banner)
		{
			entityData = new BHelper();
			this.backupData = null;

			// Setting BusinessId through the property also writes the value into EntityId, so the
			// key and the entity start out in step.
			this.BusinessId = _businessId;
			this.ReportLogo = _reportLogo;
			this.Banner = _banner;
		}
		
		#endregion 

		#region Events

		#region ColumnChanging Event
		/// <summary>
		/// The delegate used for the ColumnChanging event.
		/// </summary>
		public event BusinessEventHandler ColumnChanging;
		#endregion

		#region ColumnChanged Event
		/// <summary>
		/// The delegate used for the ColumnChanged event.
		/// </summary>
		public event BusinessEventHandler ColumnChanged;
		#endregion



		#endregion
		
		#region Factory Methods
		/// <summary>
		/// The properties are set one after another on a new instance, so each setter runs its
		/// change events and state update.
		/// </summary>
		public static Business CreateBusiness(System.Guid _businessId, Byte[] _reportLogo, Byte[] _banner)
		{
			Business newBusiness = new Business();
			newBusiness.BusinessId = _businessId;
			newBusiness.ReportLogo = _reportLogo;
			newBusiness.Banner = _banner;
			return newBusiness;
		}
		#endregion	
		
		#region Properties
	
		/// <summary>
		///		Gets or sets the BusinessId property. 
		/// </summary>
		/// <value>This type is System.Guid.</value>
		[Bindable(true)]
		[DataObjectField(true, false, false)]
		[Description("")]
		public virtual System.Guid BusinessId
		{
			get { return entityData.BusinessId; }
	
			set
			{
				// An unchanged value returns early, so no events are raised and the entity state
				// stays as it is.
				if (entityData.BusinessId == value) return;
				
				// The old value is passed to ColumnChanging, before the field is overwritten.
				OnColumnChanging(BusinessColumn.BusinessId, entityData.BusinessId);
				
				entityData.BusinessId = value;

				// Update primary key property
				EntityId.BusinessId = value;

				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				OnColumnChanged(BusinessColumn.BusinessId, entityData.BusinessId);
				OnPropertyChanged("BusinessId");
				
			}
		}
	
		/// <summary>
		/// This property is the backing property of BusinessId.
		/// </summary>
		[Browsable(false)]
		public virtual System.Guid OriginalBusinessId
		{
			get { return entityData.OriginalBusinessId; }
			set { entityData.OriginalBusinessId = value; }
		}
		
	
		/// <summary>
		///		Gets or sets the ReportLogo property. 
		/// </summary>
		/// <value>This type is Byte[].</value>
		[Bindable(true)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Byte[] ReportLogo
		{
			get { return entityData.ReportLogo; }
	
			set
			{
				// Byte arrays are compared by reference, so a new array with the same bytes still
				// counts as a change and raises the events.
				if (entityData.ReportLogo == value) return;
				
				OnColumnChanging(BusinessColumn.ReportLogo, entityData.ReportLogo);
				
				entityData.ReportLogo = value;

				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				OnColumnChanged(BusinessColumn.ReportLogo, entityData.ReportLogo);
				OnPropertyChanged("ReportLogo");
				
			}
		}
	
		/// <summary>
		///		Gets or sets the Banner property. 
		/// </summary>
		/// <value>This type is Byte[].</value>
		[Bindable(true)]
		[XmlElement(IsNullable=true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		public virtual Byte[] Banner
		{
			get { return entityData.Banner; }
	
			set
			{
				if (entityData.Banner == value) return;
				
				OnColumnChanging(BusinessColumn.Banner, entityData.Banner);
				
				entityData.Banner = value;

				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
				OnColumnChanged(BusinessColumn.Banner, entityData.Banner);
				OnPropertyChanged("Banner");
				
			}
		}
		
		
				
		/// <summary>
		/// This property represents a one-to-many relationship (aka referenced entites) based on 
		/// the columns BusinessId from Contact.
		/// </summary>
		[Bindable(true)]
		public virtual TList<Contact> ContactCollection
		{
			// The collection setters raise no change events and leave EntityState unchanged.
			get { return entityData.ContactCollection; }
			set { entityData.ContactCollection = value; }
		}
				
		/// <summary>
		/// This property represents a one-to-many relationship (aka referenced entites) based on 
		/// the columns BusinessId from Resource.
		/// </summary>
		[Bindable(true)]
		public virtual TList<Resource> ResourceCollection
		{
			get { return entityData.ResourceCollection; }
			set { entityData.ResourceCollection = value; }
		}
				
		/// <summary>
		/// This property represents a one-to-many relationship (aka referenced entites) based on 
		/// the columns BusinessId from Project.
		/// </summary>
		[Bindable(true)]
		public virtual TList<Project> ProjectCollection
		{
			get { return entityData.ProjectCollection; }
			set { entityData.ProjectCollection = value; }
		}
				
		/// <summary>
		/// This property represents a one-to-many relationship (aka referenced entites) based on 
		/// the columns BusinessId from Calendar.
		/// </summary>
		[Bindable(true)]
		public virtual TList<Calendar> CalendarCollection
		{
			get { return entityData.CalendarCollection; }
			set { entityData.CalendarCollection = value; }
		}
				
		/// <summary>
		/// This property represents a one-to-many relationship (aka referenced entites) based on 
		/// the columns BusinessId from ProjectAreaAccess.
		/// </summary>
		[Bindable(true)]
		public virtual TList<ProjectAreaAccess> ProjectAreaAccessCollection
		{
			get { return entityData.ProjectAreaAccessCollection; }
			set { entityData.ProjectAreaAccessCollection = value; }
		}
				
		/// <summary>
		/// This property represents a one-to-many relationship (aka referenced entites) based on 
		/// the columns BusinessId from ExpenseType.
		/// </summary>
		[Bindable(true)]
		public virtual TList<ExpenseType> ExpenseTypeCollection
		{
			get { return entityData.ExpenseTypeCollection; }
			set { entityData.ExpenseTypeCollection = value; }
		}
		
		#endregion 
		
		#region Data Properties

		/// <summary>
		///  Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
		}
		
		#endregion
		
		#region Source Based Properties

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Business"; }
		}
		
		/// <summary>
		/// The names of the columns in the underlying database table as a string array.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] { "BusinessId" , "ReportLogo" , "Banner" };
			}
		}
		
		#endregion
				
		#region Custom Events
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Occurs before a new object creation is cancelled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew;
		 
		/// <summary>
		/// Raises the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// With SuppressEntityEvents set, no CancelAddNew handler is called.
			if (SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls inside an open edit keep
				// the original backup.
				backupData = (((ICloneable)entityData).Clone() as BHelper);
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The live data is swapped for the snapshot taken at BeginEdit, which drops every
				// change made during the edit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through data binding and then cancelled is taken out of its parent
				// list again.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Business)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// A clean entity keeps its state; a dirty one that is new through binding becomes
				// Added, otherwise Unchanged becomes Changed.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EvlaVio.Entities.EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
							this.EntityState = EvlaVio.Entities.EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its parent.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent/Child Relation Handling
		/// <summary>
		/// Gets or sets the parent BusinessCollection object for the Business object.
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
				// Any value that is not a TList<Business> leaves the parent unset, as null.
				this.parentCollection = value as TList<Business>;
			}
		}
		
		private void NotifyParentOfChange()
		{
			if (SuppressEntityEvents) return;
			// Inside an edit the parent is not told; EndEdit does not notify it either.
			if (!inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Business);
			}
		}
		#endregion	
		
		#region ICloneable Members
		/// <summary>
		/// Returns a copy of this instance. 
		/// </summary>
		/// <returns></returns>
		protected virtual Business Copy(IDictionary existingCopies)
		{
			// The dictionary maps each original to its copy so a graph with cycles is copied once;
			// a null dictionary starts a new map.
			if (existingCopies == null)
				existingCopies = new Hashtable();
			Business newCopy = new Business();
			// Registered before the children are copied, so a child that refers back to this
			// entity finds the copy instead of recursing again.
			existingCopies.Add(this, newCopy);
			// Events are off while the copy is filled, so setting its fields raises no
			// ColumnChanging or ColumnChanged.
			newCopy.SuppressEntityEvents = true;
			newCopy.BusinessId = this.BusinessId;
			newCopy.OriginalBusinessId = this.OriginalBusinessId;
			// The byte arrays are shared with the original, not duplicated.
			newCopy.ReportLogo = this.ReportLogo;
			newCopy.Banner = this.Banner;
			newCopy.DocumentCollection = (TList<Document>)MakeCopyOf(this.DocumentCollection, existingCopies);
			newCopy.ContactCollection = (TList<Contact>)MakeCopyOf(this.ContactCollection, existingCopies);
			newCopy.ResourceCollection = (TList<Resource>)MakeCopyOf(this.ResourceCollection, existingCopies);
			newCopy.ProjectCollection = (TList<Project>)MakeCopyOf(this.ProjectCollection, existingCopies);
			newCopy.CalendarCollection = (TList<Calendar>)MakeCopyOf(this.CalendarCollection, existingCopies);
			newCopy.ProjectAreaAccessCollection = (TList<ProjectAreaAccess>)MakeCopyOf(this.ProjectAreaAccessCollection, existingCopies);
			newCopy.ExpenseTypeCollection = (TList<ExpenseType>)MakeCopyOf(this.ExpenseTypeCollection, existingCopies);
			// Set last because the property setters above can move the copy's state from Unchanged
			// to Changed.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Returns a copy of this instance. 
		/// </summary>
		/// <returns></returns>
		public virtual Business Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneable.Clone() member.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a new copy of this instance. 
		/// </summary>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a semi-shallow copy of any object, deep copying child collections
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Creates a semi-shallow copy of the object, deep copying child collections
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <param name="existingCopies">A hashtable of already copied objects, to prevent infinite
		/// recursion. Pass in a new hashtable if unknown.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared copy map reaches nested entities; a plain
			// ICloneable clone does not see it.
			if (x is EvlaVio.Entities.ICloneableEx)
				return ((EvlaVio.Entities.ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Create a semi-shallow copy of this object, serializing child collections to ensure
		/// they are completely disconnected from the original. Technically not a true "deep" copy
		/// because child objects maintain the same references.
		/// </summary>
		/// <returns>A deep copy of this object</returns>
		public virtual Business DeepCopy()
		{
			// Unlike Copy, this goes through EntityHelper.Clone rather than the member-by-member
			// copy above.
			return EntityHelper.Clone<Business>(this as Business);
		}
		#endregion
		
		#region AcceptChanges / RejectChanges
		/// <summary>
		/// Rolls back all changes made since the last call to AcceptChanges.
		/// AcceptChanges is called by the Save() method.
		/// </summary>
		/// <remarks>
		/// This method return the object state to what it was after the last object state was
		/// accepted using AcceptChanges. AcceptChanges is called by the Save() method when the 
		///	object is saved.
		/// </remarks>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			// After cancelling any open edit the data is replaced by a clone of the AcceptChanges
			// snapshot; with no snapshot entityData is kept.
			if (_originalData != null)
				entityData = ((ICloneable)_originalData).Clone() as BusinessBase.BHelper;
		}
		#endregion
		
		#region Object Change Tracking member functions
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The AcceptChanges() method is used internally by the framework after acknowledging
		///	to the back-end data source that the "Save" occurred. This method is typically not 
		///	called by users of this class because changes cannot be undone by the user once "committed".
		/// </para>
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A clone is stored so later edits to entityData do not change the snapshot.
			_originalData = ((ICloneable)entityData).Clone() as BusinessBase.BHelper;
		}
		
		/// <summary>
		/// Determines if an individual column on the entity has changed after AcceptChanges has been called.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <returns>Returns a bit that determines whether the property has changed.</returns>
		public bool IsPropertyChanged(BusinessColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case BusinessColumn.BusinessId:
					// _originalData is set only by AcceptChanges; before that first call nothing is
					// reported changed.
					return entityData.BusinessId != _originalData.BusinessId;
					
				case BusinessColumn.ReportLogo:
					// Byte arrays compare by reference, so a new array with the same content
					// reports a change.
					return entityData.ReportLogo != _originalData.ReportLogo;
					
				case BusinessColumn.Banner:
					return entityData.Banner != _originalData.Banner;
					
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether or not the Business object has changed since the last AcceptChanges method call.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool hasDataChanged = false;
			// Reports no change without _originalData, as in IsPropertyChanged; each column is compared only
			// until one differs.
			hasDataChanged = hasDataChanged || entityData.BusinessId != _originalData.BusinessId;
			hasDataChanged = hasDataChanged || entityData.ReportLogo != _originalData.ReportLogo;
			hasDataChanged = hasDataChanged || entityData.Banner != _originalData.Banner;
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets an unchanged copy of the Business Entity.
		/// </summary>
		public Business GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// Built through CreateBusiness, so the result has the original values but goes
				// through the setters like any new entity.
				return BusinessBase.CreateBusiness(_originalData.BusinessId, _originalData.ReportLogo, _originalData.Banner);
			}
			// With no snapshot, a copy of the current state is returned instead.
			return (Business)this.Clone();
		}
		#endregion
		
		#region Comparison Functions
		// Compares two objects by values.
		/// <summary>
		/// Returns whether the values of the two objects are equal.
		/// </summary>
		/// <param name="Object1">First object of type Business</param>
		/// <param name="Object2">Second object of type Business</param>
		/// <returns>Return if the two objects are equal or not.</returns>
		/// <seealso cref="Equals(Object)"/>
		public override Boolean Equals(Object Object1)
		{
			if (Object1 == null) return false;
			// DBNull is turned away separately so a database null never equals an entity.
			if (Object1 == System.DBNull.Value) return false;
			if (!(Object1 is BusinessBase)) return false;
			return BusinessBase.ValueEquals(this, (BusinessBase)Object1);
		}
		
		/// <summary>
		/// Returns a hash code built from the values of this object.
		/// </summary>
		/// <seealso cref="Equals(Object)"/>
		public override int GetHashCode()
		{
			// For a byte array, ToString gives the type name, so only null or non-null affects the
			// hash for ReportLogo and Banner.
			return this.BusinessId.GetHashCode() ^ 
				(this.ReportLogo == null ? string.Empty : this.ReportLogo.ToString()).GetHashCode() ^ 
				(this.Banner == null ? string.Empty : this.Banner.ToString()).GetHashCode()
			;
		}
		
		/// <summary>
		/// Indicating whether the current object is equal to another object of the same type. 
		/// </summary>
		/// <param name="toCompare">An object to compare with this object.</param>
		/// <seealso cref="Equals(Object)"/>
		public virtual bool Equals(BusinessBase toObject)
		{
			if (toObject == null) return false;
			return BusinessBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Returns whether the values of the two objects are equal.
		/// </summary>
		/// <param name="Object1">First object of type Business</param>
		/// <param name="Object2">Second object of type Business</param>
		/// <returns>Boolean - whether the values of the two objects are equal.</returns>
		/// <seealso cref="Equals(Object)"/>
		public static bool ValueEquals(BusinessBase Object1, BusinessBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null makes them unequal; both null is equal.
			if ((Object1 == null ^ Object2 == null)) return false;
			
			bool _equals = true;
			
			if (Object1.BusinessId != Object2.BusinessId)
				_equals &= false;
			if (Object1.ReportLogo != null && Object2.ReportLogo != null) 
			{
				// Arrays are compared by reference, so two distinct arrays with equal bytes are
				// unequal.
				if (Object1.ReportLogo != Object2.ReportLogo)
					_equals &= false;
			}
			else if ((Object1.ReportLogo == null ^ Object2.ReportLogo == null ))
				_equals &= false;

			if (Object1.Banner != null && Object2.Banner != null) 
			{
				if (Object1.Banner != Object2.Banner)
					_equals &= false;
			}
			else if ((Object1.Banner == null ^ Object2.Banner == null ))
				_equals &= false;
			return _equals;
			
		}
		#endregion
		
		#region IComparable Members

		/// <summary>
		/// Compares this object to an object passed by value.
		/// </summary>
		/// <param name="obj">An object to compare to this object.</param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		#endregion
		
		#region IComponent Members

		ISite _site;
		/// <summary>
		/// Gets or sets the site that binds a System.ComponentModel.IComponent to a System.ComponentModel.Container.
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="IDisposable.Dispose"/> method. 
		/// </summary>
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed fires, so handlers see an entity with no
			// parent collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			if (disposing) 
			{
				if (this.Disposed != null) this.Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId Property
		BusinessKey _entityId;

		/// <summary>
		/// Represents the primary key for this object.
		/// </summary>
		[XmlIgnore]
		public virtual BusinessKey EntityId
		{
			get
			{
				// The key is built on first use from the current BusinessId and bound to this
				// entity.
				if (_entityId == null)
					_entityId = new BusinessKey(this);
				
				return _entityId;
			}
			set
			{
				// An assigned key is pointed back at this entity so later key changes reach
				// BusinessId.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// EntityTrackingKey
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "Business|" followed by the Guid text; a
				// later change to BusinessId does not update it.
				if (entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("Business")
					.Append("|").Append(this.BusinessId.ToString()).ToString();
				}
				
				return this.entityTrackingKey; 
			}
			set	
			{
				// Null is ignored, so once set the key can only be replaced, never cleared.
				if (value != null)
				{
					entityTrackingKey = value;
				}
			}
		}
		#endregion
		
		#region ToString Method
		
		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			return	string.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{4}{3}- BusinessId: {0}{3}- ReportLogo: {1}{3}- Banner: {2}{3}", 
					BusinessId, (ReportLogo == null ? string.Empty : ReportLogo.ToString()), (Banner == null ? string.Empty : Banner.ToString()), Environment.NewLine, GetType());
		}
		#endregion
		
		#region Abstract Methods
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column name.</param>
		public virtual void OnColumnChanging(BusinessColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column name.</param>
		public virtual void OnColumnChanged(BusinessColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column name.</param>
		/// <param name="value">The column value.</param>
		public virtual void OnColumnChanging(BusinessColumn column, object value)
		{
			// Runs before the SuppressEntityEvents check, so tracking can stop even during a copy;
			// it reads the field, which stays null if the EntityTrackingKey getter has not run.
			if (this.IsEntityTracked && this.EntityState != EvlaVio.Entities.EntityState.Added && !EvlaVio.Entities.EntityManager.TrackChangedEntities)
			{
				EvlaVio.Entities.EntityManager.StopTracking(this.entityTrackingKey);
			}

			if (SuppressEntityEvents) return;
			
			if(ColumnChanging != null)
			{
				ColumnChanging(this, new BusinessEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">The column name.</param>
		/// <param name="value">The column value.</param>
		public virtual void OnColumnChanged(BusinessColumn column, object value)
		{
			if (SuppressEntityEvents) return;
			
			if(ColumnChanged != null)
			{
				ColumnChanged(this, new BusinessEventArgs(column, value));
			}
			
			// set the ParentCollection modified state
			this.NotifyParentOfChange();	// a child object has been modified
		}
		#endregion
		
		#region BHelper class
		/// <summary>
		/// This class exists to work around serialization issues where some of our
		/// underlying data is not serializable (e.g. List&lt;EmployeeEntity&gt;).
		/// This class does not store entity state.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class BHelper :  ICloneable, ICloneableEx
		{
			/// <summary>
			/// Public fields hold the column values; the collections below are created empty on
			/// first read.
			/// </summary>
			public System.Guid BusinessId;
			public System.Guid OriginalBusinessId;		
			public Byte[] ReportLogo;
			public Byte[] Banner;
			private TList<Document> _documentBusinessId;

			private TList<Contact> _contactBusinessId;

			private TList<Resource> _resourceBusinessId;

			private TList<Project> _projectBusinessId;

			private TList<Calendar> _calendarBusinessId;

			private TList<ProjectAreaAccess> _projectAreaAccessBusinessId;

			private TList<ExpenseType> _expenseTypeBusinessId;

			#region Constructors
			public BHelper()
			{
			}	
			#endregion
			
			#region Properties
			
			public TList<Document> DocumentCollection
			{ 
				get
				{
					// The getter never returns null; reading the collection creates an empty list.
					if( _documentBusinessId == null )
					{
						_documentBusinessId = new TList<Document>();
					}
					return _documentBusinessId;
				}				
				set { _documentBusinessId = value; }
			}
			
	
			
			public TList<Contact> ContactCollection
			{ 
				get
				{
					if( _contactBusinessId == null )
					{
						_contactBusinessId = new TList<Contact>();
					}
					return _contactBusinessId;
				}				
				set { _contactBusinessId = value; }
			}
			
	
			
			public TList<Resource> ResourceCollection
			{ 
				get
				{
					if( _resourceBusinessId == null )
					{
						_resourceBusinessId = new TList<Resource>();
					}
					return _resourceBusinessId;
				}				
				set { _resourceBusinessId = value; }
			}
			
	
			
			public TList<Project> ProjectCollection
			{ 
				get
				{
					if( _projectBusinessId == null )
					{
						_projectBusinessId = new TList<Project>();
					}
					return _projectBusinessId;
				}				
				set { _projectBusinessId = value; }
			}
			
	
			
			public TList<Calendar> CalendarCollection
			{ 
				get
				{
					if( _calendarBusinessId == null )
					{
						_calendarBusinessId = new TList<Calendar>();
					}
					return _calendarBusinessId;
				}				
				set { _calendarBusinessId = value; }
			}
			
	
			
			public TList<ProjectAreaAccess> ProjectAreaAccessCollection
			{ 
				get
				{
					if( _projectAreaAccessBusinessId == null )
					{
						_projectAreaAccessBusinessId = new TList<ProjectAreaAccess>();
					}
					return _projectAreaAccessBusinessId;
				}				
				set { _projectAreaAccessBusinessId = value; }
			}
			
	
			
			public TList<ExpenseType> ExpenseTypeCollection
			{ 
				get
				{
					if( _expenseTypeBusinessId == null )
					{
						_expenseTypeBusinessId = new TList<ExpenseType>();
					}
					return _expenseTypeBusinessId;
				}				
				set { _expenseTypeBusinessId = value; }
			}
			#endregion
			
			/// <summary>
			/// We just need it to ignore the current state, so all changes are flagged as dirty.
			/// This is in the helper class because otherwise change tracking may cause a serialization
			/// roundtrip to have undesired behavior. For example, a copied object that is serialized 
			/// and deserialized would ignore updates made unless some change was made in the current state.
			/// </summary> 
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Starts as Added, and a clone carries over the helper's state.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState { get { return currentEntityState; } set { currentEntityState = value; } }
				
			
			#region ICloneable Members
			/// <summary>
			/// ICloneable.Clone() Method.
			/// </summary>
			object ICloneable.Clone()
			{
				// Starts a new copy map for each call, so copies made through this entry share
				// nothing with other copy operations.
				return this.Clone(new Hashtable());
			}
			
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				BHelper helper = new BHelper();
				helper.BusinessId = this.BusinessId;
				// The byte arrays are shared by reference between the helper and its clone.
				helper.OriginalBusinessId = this.OriginalBusinessId;		helper.ReportLogo = this.ReportLogo;
				helper.Banner = this.Banner;
				// Reading the collection properties creates empty lists first, so a clone always
				// has non-null collections.
				helper.DocumentCollection = (TList<Document>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.DocumentCollection, existingCopies);
				helper.ContactCollection = (TList<Contact>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.ContactCollection, existingCopies);
				helper.ResourceCollection = (TList<Resource>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.ResourceCollection, existingCopies);
				helper.ProjectCollection = (TList<Project>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.ProjectCollection, existingCopies);
				helper.CalendarCollection = (TList<Calendar>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.CalendarCollection, existingCopies);
				helper.ProjectAreaAccessCollection = (TList<ProjectAreaAccess>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.ProjectAreaAccessCollection, existingCopies);
				helper.ExpenseTypeCollection = (TList<ExpenseType>)EvlaVio.Entities.EntityBase.MakeCopyOf(this.ExpenseTypeCollection, existingCopies);
				helper.EntityState = this.EntityState;
				return helper;
			}
			#endregion
		}
		#endregion

	}
  
	#region BusinessColumn Enum

	/// <summary>
	/// Enumerate the Business columns.
	/// </summary>
	[Serializable]
	public enum BusinessColumn : int
	{
		/// <summary>
		/// BusinessId 
		///</summary>
		[EnumTextValue("BusinessId")]
		[ColumnEnum("BusinessId", typeof(System.Guid), System.Data.DbType.Guid, false, false, false)]
		BusinessId = 1,
		/// <summary>
		/// ReportLogo 
		///</summary>
		[EnumTextValue("ReportLogo")]
		[ColumnEnum("ReportLogo", typeof(Byte[]), System.Data.DbType.Binary, false, false, true)]
		ReportLogo = 2,
		/// <summary>
		/// Banner 
		///</summary>
		[EnumTextValue("Banner")]
		[ColumnEnum("Banner", typeof(Byte[]), System.Data.DbType.Binary, false, false, true)]
		Banner = 3
	}//End enum

	#endregion BusinessColumn Enum

} // end namespace
