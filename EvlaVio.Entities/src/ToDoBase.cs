using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

#region EvlaVio.Entities Namespace
namespace EvlaVio.Entities
{
	#region ToDoBase Class
	/// <summary>
	///     This class represents the object for the ToDo table.
	/// </summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract partial class ToDoBase : EntityBase, ICloneable, IComparable, IDisposable, IComponent, IEditableObject, INotifyPropertyChanged, IEntityId<ToDoKey>, ICloneableEx, IEntity, IToDo
	{
		#region Variable Declarations

		/// <summary>
		///     This variable stores the values and current state of the entity's data object and its properties
		/// </summary>
		private ToDoEntityData entityData;

		/// <summary>
		///		This variable stores the values of the entity's original data (i.e. data from the database)
		/// </summary>
		private ToDoEntityData _originalData;

		/// <summary>
		///		This variable stores the values of the entity's backup data
		/// </summary>
		private ToDoEntityData backupData = null;

		/// <summary>
		///		Stores the entity tracking key of this instance.
		///     Do not reference this variable directly, instead use the EntityTrackingKey property.
		/// </summary>
		private string entityTrackingKey = null;

		/// <summary>
		///		Stores the the parent collection for this entity if the entity is within a strongly typed collection.
		/// </summary>
		[NonSerialized]
		private TList<ToDo> parentCollection = null;

		/// <summary>
		/// 	If true, begin edit captures data values for later rollback if canceled.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Occurs before a column value has changed.
		/// </summary>
		[NonSerialized]
		private ToDoEventHandler columnChanging= null;

		/// <summary>
		/// Occurs after a column value has changed.
		/// </summary>
		[NonSerialized]
		private ToDoEventHandler columnChanged= null;

		/// <summary>
		/// Occurs when the AddNew has been canceled.
		/// </summary>
		[NonSerialized]
		private CancelAddNewEventHandler cancelAddNew = null;

		ISite _site;

		[NonSerialized]
		EventHandler disposed ;

		private ToDoKey _entityId;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref='EvlaVio.Entities.ToDoBase'/> class.
		/// </summary>
		public ToDoBase()
		{
			entityData = new ToDoEntityData();
			backupData = null;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref='EvlaVio.Entities.ToDoBase'/> class.
		/// </summary>
		/// <param name="_userId">UserId</param>
		/// <param name="_toDoCategoryId">ToDoCategoryId</param>
		/// <param name="_name">Name</param>
		/// <param name="_dueDate">DueDate</param>
		/// <param name="_priority">Priority</param>
		/// <param name="_description">Description</param>
		/// <param name="_closed">Closed</param>
		/// <param name="_createdDate">CreatedDate</param>
		/// <param name="_isAlert">IsAlert</param>
		public ToDoBase(System.Guid _userId, System.Nullable<System.Int32> _toDoCategoryId, System.String _name, System.Nullable<System.DateTime> _dueDate, System.Nullable<System.Byte> _priority, System.String _description, System.Boolean _closed, System.DateTime _createdDate, System.Nullable<System.Boolean> _isAlert)
		{
			entityData = new ToDoEntityData();
			backupData = null;

			// Assigned through the properties, so the same change rules apply as for any later
			// assignment. No handlers can be attached yet, so no events reach anyone.
			this.UserId = _userId;
			this.ToDoCategoryId = _toDoCategoryId;
			this.Name = _name;
			this.DueDate = _dueDate;
			this.Priority = _priority;
			this.Description = _description;
			this.Closed = _closed;
			this.CreatedDate = _createdDate;
			this.IsAlert = _isAlert;
		}
		#endregion

		#region Events
			
		/// <summary>
		///		This event occurs before a column value has changed.
		/// </summary>
		public event ToDoEventHandler ColumnChanging
		{
			add
			{
				ToDoEventHandler handler = this.columnChanging;
			
                ToDoEventHandler prevHandler;
			                
                do
                {
                  prevHandler = handler;
                  ToDoEventHandler newHandler = (ToDoEventHandler)Delegate.Combine(prevHandler, value);
                  // Delegates are immutable, so adding a handler builds a new combined delegate.
                  // CompareExchange stores it only if the field still holds the delegate read at
                  // the start of this pass. If another thread changed the field in between, the
                  // loop reads the newer value and tries again, so no concurrent add or remove is
                  // lost. The same pattern is used for every event in this class.
                  handler = System.Threading.Interlocked.CompareExchange<ToDoEventHandler>(ref this.columnChanging, newHandler, prevHandler);
                }
			    while (handler != prevHandler);
			}
			
			remove
			{
				ToDoEventHandler handler = this.columnChanging;

    			ToDoEventHandler prevHandler;

			    do
			    {
    			  prevHandler = handler;
			      // Delegate.Remove returns the list without the last occurrence of value, or null
			      // if none remain. CompareExchange and the retry loop keep concurrent removals
			      // from overwriting each other.
			      ToDoEventHandler newHandler = (ToDoEventHandler)Delegate.Remove(prevHandler, value);
			      handler = System.Threading.Interlocked.CompareExchange<ToDoEventHandler>(ref this.columnChanging, newHandler, prevHandler);
			    }
			    while (handler != prevHandler);			
			}
		}

			
		/// <summary>
		///		This event occurs after a column value has changed.
		/// </summary>
		public event ToDoEventHandler ColumnChanged
		{
			add
			{
				ToDoEventHandler handler = this.columnChanged;
			
                ToDoEventHandler prevHandler;
			                
                do
                {
                  prevHandler = handler;
                  ToDoEventHandler newHandler = (ToDoEventHandler)Delegate.Combine(prevHandler, value);
                  handler = System.Threading.Interlocked.CompareExchange<ToDoEventHandler>(ref this.columnChanged, newHandler, prevHandler);
                }
			    while (handler != prevHandler);
			}
			
			remove
			{
				ToDoEventHandler handler = this.columnChanged;

    			ToDoEventHandler prevHandler;

			    do
			    {
    			  prevHandler = handler;
			      ToDoEventHandler newHandler = (ToDoEventHandler)Delegate.Remove(prevHandler, value);
			      handler = System.Threading.Interlocked.CompareExchange<ToDoEventHandler>(ref this.columnChanged, newHandler, prevHandler);
			    }
			    while (handler != prevHandler);			
			}
		}
		#endregion
		#region CreateToDo Method		
		/// <summary>
		///		A method to create a new entity.  
		///		Useful to use with a collection design pattern.. 
		///     i.e. TList&lt;ToDo> exampleToDoCollection = new TList&lt;ToDo>();
		///		exampleToDoCollection.Add(ToDoBase.CreateToDo());
		/// </summary>
		/// <returns>A new <see cref='EvlaVio.Entities.ToDo'/> object</returns>
		public static ToDo CreateToDo(System.Guid _userId, System.Nullable<System.Int32> _toDoCategoryId, System.String _name, System.Nullable<System.DateTime> _dueDate, System.Nullable<System.Byte> _priority, System.String _description, System.Boolean _closed, System.DateTime _createdDate, System.Nullable<System.Boolean> _isAlert)
		{
			ToDo newToDo = new ToDo();
			newToDo.UserId = _userId;
			newToDo.ToDoCategoryId = _toDoCategoryId;
			newToDo.Name = _name;
			newToDo.DueDate = _dueDate;
			newToDo.Priority = _priority;
			newToDo.Description = _description;
			newToDo.Closed = _closed;
			newToDo.CreatedDate = _createdDate;
			newToDo.IsAlert = _isAlert;
			return newToDo;
		}
		#endregion

		#region Public Properties		
		
		///<summary>
		/// Gets or sets the ToDoId.
		///
		/// Primary Key.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'ToDoId' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// </remarks>
		[ReadOnly(false), DataObjectFieldAttribute(true, true, false), Bindable(true), Description("")]		
		public virtual System.Int32 ToDoId
		{
			get {return entityData.ToDoId;}
			
			set
			{
				// Assigning the current value returns early: no events are raised and the entity
				// state is not changed. The other setters follow the same rule.
				if ( entityData.ToDoId == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.ToDoId, entityData.ToDoId);
				entityData.ToDoId = value;
				// Keeps the key object in step with the primary key value.
				EntityId.ToDoId = value;
			    // Only Unchanged moves to Changed. Added stays Added, so a new item is still
			    // inserted, not updated. The other setters follow the same rule.
			    if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				// The changed event fires after the state update, so handlers already see the new
				// value and the new state.
				OnColumnChanged(ToDoColumn.ToDoId, entityData.ToDoId);
				OnPropertyChanged("ToDoId");
			}
		}
		///<summary>
		/// Gets or sets the UserId.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'UserId' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, false), Bindable(true), Description("")]		
		public virtual System.Guid UserId
		{
			get {return entityData.UserId;}
			
			set
			{
				if ( entityData.UserId == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.UserId, entityData.UserId);
				entityData.UserId = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.UserId, entityData.UserId);
				OnPropertyChanged("UserId");
			}
		}
		///<summary>
		/// Gets or sets the ToDoCategoryId.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'ToDoCategoryId' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// This property allows null values.
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, true), Bindable(true), XmlElement(IsNullable=true), Description("")]		
		public virtual System.Nullable<System.Int32> ToDoCategoryId
		{
			get {return entityData.ToDoCategoryId;}
			
			set
			{
				if ( entityData.ToDoCategoryId == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.ToDoCategoryId, entityData.ToDoCategoryId);
				entityData.ToDoCategoryId = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.ToDoCategoryId, entityData.ToDoCategoryId);
				OnPropertyChanged("ToDoCategoryId");
			}
		}
		///<summary>
		/// Gets or sets the Name.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'Name' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, false, 255), Bindable(true), Description("")]		
		public virtual System.String Name
		{
			get {return entityData.Name;}
			
			set
			{
				if ( entityData.Name == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.Name, entityData.Name);
				entityData.Name = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.Name, entityData.Name);
				OnPropertyChanged("Name");
			}
		}
		///<summary>
		/// Gets or sets the DueDate.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'DueDate' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// This property allows null values.
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, true), Bindable(true), XmlElement(IsNullable=true), Description("")]		
		public virtual System.Nullable<System.DateTime> DueDate
		{
			get {return entityData.DueDate;}
			
			set
			{
				if ( entityData.DueDate == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.DueDate, entityData.DueDate);
				entityData.DueDate = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.DueDate, entityData.DueDate);
				OnPropertyChanged("DueDate");
			}
		}
		///<summary>
		/// Gets or sets the Priority.
		///	Very High, High, Medium, Low, Very Low
		/// </summary>
		/// <value>This property is the mapper to the 'Priority' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// This property allows null values.
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, true), Bindable(true), XmlElement(IsNullable=true), Description("Very High, High, Medium, Low, Very Low")]		
		public virtual System.Nullable<System.Byte> Priority
		{
			get {return entityData.Priority;}
			
			set
			{
				if ( entityData.Priority == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.Priority, entityData.Priority);
				entityData.Priority = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.Priority, entityData.Priority);
				OnPropertyChanged("Priority");
			}
		}
		///<summary>
		/// Gets or sets the Description.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'Description' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// This property allows null values.
		/// </remarks>
		[XmlElement(IsNullable=true), DataObjectFieldAttribute(false, false, true, 1000), Bindable(true), Description("")]		
		public virtual System.String Description
		{
			get {return entityData.Description;}
			
			set
			{
				if ( entityData.Description == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.Description, entityData.Description);
				entityData.Description = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}
		///<summary>
		/// Gets or sets the Closed.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'Closed' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, false), Bindable(true), Description("")]		
		public virtual System.Boolean Closed
		{
			get {return entityData.Closed;}
			
			set
			{
				if ( entityData.Closed == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.Closed, entityData.Closed);
				entityData.Closed = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.Closed, entityData.Closed);
				OnPropertyChanged("Closed");
			}
		}
		///<summary>
		/// Gets or sets the CreatedDate.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'CreatedDate' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, false), Bindable(true), Description("")]		
		public virtual System.DateTime CreatedDate
		{
			get {return entityData.CreatedDate;}
			
			set
			{
				if ( entityData.CreatedDate == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.CreatedDate, entityData.CreatedDate);
				entityData.CreatedDate = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}
		///<summary>
		/// Gets or sets the IsAlert.
		///	 		
		/// </summary>
		/// <value>This property is the mapper to the 'IsAlert' column in the 'ToDo' table.</value>
		/// <remarks>
		/// Implements database column mapping using System.ComponentModel.DescriptionAttribute for Data Source Configuration Wizard. 	
		/// This property allows null values.
		/// </remarks>
		[ DataObjectFieldAttribute(false, false, true), Bindable(true), XmlElement(IsNullable=true), Description("")]		
		public virtual System.Nullable<System.Boolean> IsAlert
		{
			get {return entityData.IsAlert;}
			
			set
			{
				if ( entityData.IsAlert == value )
				{
					return;
				}

				OnColumnChanging(ToDoColumn.IsAlert, entityData.IsAlert);
				entityData.IsAlert = value;
                if (this.EntityState == EntityState.Unchanged)
                {
                    this.EntityState = EntityState.Changed;
                }
				OnColumnChanged(ToDoColumn.IsAlert, entityData.IsAlert);
				OnPropertyChanged("IsAlert");
			}
		}
		#endregion
		
		#region IValidatableObject Members
		/// <summary>
		///	Adds the validation rules for the properties of this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// These limits match the lengths in the DataObjectField attributes: 255 for Name and
			// 1000 for Description. Name must also be non-null, while Description may be null.
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.NotNull, new EvlaVio.Entities.Validation.ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
			ValidationRules.AddRule(EvlaVio.Entities.Validation.CommonRules.StringMaxLength, new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
		}		
		#endregion

		#region ITrackChangeable members
		/// <summary>
		/// Retrieves the name of the table name that this entity is mapped to.
		/// </summary>
		[Browsable(false),  XmlIgnore]
		public override string TableName
		{
			// Also used as the prefix of EntityTrackingKey.
			get { return "ToDo"; }
		}
		/// <summary>
		/// Retrieves the names of the table columns.
		/// </summary>
		[Browsable(false),  XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				string[] tableColumns = new string[10];
				tableColumns[0] = "ToDoId";
				tableColumns[1] = "UserId";
				tableColumns[2] = "ToDoCategoryId";
				tableColumns[3] = "Name";
				tableColumns[4] = "DueDate";
				tableColumns[5] = "Priority";
				tableColumns[6] = "Description";
				tableColumns[7] = "Closed";
				tableColumns[8] = "CreatedDate";
				tableColumns[9] = "IsAlert";
				return tableColumns;
			}
		}
		#endregion

		#region Events triggers

		
		/// <summary>
		/// Occurs when the AddNew of this entity has been canceled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler handler = this.cancelAddNew;
			
                CancelAddNewEventHandler prevHandler;
			                
                do
                {
                  prevHandler = handler;
                  CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler)Delegate.Combine(prevHandler, value);
                  handler = System.Threading.Interlocked.CompareExchange<CancelAddNewEventHandler>(ref this.cancelAddNew, newHandler, prevHandler);
                }
			    while (handler != prevHandler);
			}
			
			remove
			{
				CancelAddNewEventHandler handler = this.cancelAddNew;

    			CancelAddNewEventHandler prevHandler;

			    do
			    {
    			  prevHandler = handler;
			      CancelAddNewEventHandler newHandler = (CancelAddNewEventHandler)Delegate.Remove(prevHandler, value);
			      handler = System.Threading.Interlocked.CompareExchange<CancelAddNewEventHandler>(ref this.cancelAddNew, newHandler, prevHandler);
			    }
			    while (handler != prevHandler);			
			}
		}

		/// <summary>
		/// Raises the CancelAddNew event of this entity.
		/// </summary>
		/// <remarks>
		/// The CancelAddNew event applies only to new items in the list, such as can be added
		/// with the System.Windows.Forms.BindingSource.AddNew method.
		/// </remarks>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event as well as the column events.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.cancelAddNew;
				
				if (handler != null)
				{
					// The handler is read into a local first, so a concurrent removal cannot null
					// the field between the null check and the call.
					handler(this, EventArgs.Empty);
				}
			}		
		}
		#endregion

		#region System.ComponentModel interface implementations
		/// <summary>
		///		Begins an edit operation on a ToDo object
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. Nested calls made while a transaction is
			// open are ignored, so CancelEdit always rolls back to the state at the outermost
			// BeginEdit.
			if (!this.inTxn)
			{
				// Save the object state in case the user wants to undo the changes later
				this.backupData = this.entityData.Clone() as ToDoBase.ToDoEntityData;
				this.inTxn = true;
			}
		}
		/// <summary>
		///		Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restore the object's state
				this.entityData = this.backupData;

				// Clear the backup data and end the transaction
				this.backupData = null;
				// An item created through a binding AddNew and then cancelled is taken out of its
				// collection, so a cancelled new row does not remain in the list.
				this.inTxn = false;
				
				// If this is a new entity we're editing and they cancel out, we need to remove the entity.
				if(this.bindingIsNew && this.parentCollection != null)
					this.parentCollection.Remove((EvlaVio.Entities.ToDo)(object) this);				
			}
		}
		/// <summary>
		///     Ends the edit operation started by the last <c>BeginEdit</c> call
		///     and updates the entity state.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// The state is only adjusted when something was edited. An AddNew item becomes
				// Added; an existing Unchanged item becomes Changed. Added and Deleted states are
				// left as they are.
				if (this.IsDirty)
				{
					// If this was an explicit AddNew, then we need to ensure the entity state is correct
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
				
				// Cleared on every EndEdit, so even an unedited AddNew item stops counting as new
				// once its edit ends.
				this.bindingIsNew = false;
				this.inTxn = false;
				
			}
		}
		#endregion
		
		#region Serialization/Deserialization
		
		/// <summary>
		///		Gets or sets the parent collection of this entity, if any.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
		    get { return parentCollection; }
		    set { parentCollection = value as TList<ToDo>; }    
		}

		private void OnEntityChanged()
		{
			// Changes made inside an edit transaction are not reported to the parent collection.
			// The collection only hears about changes made outside BeginEdit/EndEdit.
			if (this.SuppressEntityEvents == false && this.inTxn == false) 
			{
				if(this.parentCollection != null)
				{
					// The collection is told about the change so that it can raise its own change
					// notification for this item.
					this.parentCollection.EntityChanged(this as ToDo);
				}
			}
		}		

		#endregion

		#region ICloneable
		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <param name="existingCopies">Hashtable mapping original object to copied object</param>
		/// <returns>A copy of the object.</returns>
		protected virtual ToDo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// Create the copyToDo object
			ToDo copy = new ToDo();
			// The copy is registered before the related entities are copied. If a related entity
			// refers back to this item, the lookups below then find this copy instead of copying
			// it again, which would otherwise recurse without end.
			existingCopies.Add(this, copy);
			// While events are suppressed, the setters below raise no ColumnChanging,
			// ColumnChanged or parent-collection notifications for the half-built copy.
			copy.SuppressEntityEvents = true;
			
            copy.ToDoId = this.ToDoId;
            copy.UserId = this.UserId;
            copy.ToDoCategoryId = this.ToDoCategoryId;
            copy.Name = this.Name;
            copy.DueDate = this.DueDate;
            copy.Priority = this.Priority;
            copy.Description = this.Description;
            copy.Closed = this.Closed;
            copy.CreatedDate = this.CreatedDate;
            copy.IsAlert = this.IsAlert;

			// Reuses the copy already made for this category in the same graph copy, so two items
			// that share one category still share one copied category.
			if(this.ToDoCategoryIdSource != null && existingCopies.Contains(this.ToDoCategoryIdSource) )
			{
				copy.ToDoCategoryIdSource = existingCopies[this.ToDoCategoryIdSource] as EvlaVio.Entities.ToDoCategory;
			}
			else
			{
				// This branch also runs when the source is null; MakeCopyOf then returns null.
				copy.ToDoCategoryIdSource = MakeCopyOf(this.ToDoCategoryIdSource, existingCopies) as EvlaVio.Entities.ToDoCategory;
			}
			// Same reuse rule as for the category. A user already copied earlier in this graph is
			// shared, not duplicated.
			if(this.UserIdSource != null && existingCopies.Contains(this.UserIdSource) )
			{
				copy.UserIdSource = existingCopies[this.UserIdSource] as EvlaVio.Entities.BusinessUser;
			}
			else
			{
				copy.UserIdSource = MakeCopyOf(this.UserIdSource, existingCopies) as EvlaVio.Entities.BusinessUser;
			}
			
			// The setters above move an Unchanged copy to Changed. Copying the state back last
			// makes the copy report the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <returns>A copy of the object.</returns>
		public virtual ToDo Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <returns>A copy of the object.</returns>
		public object Clone()
		{
			return (object) this.Copy(null);
		}
		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <param name="existingCopies">Hashtable mapping original object to copied object.</param>
		/// <returns>A copy of the object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return (object) this.Copy(existingCopies);
		}
		
		/// <summary>
		///		Helper Method: Does a specialized MakeCopyOf object
		/// </summary>
		/// <param name="x">The object being copied</param>
		/// <returns>A copy of the given object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			// Null passes through as null. An object that cannot be cloned raises
			// NotSupportedException instead of being shared uncopied.
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		///		Helper Method: Does a specialized MakeCopyOf object
		/// </summary>
		/// <param name="x">The object being copied</param>
		/// <param name="existingCopies">Hashtable mapping original object to copied object</param>
		/// <returns>A copy of the given object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is preferred because it passes the shared map along, so related
			// entities are copied only once. Plain ICloneable copies without the map.
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable) x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///		Returns a copy of the object.
		/// </summary>
		/// <returns>A copy of the object.</returns>
		public virtual ToDo DeepCopy()
		{
			// A separate path from Copy: this goes through EntityHelper.Clone rather than the copy
			// map.
			return EntityHelper.Clone<ToDo>(this as ToDo);
		}
		#endregion

		#region Data Properties

		
		/// <summary>
		///		Cancels the current edit process. 
		///		Use this method to do roll back your changes.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject temp = (IEditableObject) this;
			// Any open edit transaction is closed first, so its backup does not survive into the
			// restored state.
			temp.CancelEdit();

			if ( this._originalData != null )
			{
				// Make copy of data from original data
				this.entityData = this._originalData.Clone() as ToDoBase.ToDoEntityData;
			}
		}

		/// <summary>
		///		Resets the original data of the properties to the current data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is a clone, so later edits to entityData do not alter the original
			// values that IsPropertyChanged and HasDataChanged compare against.
			this._originalData = null;

			// Make copy of data
			this._originalData = this.entityData.Clone() as ToDoBase.ToDoEntityData;
		}

		/// <summary>
		///		Determine wether the specified property is changed from orginal data.
		/// </summary>
		/// <param name="column"><see cref="ToDoColumn"/></param>
		/// <returns>Boolean value to indicate whether changed</returns>
		public bool IsPropertyChanged(ToDoColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ToDoColumn.ToDoId:
				       // Each case compares the current value against the snapshot taken by
				       // AcceptChanges. An unknown column reports no change.
				       return !( this.entityData.ToDoId == _originalData.ToDoId);
				case ToDoColumn.UserId:
				       return !( this.entityData.UserId == _originalData.UserId);
				case ToDoColumn.ToDoCategoryId:
				       return !( this.entityData.ToDoCategoryId == _originalData.ToDoCategoryId);
				case ToDoColumn.Name:
				       return !( this.entityData.Name == _originalData.Name);
				case ToDoColumn.DueDate:
				       return !( this.entityData.DueDate == _originalData.DueDate);
				case ToDoColumn.Priority:
				       return !( this.entityData.Priority == _originalData.Priority);
				case ToDoColumn.Description:
				       return !( this.entityData.Description == _originalData.Description);
				case ToDoColumn.Closed:
				       return !( this.entityData.Closed == _originalData.Closed);
				case ToDoColumn.CreatedDate:
				       return !( this.entityData.CreatedDate == _originalData.CreatedDate);
				case ToDoColumn.IsAlert:
				       return !( this.entityData.IsAlert == _originalData.IsAlert);
				default:
					   return false;
			}
		}

		/// <summary>
		///		Determine wether any property is changed from orginal data.
		/// </summary>
		/// <returns>Boolean value to indicate whether changed</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool result = false;
			// A result that is already true makes the remaining comparisons short-circuit; the
			// value is true if any column differs from the snapshot.
			result = result || (this.entityData.ToDoId != _originalData.ToDoId );
			result = result || (this.entityData.UserId != _originalData.UserId );
			result = result || (this.entityData.ToDoCategoryId != _originalData.ToDoCategoryId );
			result = result || (this.entityData.Name != _originalData.Name );
			result = result || (this.entityData.DueDate != _originalData.DueDate );
			result = result || (this.entityData.Priority != _originalData.Priority );
			result = result || (this.entityData.Description != _originalData.Description );
			result = result || (this.entityData.Closed != _originalData.Closed );
			result = result || (this.entityData.CreatedDate != _originalData.CreatedDate );
			result = result || (this.entityData.IsAlert != _originalData.IsAlert );
			return result;
		}

		/// <summary>
		///		Get the copy of original data.
		/// </summary>
		/// <returns>A ToDo object that stores the original data.</returns>
		public new EvlaVio.Entities.ToDo GetOriginalEntity()
		{
			if( this._originalData == null )
			{
				// With no snapshot, the current values count as the original, so a copy of this
				// item is returned.
				return (EvlaVio.Entities.ToDo) this.Clone();
			}
			return CreateToDo(this._originalData.UserId, this._originalData.ToDoCategoryId, this._originalData.Name, this._originalData.DueDate, this._originalData.Priority, this._originalData.Description, this._originalData.Closed, this._originalData.CreatedDate, this._originalData.IsAlert);
		}

        /// <summary>
        /// <see cref="Object.Equals(object)"/>
		/// </summary>
		public override bool Equals(object Object1)
		{
			return Object1 != null && Object1 != System.DBNull.Value && Object1 is ToDoBase && ValueEquals(this, (ToDoBase) Object1); 
		}

        /// <summary>
        /// <see cref="Object.GetHashCode()"/>
        /// </summary>
        public override int GetHashCode()
        {
			return this.ToDoId.GetHashCode() 
 
			^ this.UserId.GetHashCode() 

			^ (this.ToDoCategoryId != null ? this.ToDoCategoryId.ToString() : string.Empty).GetHashCode() 

			^ (this.Name == null ? string.Empty : this.Name).GetHashCode() 

			^ (this.DueDate != null ? this.DueDate.ToString() : string.Empty).GetHashCode() 

			^ (this.Priority != null ? this.Priority.ToString() : string.Empty).GetHashCode() 
 
			^ (this.Description == null ? string.Empty : this.Description.ToString()).GetHashCode() 

			^ this.Closed.GetHashCode() 

			^ this.CreatedDate.GetHashCode() 

			^ (this.IsAlert != null ? this.IsAlert.ToString() : string.Empty).GetHashCode();
        }
		
		public virtual bool Equals(ToDoBase toObject)
		{
			if ( toObject == null ) 
			{
				return false;
			}
			return ValueEquals(this, toObject);

		} // end method Equals
		
		/// <summary>
		///		Returns true if Object1's values are equal to Object2's. False otherwise.
		/// </summary>
		/// <param name="Object1">First <see cref="ToDoBase"/> object.</param>
		/// <param name="Object2">Second <see cref="ToDoBase"/> object.</param>
		/// <returns>Wether Object1 is equal to Object2</returns>
		public static bool ValueEquals(EvlaVio.Entities.ToDoBase Object1, EvlaVio.Entities.ToDoBase Object2)
		{
			// Two nulls are equal. Exactly one null is unequal. Both casts to object avoid any
			// overloaded == operator.
			if((object) Object1 == null && (object)Object2 == null) return true; 
			if(((object) Object1 == null && (object)Object2 != null) || ((object) Object1 != null && (object)Object2 == null)) return false;
			bool ValueEquals = true;
			
			if (Object1.ToDoId != Object2.ToDoId) 
			{
				ValueEquals = false;
			}
			if (Object1.UserId != Object2.UserId) 
			{
				ValueEquals = false;
			}
			
			// For nullable columns, two nulls count as equal, and a null against a value counts as
			// different. Every column is checked even after a mismatch is found.
			if (Object1.ToDoCategoryId != null && Object2.ToDoCategoryId != null)
			{
				if (Object1.ToDoCategoryId != Object2.ToDoCategoryId) 
				{
					ValueEquals = false;
				}
			}
			else if (Object1.ToDoCategoryId == null ^ Object2.ToDoCategoryId == null) 
			{
				ValueEquals = false;
			}
			if (Object1.Name != Object2.Name) 
			{
				ValueEquals = false;
			}
			
			if (Object1.DueDate != null && Object2.DueDate != null)
			{
				if (Object1.DueDate != Object2.DueDate) 
				{
					ValueEquals = false;
				}
			}
			else if (Object1.DueDate == null ^ Object2.DueDate == null) 
			{
				ValueEquals = false;
			}
			
			if (Object1.Priority != null && Object2.Priority != null)
			{
				if (Object1.Priority != Object2.Priority) 
				{
					ValueEquals = false;
				}
			}
			else if (Object1.Priority == null ^ Object2.Priority == null) 
			{
				ValueEquals = false;
			}
			
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description) 
				{
					ValueEquals = false;
				}
			}
			else if (Object1.Description == null ^ Object2.Description == null) 
			{
				ValueEquals = false;
			}	
			if (Object1.Closed != Object2.Closed) 
			{
				ValueEquals = false;
			}
			if (Object1.CreatedDate != Object2.CreatedDate) 
			{
				ValueEquals = false;
			}			
			
			if (Object1.IsAlert != null && Object2.IsAlert != null)
			{
				if (Object1.IsAlert != Object2.IsAlert) 
				{
					ValueEquals = false;
				}
			}
			else if (Object1.IsAlert == null ^ Object2.IsAlert == null) 
			{
				ValueEquals = false;
			}

			return ValueEquals;
		} // end method ValueEquals

		#endregion
		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value>The site on which the control resides.</value>
		[Browsable(false),XmlIgnore,SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
				
		#region IDisposable Members
		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		public event EventHandler Disposed
		{
			add
			{
				EventHandler handler = this.disposed;
			
                EventHandler prevHandler;
			                
                do
                {
                  prevHandler = handler;
                  EventHandler newHandler = (EventHandler)Delegate.Combine(prevHandler, value);
                  handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposed, newHandler, prevHandler);
                }
			    while (handler != prevHandler);
			}
			
			remove
			{
				EventHandler handler = this.disposed;

    			EventHandler prevHandler;

			    do
			    {
    			  prevHandler = handler;
			      EventHandler newHandler = (EventHandler)Delegate.Remove(prevHandler, value);
			      handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.disposed, newHandler, prevHandler);
			    }
			    while (handler != prevHandler);			
			}
		}

		/// <summary>
		/// Releases all resources used by the Component.
		/// </summary>
		public virtual void Dispose()
		{
        	// The link to the parent collection is cut before the Disposed event runs.
        	parentCollection = null;
        	Dispose(true);
        	// Nothing is left to finalize once Dispose has run.
        	System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Releases the unmanaged resources used by the Component and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources. </param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on an explicit Dispose, not from a finalizer path.
			if (disposing) {
				EventHandler handler = this.disposed;
				
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Extended Properties
		#region EntityId
		[XmlIgnore]
		public virtual ToDoKey EntityId
		{
			get
			{
				// Created lazily and bound to this entity, so the key object always exists when it
				// is read.
				if (this._entityId == null)
					this._entityId = new ToDoKey(this);
				
				return _entityId;
			}
			set
			{
				// Points the incoming key back at this entity so that the key and the entity refer
				// to each other.
				if (value != null)
					value.Entity = this;	
				
				this._entityId = value;
			}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the entity tracking key, which identifies a particular instance of this entity with its key property values.
		/// For example: 'ToDo|Value' .
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
				{
					entityTrackingKey = new StringBuilder("ToDo").Append("|").Append(this.ToDoId.ToString()).ToString();
				}

				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key is never reset to null through this
				// setter.
				if (value != null)
				{
					this.entityTrackingKey = value;
				}
			}
		}
		#endregion
		
		#endregion Extended Properties
		
		#region To String Method
		
		/// <summary>
		/// 	Represents the entity as a string value.
		///		Typically used for debugging purposes.
		/// </summary>
		/// <returns>String representation of the entity.</returns>
		public override string ToString()
		{
			// Argument 11 is the runtime type and is printed first; argument 10 is the newline
			// placed before each field. The invariant culture keeps the output the same in every
			// locale, apart from the nullable values, which are turned into text beforehand.
			return String.Format(CultureInfo.InvariantCulture, @"{11}{10}- ToDoId: {0}{10}- UserId: {1}{10}- ToDoCategoryId: {2}{10}- Name: {3}{10}- DueDate: {4}{10}- Priority: {5}{10}- Description: {6}{10}- Closed: {7}{10}- CreatedDate: {8}{10}- IsAlert: {9}{10}", this.ToDoId, this.UserId, (this.ToDoCategoryId != null ? this.ToDoCategoryId.ToString() : string.Empty), this.Name, (this.DueDate != null ? this.DueDate.ToString() : string.Empty), (this.Priority != null ? this.Priority.ToString() : string.Empty), (this.Description == null ? string.Empty : this.Description.ToString()), this.Closed, this.CreatedDate, (this.IsAlert != null ? this.IsAlert.ToString() : string.Empty), System.Environment.NewLine, this.GetType());
		}
		
		#endregion
		
		#region OnColumnChanging Methods

		/// <summary>
		///		Raises the <c>ColumnChanging</c> event of a specific column before the column value has been changed.
		/// </summary>
		public virtual void OnColumnChanging(ToDoColumn column)
		{
			// These overloads raise the event with a null value.
			OnColumnChanging(column, null);
		}
		/// <summary>
		///		Raises the <see cref="ColumnChanged"/> event of a specific column after the column value has been changed.
		/// </summary>
		public virtual void OnColumnChanged(ToDoColumn column)
		{
			OnColumnChanged(column, null);
		}
		/// <summary>
		/// 	Raises the <c>ColumnChanging</c> event of a specified column before the <paramref name="value"/> has been changed.
		/// </summary>
		/// <param name="column"><see cref="ToDoColumn"/></param>
		/// <param name="value">New value of the specified column.</param>
		public virtual void OnColumnChanging(ToDoColumn column, object value)
		{
			// When the manager is not tracking changed entities, a tracked entity that is no
			// longer Added is dropped from tracking as soon as a column starts to change. Added
			// entities stay tracked. This reads the entityTrackingKey field directly rather than
			// through the EntityTrackingKey property.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			// Tracking is adjusted even when events are suppressed; only the event itself is
			// skipped.
			if (!this.SuppressEntityEvents)
			{
				ToDoEventHandler handler = this.columnChanging;
				if (handler != null)
				{
					handler(this, new ToDoEventArgs(column, value));
				}
			} // if (!this.SuppressEntityEvents)
		}

		/// <summary>
		///		Raises the <c>ColumnChanged</c> event of a specified column after a <paramref name="value"/> has been changed.
		/// </summary>
		/// <param name="column"><see cref="ToDoColumn"/></param>
		/// <param name="value">New value of the specified column.</param>
		public virtual void OnColumnChanged(ToDoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				// fire event for change in any property
				ToDoEventHandler handler = this.columnChanged;
				if (handler != null)
				{
					handler(this, new ToDoEventArgs(column, value));
				}
				
				// notify the parent collection of the change
				OnEntityChanged();
			} // if (!this.SuppressEntityEvents)
		}
		#endregion

		/// <summary>
		///		Class to store the values and states of the entity
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ToDoEntityData : ICloneable, ICloneableEx
		{
			private ToDoCategory _toDoCategoryIdSource = null;
			private BusinessUser _userIdSource = null;
			/// <summary>
			/// A fresh data object starts as Added. Values set through the constructors or
			/// CreateToDo therefore leave a new item Added rather than Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public System.Int32 ToDoId;
			public System.Guid UserId = System.Guid.Empty;
			public System.Nullable<System.Int32> ToDoCategoryId = null;
			/// <summary>
			/// Name starts as an empty string, not null; Description starts as null. UserId starts
			/// as Guid.Empty and CreatedDate as DateTime.MinValue until they are assigned.
			/// </summary>
			public System.String Name = string.Empty;
			public System.Nullable<System.DateTime> DueDate = null;
			public System.Nullable<System.Byte> Priority = null;
			public System.String Description = null;
			public System.Boolean Closed = (default(System.Boolean));
			public System.DateTime CreatedDate = DateTime.MinValue;
			public System.Nullable<System.Boolean> IsAlert = null;	

			/// <summary>
			///		Default constructor.
			/// </summary>
			public ToDoEntityData()
			{ }

			/// <summary>
			///		Gets or sets the ToDoCategory entity based on value of the ToDoCategoryId property.			
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual EvlaVio.Entities.ToDoCategory ToDoCategoryIdSource
			{
				get {return this._toDoCategoryIdSource;}
				// This holds the related category object, which is copied along with the item in
				// Copy.
				set {this._toDoCategoryIdSource = value;}
			}
			
			/// <summary>
			///		Gets or sets the BusinessUser entity based on value of the UserId property.			
			/// </summary>
			[Browsable(false), XmlIgnore]
			public virtual EvlaVio.Entities.BusinessUser UserIdSource
			{
				get {return this._userIdSource;}
				set {this._userIdSource = value;}
			}
            
            /// <summary>
            ///     Current state of the object.
            /// </summary>
            [Browsable(false)]
            public EntityState ObjectState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
		} // end bc

		/// <summary>
		///		Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	} // end class
	#endregion
} // end namespace
#endregion
