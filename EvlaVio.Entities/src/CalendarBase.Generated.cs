using System;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Permissions;

using EvlaVio.Entities;

namespace EvlaVio.Entities
{
	///<summary>
	/// An object representation of the 'Calendar' table. [No description found in the database]	
	///</summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract partial class CalendarBase : EntityBase, IEntityId<CalendarKey>, IComponent, IEditableObject, INotifyPropertyChanged, ICloneable, IComparable, IDisposable, ICalendar, ICloneableEx, IEntity
	{
		#region Variable Declarations

		//for tracking solution
		private CalendarBase.CalendarStruct entityData;
		private CalendarBase.CalendarStruct _originalData;
		private CalendarBase.CalendarStruct backupData;
		private String entityTrackingKey;
		[NonSerialized]private TList<Calendar> parentCollection;
		private bool inTxn = false;

		/// <summary>Occurs when a change is made to a column value</summary>
		[NonSerialized] private CalendarEventHandler OnColumnChangingEvent1;

		/// <summary>Occurs after a change is made to a column value</summary>
		[NonSerialized] private CalendarEventHandler OnColumnChangedEvent1;


		[NonSerialized] private CancelAddNewEventHandler _handler;

		private ISite _site;
		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarBase"/> class.
		/// </summary>
		public CalendarBase()
		{
			this.entityData = new CalendarStruct();
			this.backupData = null;		
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarBase"/> class.
		/// This constructor is used when all values (except keys) are required.
		/// </summary>
		/// <param name="_businessId"> property.</param>
		/// <param name="_projectId"> property.</param>
		/// <param name="_resourceId"> property.</param>
		/// <param name="_calendarBaseId"> property.</param>
		/// <param name="_isBaseCalendar"> property.</param>
		/// <param name="_name"> property.</param>
		public CalendarBase(System.Guid? _businessId, System.Int32? _projectId, System.Int32? _resourceId, System.Int32? _calendarBaseId, System.Boolean _isBaseCalendar, System.String _name)
		{
			this.entityData = new CalendarStruct();
			this.backupData = null;		
			// Each setter is used here, so events and state tracking apply during construction as
			// well.
			this.BusinessId = _businessId;
			this.ProjectId = _projectId;
			this.ResourceId = _resourceId;
			this.CalendarBaseId = _calendarBaseId;
			this.IsBaseCalendar = _isBaseCalendar;
			this.Name = _name;
		}
		#endregion
		
		#region Events
		/// <summary> 
		/// Occurs when a change is made to a column value
		/// </summary>
		public event CalendarEventHandler ColumnChanging
		{
			add { this.OnColumnChangingEvent1 = (CalendarEventHandler)System.Delegate.Combine(this.OnColumnChangingEvent1, value); }
			remove { this.OnColumnChangingEvent1 = (CalendarEventHandler)System.Delegate.Remove(this.OnColumnChangingEvent1, value); }
		}

		/// <summary> 
		/// Occurs after a change is made to a column value
		/// </summary>
		public event CalendarEventHandler ColumnChanged
		{
			add { this.OnColumnChangedEvent1 = (CalendarEventHandler)System.Delegate.Combine(this.OnColumnChangedEvent1, value); }
			remove { this.OnColumnChangedEvent1 = (CalendarEventHandler)System.Delegate.Remove(this.OnColumnChangedEvent1, value); }
		}
		#endregion
		
		#region Static Factory Methods

		/// <summary>
		/// Creates a new <see cref="Calendar"/> instance.
		/// This method is used when all values (except auto incremented Columns)
		/// are required at time of creation.
		/// </summary>
		/// <param name="_businessId"> property.</param>
		/// <param name="_projectId"> property.</param>
		/// <param name="_resourceId"> property.</param>
		/// <param name="_calendarBaseId"> property.</param>
		/// <param name="_isBaseCalendar"> property.</param>
		/// <param name="_name"> property.</param>
		/// <returns>A <see cref="CalendarBase"/> object.</returns>
		public static Calendar CreateCalendar(System.Guid? _businessId, System.Int32? _projectId, System.Int32? _resourceId, System.Int32? _calendarBaseId, System.Boolean _isBaseCalendar, System.String _name)
		{
			// The values go through the setters, so change events fire during creation, but a new
			// entity starts Added and keeps that state.
			Calendar newInstance = new Calendar();
			newInstance.BusinessId = _businessId;
			newInstance.ProjectId = _projectId;
			newInstance.ResourceId = _resourceId;
			newInstance.CalendarBaseId = _calendarBaseId;
			newInstance.IsBaseCalendar = _isBaseCalendar;
			newInstance.Name = _name;
			
			return newInstance;
		}
		#endregion
		#region Properties	

		#region CalendarId
		/// <summary>
		///		The tye of the Calendar
		///
		///	</summary>
		[DataObjectField(true, true, false)]
		[Description("The tye of the Calendar")]
		[Bindable(BindableSupport.Yes)]
		[ReadOnly(false)]
		public virtual System.Int32 CalendarId
		{
			get { return entityData.CalendarId; }
			
			set
			{
				// An unchanged value returns early, so no events fire and EntityState is left
				// alone.
				if (entityData.CalendarId == value)
					return;

				// The Changing event carries the old value and the Changed event carries the new
				// one, so handlers can see both sides of the edit.
				OnColumnChanging(CalendarColumn.CalendarId, entityData.CalendarId);
				entityData.CalendarId = value;
				// The key object is kept in step with CalendarId. Reading EntityId creates it if
				// it does not exist yet.
				EntityId.CalendarId = value;
				// Only Unchanged moves to Changed. Added and any other states are kept, so a new
				// entity still inserts.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.CalendarId, entityData.CalendarId);
				OnPropertyChanged("CalendarId");
			}
		}
		#endregion
		
		#region BusinessId		
		/// <summary>
		///		Calendar for a business
		///
		///	</summary>
		[DataObjectField(false, false, true)]
		[Description("Calendar for a business")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Guid? BusinessId
		{
			get { return entityData.BusinessId; }
			
			set
			{
				if (entityData.BusinessId == value)
					return;

				OnColumnChanging(CalendarColumn.BusinessId, entityData.BusinessId);
				entityData.BusinessId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.BusinessId, entityData.BusinessId);
				OnPropertyChanged("BusinessId");	
			}
		}
		#endregion
		
		#region ProjectId		
		/// <summary>
		///		Calendar for a specified project
		///
		///	</summary>
		[DataObjectField(false, false, true)]
		[Description("Calendar for a specified project")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Int32? ProjectId
		{
			get { return entityData.ProjectId; }
			
			set
			{
				if (entityData.ProjectId == value)
					return;

				OnColumnChanging(CalendarColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");	
			}
		}
		#endregion
		
		#region ResourceId		
		/// <summary>
		///		Calendar for a specified resource
		///
		///	</summary>
		[DataObjectField(false, false, true)]
		[Description("Calendar for a specified resource")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Int32? ResourceId
		{
			get { return entityData.ResourceId; }
			
			set
			{
				if (entityData.ResourceId == value)
					return;

				OnColumnChanging(CalendarColumn.ResourceId, entityData.ResourceId);
				entityData.ResourceId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.ResourceId, entityData.ResourceId);
				OnPropertyChanged("ResourceId");	
			}
		}
		#endregion
		
		#region CalendarBaseId		
		/// <summary>
		///		The id of the calendar this one is based on
		///
		///	</summary>
		[DataObjectField(false, false, true)]
		[Description("The id of the calendar this one is based on")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Int32? CalendarBaseId
		{
			get { return entityData.CalendarBaseId; }
			
			set
			{
				if (entityData.CalendarBaseId == value)
					return;

				OnColumnChanging(CalendarColumn.CalendarBaseId, entityData.CalendarBaseId);
				entityData.CalendarBaseId = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.CalendarBaseId, entityData.CalendarBaseId);
				OnPropertyChanged("CalendarBaseId");	
			}
		}
		#endregion
		
		#region IsBaseCalendar
		/// <summary>
		///		Indicates a base calendar that will not get modified.
		///
		///	</summary>
		[DataObjectField(false, false, false)]
		[Description("Indicates a base calendar that will not get modified.")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean IsBaseCalendar
		{
			get { return entityData.IsBaseCalendar; }
			
			set
			{
				if (entityData.IsBaseCalendar == value)
					return;

				OnColumnChanging(CalendarColumn.IsBaseCalendar, entityData.IsBaseCalendar);
				entityData.IsBaseCalendar = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.IsBaseCalendar, entityData.IsBaseCalendar);
				OnPropertyChanged("IsBaseCalendar");	
			}
		}
		#endregion
		
		#region Name		
		/// <summary>
		///		The name of this calendar
		///
		///	</summary>
		[DataObjectField(false, false, true, 255)]
		[Description("The name of this calendar")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.String Name
		{
			get { return entityData.Name; }
			
			set
			{
				// This is an ordinal string comparison, so a change in case alone counts as a
				// change.
				if (entityData.Name == value)
					return;

				OnColumnChanging(CalendarColumn.Name, entityData.Name);
				entityData.Name = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(CalendarColumn.Name, entityData.Name);
				OnPropertyChanged("Name");	
			}
		}
		#endregion
		#endregion

		#region One To Many Collection Properties

		/// <summary>
		/// 	Gets or sets the collection of Project instances where DefaultCalendarId in Project table matches the CalendarId value in this instance.
		/// </summary>
		/// <value>The collection of Project instances.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Project> ProjectCollection
		{
			get { return entityData.ProjectCollection; }
			set { entityData.ProjectCollection = value; }
		}

		/// <summary>
		/// 	Gets or sets the collection of Calendar instances where CalendarBaseId in Calendar table matches the CalendarId value in this instance.
		/// </summary>
		/// <value>The collection of Calendar instances.</value>
		[Bindable(BindableSupport.Yes)]
		public virtual TList<Calendar> CalendarCollection
		{
			get { return entityData.CalendarCollection; }
			set { entityData.CalendarCollection = value; }
		}
		#endregion

		
		#region Validation

		/// <summary>
		/// Setup ValidationRules for this object 
		/// </summary>
		protected override void AddValidationRules()
		{
			// Name is limited to 255 characters, which matches the field length in its
			// DataObjectField attribute.
			ValidationRules.AddRule(
			   new Validation.ValidationRuleHandler(Validation.CommonRules.StringMaxLength),
			   new Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", 255)
			   );
		}

		#endregion
		#region Printing and Debugging Methods

		/// <summary>
		/// Gets the name of the Table from which this object was generated.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Calendar"; }
		}
		
		/// <summary>
		/// Gets a list of Columns that exists in this Table, but not a TableDefinition.
		/// This could occur if a Stored Procedure that returns columns that don't
		/// exists in the actual table, or when the xml file that defines this database isn't up to date.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns { get { return new string[] { "CalendarId", "BusinessId", "ProjectId", "ResourceId", "CalendarBaseId", "IsBaseCalendar", "Name" }; } }
		#endregion

		#region CancelAddNew

		/// <summary>
		/// Occurs when adding a new instance through binding is cancelled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { this._handler = (CancelAddNewEventHandler)System.Delegate.Combine(this._handler, value); }
			remove { this._handler = (CancelAddNewEventHandler)System.Delegate.Remove(this._handler, value); }
		}

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Cancelling an AddNew is not announced while entity events are suppressed.
			if (!SuppressEntityEvents)
			{
				if (_handler != null)
					_handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Reset Methods

		#region AcceptChanges		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A fresh snapshot is taken after the base class accepts changes. IsPropertyChanged,
			// HasDataChanged and GetOriginalEntity all compare against this snapshot; the first two
			// report no change if AcceptChanges has never run.
			_originalData = entityData.Clone() as CalendarBase.CalendarStruct;
		}
		#endregion

		#endregion

		#region Misc Methods

		/// <summary>
		/// A class used internally to track the state of an object's properties
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		protected internal partial class CalendarStruct: ICloneable, ICloneableEx
		{
		
			/// <summary>
			///		The tye of the Calendar
			///
			///	</summary>
		
			public System.Int32 CalendarId;
			
			/// <summary>
			///		Calendar for a business
			///
			///	</summary>
		
			public System.Guid? BusinessId = default(System.Guid?);
			
			/// <summary>
			///		Calendar for a specified project
			///
			///	</summary>
		
			public System.Int32? ProjectId = default(System.Int32?);
			
			/// <summary>
			///		Calendar for a specified resource
			///
			///	</summary>
		
			public System.Int32? ResourceId = default(System.Int32?);
			
			/// <summary>
			///		The id of the calendar this one is based on
			///
			///	</summary>
		
			public System.Int32? CalendarBaseId = default(System.Int32?);
			
			/// <summary>
			///		Indicates a base calendar that will not get modified.
			///
			///	</summary>
		
			public System.Boolean IsBaseCalendar;
			
			/// <summary>
			///		The name of this calendar
			///
			///	</summary>
		
			public System.String Name;

			private Resource _resourceIdSource;
			private Calendar _calendarBaseIdSource;
			private Business _businessIdSource;
			private TList<CalendarData> _calendarDataCalendarId;
			private TList<Project> _projectDefaultCalendarId;
			private TList<Calendar> _calendarCalendarBaseId;
			/// <summary>
			/// Data starts in the Added state, so a new entity is treated as not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			///		Gets or sets the Resource for the ResourceId field.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Resource ResourceIdSource
			{
				get { return _resourceIdSource; }
				set { _resourceIdSource = value; }
			}

			/// <summary>
			///		Gets or sets the Calendar for the CalendarBaseId field.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Calendar CalendarBaseIdSource
			{
				get { return _calendarBaseIdSource; }
				set { _calendarBaseIdSource = value; }
			}

			/// <summary>
			///		Gets or sets the Business for the BusinessId field.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public virtual Business BusinessIdSource
			{
				get { return _businessIdSource; }
				set { _businessIdSource = value; }
			}

			/// <summary>
			/// 	Gets or sets the collection of CalendarData instances; it is created on the first request.
			/// </summary>
			public TList<CalendarData> CalendarDataCollection
			{
				get
				{
					// The list is created on first use, so the getter never returns null unless
					// null was assigned and nothing has read it since.
					if (_calendarDataCalendarId == null)
					{
						_calendarDataCalendarId = new TList<CalendarData>();
					}

					return _calendarDataCalendarId;
				}
				set { _calendarDataCalendarId = value; }
			}

			/// <summary>
			/// 	Gets or sets the collection of Project instances; it is created on the first request.
			/// </summary>
			public TList<Project> ProjectCollection
			{
				get
				{
					if (_projectDefaultCalendarId == null)
					{
						_projectDefaultCalendarId = new TList<Project>();
					}

					return _projectDefaultCalendarId;
				}
				set { _projectDefaultCalendarId = value; }
			}

			/// <summary>
			/// 	Gets or sets the collection of Calendar instances; it is created on the first request.
			/// </summary>
			public TList<Calendar> CalendarCollection
			{
				get
				{
					if (_calendarCalendarBaseId == null)
					{
						_calendarCalendarBaseId = new TList<Calendar>();
					}

					return _calendarCalendarBaseId;
				}
				set { _calendarCalendarBaseId = value; }
			}
			
			/// <summary>
			///		Gets or sets the state of the Entity.
			///	</summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion
		
		#region BackupData & CancelChanges

		#region IEditableObject Members

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the first snapshot
			// stays the restore point.
			if (!inTxn)
			{
				backupData = entityData.Clone() as CalendarBase.CalendarStruct;
				inTxn = true;
			}
		}
		/// <summary>
		/// Discards changes since the last <see cref="BeginEdit"/> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot taken in BeginEdit replaces the live data whole, so every field
				// reverts together. No per-column ColumnChanged or PropertyChanged events are
				// raised for the reverted values.
				entityData =  backupData;
				backupData = null;
				inTxn = false;
				// A row started through binding AddNew and then cancelled is removed from its
				// parent list, so the list does not keep a blank entity.
				if (bindingIsNew && parentCollection != null)
					parentCollection.Remove(this as Calendar);
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// EntityState is only updated when IsDirty is true. An edit with no changes leaves
				// the state as it was, but bindingIsNew is still cleared below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// A new binding row becomes Added, not Changed, so it will be inserted
						// rather than updated.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Source Functions

		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		/// <value>The parent collection.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything that is not a TList<Calendar> is stored as null.
			set { parentCollection = value as TList<Calendar>; }
		}

		private void ChangeNotification()
		{
			// Changes inside an open BeginEdit/EndEdit edit never reach
			// parentCollection.EntityChanged. Any changes made before EndEdit therefore go
			// unreported unless a later setter fires after the edit closes.
			if (!SuppressEntityEvents && !inTxn)
				if (parentCollection != null)
					parentCollection.EntityChanged(this as Calendar);

		}

		#endregion

		#region CancelChanges
		/// <summary>
		/// Cancels current changes to this instance since the last <see cref="AcceptChanges"/> call but does not set the entity's state to deleted.
		/// </summary>
		public override void CancelChanges()
		{
			//cancel any pending changes
			IEditableObject obj = this;
			obj.CancelEdit();

			if (_originalData != null)
			{
				entityData = _originalData.Clone() as CalendarBase.CalendarStruct;
			}
		}
		#endregion

		#endregion

		#region Copy Methods

		/// <summary>
		/// Creates a new <see cref="Calendar"/> instance that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The list of objects that have previously been copied.</param>
		/// <returns>A new <see cref="Calendar"/> instance that is a copy of this instance.</returns>
		protected virtual Calendar Copy(IDictionary existingCopies)
		{        
			if( existingCopies == null )
				existingCopies = new Hashtable();        
                   
			Calendar copy = new Calendar();
			// The copy is registered before any references are followed. A cycle back to this
			// entity, such as CalendarBaseIdSource or CalendarCollection, then reuses the copy
			// instead of recursing forever. Passing the same dictionary again for the same entity
			// throws on a duplicate key.
			existingCopies.Add(this, copy);
			// Events are suppressed while the setters run, so copying raises no change events and
			// sends no parent notification.
			copy.SuppressEntityEvents = true;
		
			// The setters mark the copy Changed as they run, so EntityState is copied at the end
			// to overwrite that.
			copy.CalendarId = CalendarId;        
			copy.BusinessId = BusinessId;        
			copy.ProjectId = ProjectId;        
			copy.ResourceId = ResourceId;        
			copy.CalendarBaseId = CalendarBaseId;        
			copy.IsBaseCalendar = IsBaseCalendar;        
			copy.Name = Name;        

			// Copy all the immediate FK's
			if (this.ResourceIdSource != null && existingCopies.Contains(this.ResourceIdSource))
				copy.ResourceIdSource = existingCopies[this.ResourceIdSource] as Resource;
			else
				copy.ResourceIdSource = MakeCopyOf(this.ResourceIdSource, existingCopies) as Resource;

			if (this.CalendarBaseIdSource != null && existingCopies.Contains(this.CalendarBaseIdSource))
				copy.CalendarBaseIdSource = existingCopies[this.CalendarBaseIdSource] as Calendar;
			else
				copy.CalendarBaseIdSource = MakeCopyOf(this.CalendarBaseIdSource, existingCopies) as Calendar;

			if (this.BusinessIdSource != null && existingCopies.Contains(this.BusinessIdSource))
				copy.BusinessIdSource = existingCopies[this.BusinessIdSource] as Business;
			else
				copy.BusinessIdSource = MakeCopyOf(this.BusinessIdSource, existingCopies) as Business;

			// Copy all the one-to-many collections
			copy.CalendarDataCollection = (TList<CalendarData>) MakeCopyOf(this.CalendarDataCollection, existingCopies);
			copy.ProjectCollection = (TList<Project>) MakeCopyOf(this.ProjectCollection, existingCopies);
			copy.CalendarCollection = (TList<Calendar>) MakeCopyOf(this.CalendarCollection, existingCopies);

			// The copy ends up in the same state as this entity, for example Added or Unchanged.
			copy.EntityState = EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="Calendar"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="Calendar"/> instance that is a copy of this instance.</returns>
		public virtual Calendar Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="Calendar"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="Calendar"/> instance that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// A method to allow a deep copy of objects
		/// </summary>
		/// <param name="existingCopies">The list of objects that have previously been copied.</param>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// A generic method to duplicate the items supported in a 
		/// collection.
		/// </summary>
		/// <param name="x">Instance containing the data to be duplicated.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// A generic method to duplicate the items supported in a 
		/// collection.
		/// </summary>
		/// <param name="x">Instance containing the data to be duplicated.</param>
		/// <param name="existingCopies">The list of objects that have previously been copied.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so the shared dictionary flows through and already-copied
			// objects are reused.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);

			if (x is ICloneable)
				return ((ICloneable)x).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of this Entity, any child Entities, and
		///  any property source Entities.
		/// </summary>
		public virtual Calendar DeepCopy()
		{
			return EntityHelper.Clone<Calendar>(this as Calendar);
		}
		#endregion
		#region Changed Column Logic

		/// <summary>
		/// Determines if a property has been modified since the entity was first loaded.
		/// </summary>
		/// <param name="column">.</param>
		/// <returns></returns>
		public bool IsPropertyChanged( CalendarColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case CalendarColumn.CalendarId:
					return this.entityData.CalendarId!=_originalData.CalendarId;
				
				case CalendarColumn.BusinessId:
					return this.entityData.BusinessId!=_originalData.BusinessId;
				
				case CalendarColumn.ProjectId:
					return this.entityData.ProjectId!=_originalData.ProjectId;
				
				case CalendarColumn.ResourceId:
					return this.entityData.ResourceId!=_originalData.ResourceId;
				
				case CalendarColumn.CalendarBaseId:
					return this.entityData.CalendarBaseId!=_originalData.CalendarBaseId;
				
				case CalendarColumn.IsBaseCalendar:
					return this.entityData.IsBaseCalendar!=_originalData.IsBaseCalendar;
				
				case CalendarColumn.Name:
					return this.entityData.Name!=_originalData.Name;
				
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if this entity has changes since it was last saved to the persistent data store.
		/// </summary>
		/// <returns></returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool retVal = false;
			
			if( !retVal ) retVal = this.entityData.CalendarId!=_originalData.CalendarId;
			if( !retVal ) retVal = this.entityData.BusinessId!=_originalData.BusinessId;
			if( !retVal ) retVal = this.entityData.ProjectId!=_originalData.ProjectId;
			if( !retVal ) retVal = this.entityData.ResourceId!=_originalData.ResourceId;
			if( !retVal ) retVal = this.entityData.CalendarBaseId!=_originalData.CalendarBaseId;
			if( !retVal ) retVal = this.entityData.IsBaseCalendar!=_originalData.IsBaseCalendar;
			if( !retVal ) retVal = this.entityData.Name!=_originalData.Name;
			
			return retVal;
		}		
		
		/// <summary>
		/// Creates a version of the object with only the PK values.
		/// </summary>
		/// <returns>CalendarBase object</returns>
		public Calendar GetOriginalEntity()
		{
			// This rebuilds the entity from the snapshot through the factory without CalendarId,
			// so the result has CalendarId 0 and is in the Added state.
			if (_originalData != null)
				return CreateCalendar(_originalData.BusinessId, _originalData.ProjectId, _originalData.ResourceId, _originalData.CalendarBaseId, _originalData.IsBaseCalendar, _originalData.Name);
		
			return this.Clone() as Calendar;
		}
		#endregion
	
		#region Equals

		/// <summary>
		/// Compares the current instance with another object of the same type and returns an 
		/// Integer that indicates whether the current instance precedes,
		/// follows, or occurs in the same position in the sort order as the other object
		/// based on the object's data values.  It does not compare object references.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>
		/// true if the current object is considered value equal to the other object
		/// </returns>
		/// <seealso cref="ValueEquals"/>
		public override bool Equals(Object Object1)
		{
			return (Object1 != null && !(Object1 is System.DBNull) && Object1 is CalendarBase)
			? CalendarBase.ValueEquals(this, (CalendarBase)Object1) : false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing
		/// algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// Nullable values hash through their strings, and null hashes as the empty string.
			// Because the values are XORed, equal IDs cancel out: ProjectId 5 with ResourceId 5
			// contributes the same as both being null.
			return this.CalendarId.GetHashCode() ^
				(this.BusinessId == null ? string.Empty : this.BusinessId.ToString()).GetHashCode() ^
				(this.ProjectId == null ? string.Empty : this.ProjectId.ToString()).GetHashCode() ^
				(this.ResourceId == null ? string.Empty : this.ResourceId.ToString()).GetHashCode() ^
				(this.CalendarBaseId == null ? string.Empty : this.CalendarBaseId.ToString()).GetHashCode() ^
				this.IsBaseCalendar.GetHashCode() ^
				(this.Name == null ? string.Empty : this.Name.ToString()).GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type and returns an 
		/// boolean that indicates whether the current instance equals the other 
		/// based on the object's data values.  It does not compare object references.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>
		/// true if the current object is considered value equal to the other object
		/// </returns>
		/// <seealso cref="ValueEquals"/>
		public virtual bool Equals(CalendarBase toObject)
		{
			if (toObject == null)
				return false;
				
			return CalendarBase.ValueEquals(this, (CalendarBase)toObject);
		}
		
		/// <summary>
		/// A value comparison method that explicity compares the values of the two objects.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns>true, if the equal</returns>
		public static bool ValueEquals(CalendarBase Object1, CalendarBase Object2)
		{
			if( Object1 == null && Object2 == null)
				return true;
				
			if ( Object1 == null ^ Object2 == null)
				return false;
			
			bool equal = true;

			if (Object1.CalendarId != Object2.CalendarId)
				equal = false;
			
			// Two nulls count as equal. A null compared with a value does not. Every field is
			// checked even after a mismatch is found.
			if (Object1.BusinessId != null && Object2.BusinessId != null)
			{
				if (Object1.BusinessId != Object2.BusinessId)
					equal = false;
			}
			else if (Object1.BusinessId == null ^ Object2.BusinessId == null)
			{
				equal = false;
			}
			
			if (Object1.ProjectId != null && Object2.ProjectId != null)
			{
				if (Object1.ProjectId != Object2.ProjectId)
					equal = false;
			}
			else if (Object1.ProjectId == null ^ Object2.ProjectId == null)
			{
				equal = false;
			}
			
			if (Object1.ResourceId != null && Object2.ResourceId != null)
			{
				if (Object1.ResourceId != Object2.ResourceId)
					equal = false;
			}
			else if (Object1.ResourceId == null ^ Object2.ResourceId == null)
			{
				equal = false;
			}
			
			if (Object1.CalendarBaseId != null && Object2.CalendarBaseId != null)
			{
				if (Object1.CalendarBaseId != Object2.CalendarBaseId)
					equal = false;
			}
			else if (Object1.CalendarBaseId == null ^ Object2.CalendarBaseId == null)
			{
				equal = false;
			}
			
			if (Object1.IsBaseCalendar != Object2.IsBaseCalendar)
				equal = false;
			
			if (Object1.Name != null && Object2.Name != null)
			{
				if (Object1.Name != Object2.Name)
					equal = false;
			}
			else if (Object1.Name == null ^ Object2.Name == null)
			{
				equal = false;
			}
			
			
			return equal;
		}
		#endregion
		
		#region ToString Method
	
		/// <summary>
		/// Return the string representation of this instance
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Index 8 is the runtime type, placed first, and 7 is the line break, so each field
			// appears on its own line after it.
			return string.Format(CultureInfo.InvariantCulture,
				"{8}{7}- CalendarId: {0}{7}- BusinessId: {1}{7}- ProjectId: {2}{7}- ResourceId: {3}{7}- CalendarBaseId: {4}{7}- IsBaseCalendar: {5}{7}- Name: {6}{7}",
				this.CalendarId,
				(this.BusinessId == null) ? string.Empty : this.BusinessId.ToString(),
				(this.ProjectId == null) ? string.Empty : this.ProjectId.ToString(),
				(this.ResourceId == null) ? string.Empty : this.ResourceId.ToString(),
				(this.CalendarBaseId == null) ? string.Empty : this.CalendarBaseId.ToString(),
				this.IsBaseCalendar,
				(this.Name == null) ? string.Empty : this.Name.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion

		#region IComponent

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[System.ComponentModel.Browsable(false)]
		[SoapIgnore]
		[XmlIgnore]		
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>Handlers of the Disposed event</summary>
		[NonSerialized] private EventHandler OnDisposedEvent;

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		public event EventHandler Disposed
		{
			add { this.OnDisposedEvent = (EventHandler)System.Delegate.Combine(this.OnDisposedEvent, value); }
			remove { this.OnDisposedEvent = (EventHandler)System.Delegate.Remove(this.OnDisposedEvent, value); }
		}

		#endregion

		#region IDisposable
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed handlers run.
			this.parentCollection = null;
			this.Dispose(true);
			
			// Remove this object from the finalization queue and prevent finalization code for this object from executing a second time.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">
		/// 	<c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.OnDisposedEvent != null)
				{
					this.OnDisposedEvent(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEntityId

		/// <summary>
		/// Gets or sets the EntityId property for this instance.
		/// This property returns the property values that represents
		/// the unique identifier for this entity independent of the Entity
		/// tracking token.
		/// </summary>
		[XmlIgnore]
		public virtual CalendarKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new CalendarKey(this);
					
				return _entityId;
			}
			set
			{
				// The key is linked back to this entity so that it reads this entity's values.
				if (value != null)
					value.Entity = this;
					
				_entityId = value;
			}
		}

		private CalendarKey _entityId = null;

		#endregion

		#region Entity Tracking

		/// <summary>
		/// Gets or sets the unique identifier for tracking a new, non-persisted newly added instance of this Entity.
		/// </summary>
		/// <value>The entity tracking id.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				//only create the key once
				if (entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Calendar").Append("|").Append(this.CalendarId.ToString()).ToString();

				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can never be cleared back to null.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region Change Events
		
		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
    		/// <param name="column"><see cref="CalendarColumn"/> enum describing the column</param>
		public virtual void OnColumnChanging(CalendarColumn column)
		{	
			OnColumnChanging(column, null);
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
    		/// <param name="column"><see cref="CalendarColumn"/> enum describing the column</param>
		public virtual void OnColumnChanged(CalendarColumn column)
		{
			OnColumnChanged(column, null);
		}
		#endregion
		
		#region OnColumnChanging
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
    		/// <param name="column"><see cref="CalendarColumn"/> enum describing the column</param>
		public virtual void OnColumnChanging(CalendarColumn column, object value)
		{
			// When this entity is tracked, is not newly added, and the manager does not track
			// changed entities, the first edit removes it from tracking. This uses the cached
			// entityTrackingKey field and does not go through the EntityTrackingKey getter.
			if (this.IsEntityTracked
				&& this.EntityState != EntityState.Added
				&& !EntityManager.TrackChangedEntities)
					EntityManager.StopTracking(entityTrackingKey);
				
			if (OnColumnChangingEvent1 != null && !SuppressEntityEvents)
				OnColumnChangingEvent1(this, new CalendarEventArgs(column, value)); 
		}
		#endregion
		
		#region OnColumnChanged
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
    		/// <param name="column"><see cref="CalendarColumn"/> enum describing the column</param>
		public virtual void OnColumnChanged(CalendarColumn column, object value)
		{
			if (OnColumnChangedEvent1 != null && !SuppressEntityEvents)
				OnColumnChangedEvent1(this, new CalendarEventArgs(column, value));
			// The parent collection is only told after the ColumnChanged handlers have run.
			// Nothing is sent while events are suppressed or while an IEditableObject edit is
			// open.
			ChangeNotification();
		}
		#endregion
		#endregion
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	} // End Class
}
