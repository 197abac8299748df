using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of the 'Change' table. [No description found]<br/>
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	[System.ComponentModel.DataObject]	
	public abstract partial class ChangeBase : EntityBase, IEntityId<ChangeKey>, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, System.IComparable, System.IDisposable, IChange, ICloneableEx, IEntity
	{
		#region Variable Declarations
		
		///<summary>
		/// Internal temp state object for this instance.
		///</summary>
		private ChangeEntityData entityData ;
		
		///<summary>
		/// Internal original state object for this instance.
		///</summary>
		private ChangeEntityData _originalData ;
		
		///<summary>
		/// Used to temporarily store for original data during an edit or add.
		///</summary>
		private ChangeEntityData backupData ;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<Change> parentCollection;
		private bool inTxn = false;
		#endregion
		
		#region Events Region
		
		///<summary>
		/// Occurs before a change is made to the value of any modifiable property in the Data Source.
		///</summary>
		[field:NonSerializedAttribute()]
		public event ChangeEventHandler ColumnChanging;
		
		///<summary>
		/// Occurs after a change is made to the value of any modifiable property in the Data Source.
		///</summary>
		[field:NonSerializedAttribute()]
		public event ChangeEventHandler ColumnChanged;
	
		#endregion
		
		#region Static Factory methods

		///<summary>
		/// Creates a new <see cref="Change"/> object.
		///</summary>
		public static Change CreateChange(int _projectId, string _title, string _description, DateTime _raisedDate, string _raisedBy, int? _impact, int? _priority, DateTime? _dueDate, int _status, string _resolution, bool? _isAlert, int? _resourceId, bool? _approved, DateTime? _approvedDate, DateTime? _closeDate, DateTime? _createdDate, DateTime? _lastModifiedDate)
		{
			// Every field goes through its public setter, so column events fire and EntityState is
			// updated as for a normal edit.
			Change newChange = new Change();
			newChange.ProjectId = _projectId;
			newChange.Title = _title;
			newChange.Description = _description;
			newChange.RaisedDate = _raisedDate;
			newChange.RaisedBy = _raisedBy;
			newChange.Impact = _impact;
			newChange.Priority = _priority;
			newChange.DueDate = _dueDate;
			newChange.Status = _status;
			newChange.Resolution = _resolution;
			newChange.IsAlert = _isAlert;
			newChange.ResourceId = _resourceId;
			newChange.Approved = _approved;
			newChange.ApprovedDate = _approvedDate;
			newChange.CloseDate = _closeDate;
			newChange.CreatedDate = _createdDate;
			newChange.LastModifiedDate = _lastModifiedDate;
			return newChange;
		}
		#endregion

		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ChangeBase"/> class.
		///</summary>
		public ChangeBase()
		{
			// backupData is non-null only while an edit session is open.
			entityData = new ChangeEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ChangeBase"/> class.
		/// </summary>
		public ChangeBase(int _projectId, string _title, string _description, DateTime _raisedDate, string _raisedBy, int? _impact, int? _priority, DateTime? _dueDate, int _status, string _resolution, bool? _isAlert, int? _resourceId, bool? _approved, DateTime? _approvedDate, DateTime? _closeDate, DateTime? _createdDate, DateTime? _lastModifiedDate)
		{
			entityData = new ChangeEntityData();
			backupData = null;

			this.ProjectId = _projectId;
			this.Title = _title;
			this.Description = _description;
			this.RaisedDate = _raisedDate;
			this.RaisedBy = _raisedBy;
			this.Impact = _impact;
			this.Priority = _priority;
			this.DueDate = _dueDate;
			this.Status = _status;
			this.Resolution = _resolution;
			this.IsAlert = _isAlert;
			this.ResourceId = _resourceId;
			this.Approved = _approved;
			this.ApprovedDate = _approvedDate;
			this.CloseDate = _closeDate;
			this.CreatedDate = _createdDate;
			this.LastModifiedDate = _lastModifiedDate;
		}
		#endregion Constructors

		#region Properties
		
		///<summary>
		/// The name of the 'Change' table.
		///</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "Change"; }
		}
		
		///<summary>
		/// This property provides access to the names of the columns in the 'Change' table.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					"ChangeId", "ProjectId", "Title", "Description", "RaisedDate", "RaisedBy", "Impact", "Priority", "DueDate", "Status", "Resolution", "IsAlert", "ResourceId", "Approved", "ApprovedDate", "CloseDate", "CreatedDate", "LastModifiedDate"				
				};
			}
		}
		#endregion
		
		#region Column Properties
		[ReadOnly(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[DataObjectField(true, true, false)]
		[Description("")]
		public virtual int ChangeId
		{
			get
			{
				return entityData.ChangeId;
			}
			
			set
			{
				// Assigning an equal value returns early, with no events and no state change.
				if (entityData.ChangeId == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				// The same pattern holds in every setter.
				OnColumnChanging(ChangeColumn.ChangeId , entityData.ChangeId);
				
				entityData.ChangeId = value;
				
				// assigns to the strongly typed EntityId property
				this.EntityId.ChangeId = value;

				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.ChangeId, entityData.ChangeId);
				OnPropertyChanged("ChangeId");
			}
		}
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int ProjectId
		{
			get
			{
				return entityData.ProjectId;
			}
			
			set
			{
				if (entityData.ProjectId == value)
					return;

				OnColumnChanging(ChangeColumn.ProjectId , entityData.ProjectId);
				
				entityData.ProjectId = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
		
		[Description("")]
		[DataObjectField(false, false, false, 255)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Title
		{
			get
			{
				return entityData.Title;
			}
			
			set
			{
				if (entityData.Title == value)
					return;

				OnColumnChanging(ChangeColumn.Title , entityData.Title);
				
				entityData.Title = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Title, entityData.Title);
				OnPropertyChanged("Title");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true, 1000)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual string Description
		{
			get
			{
				return entityData.Description;
			}
			
			set
			{
				if (entityData.Description == value)
					return;

				OnColumnChanging(ChangeColumn.Description , entityData.Description);
				
				entityData.Description = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual DateTime RaisedDate
		{
			get
			{
				return entityData.RaisedDate;
			}
			
			set
			{
				if (entityData.RaisedDate == value)
					return;

				OnColumnChanging(ChangeColumn.RaisedDate , entityData.RaisedDate);
				
				entityData.RaisedDate = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.RaisedDate, entityData.RaisedDate);
				OnPropertyChanged("RaisedDate");
			}
		}
		
		[Description("")]
		[DataObjectField(false, false, false, 255)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string RaisedBy
		{
			get
			{
				return entityData.RaisedBy;
			}
			
			set
			{
				if (entityData.RaisedBy == value)
					return;

				OnColumnChanging(ChangeColumn.RaisedBy , entityData.RaisedBy);
				
				entityData.RaisedBy = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.RaisedBy, entityData.RaisedBy);
				OnPropertyChanged("RaisedBy");
			}
		}
		
		///<summary>
		///  <br>
        /// VL  = Very Low.<br>
        ///  L  = Low.<br>
        ///  M  = Medium.<br>
        ///  H  = High.<br>
        ///  VH = Very High.
		///</summary>
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("VL-Very Low, L-Low, M-Medium, H-High, VH-Very High 1-5")]
		public virtual int? Impact
		{
			get
			{
				return entityData.Impact;
			}
			
			set
			{
				if (entityData.Impact == value)
					return;

				OnColumnChanging(ChangeColumn.Impact , entityData.Impact);
				
				entityData.Impact = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Impact, entityData.Impact);
				OnPropertyChanged("Impact");
			}
		}
		
		///<summary>
		///  VL = Very Low.<br>
        ///  L  = Low.<br>
        ///  M  = Medium.<br>
        ///  H  = High.<br>
        ///  VH = Very High.
		///</summary>
		[DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("VL-Very Low, L-Low, M-Medium, H-High, VH-Very High")]
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		public virtual int? Priority
		{
			get
			{
				return entityData.Priority;
			}
			
			set
			{
				if (entityData.Priority == value)
					return;

				OnColumnChanging(ChangeColumn.Priority , entityData.Priority);
				
				entityData.Priority = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Priority, entityData.Priority);
				OnPropertyChanged("Priority");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? DueDate
		{
			get
			{
				return entityData.DueDate;
			}
			
			set
			{
				if (entityData.DueDate == value)
					return;

				OnColumnChanging(ChangeColumn.DueDate , entityData.DueDate);
				
				entityData.DueDate = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.DueDate, entityData.DueDate);
				OnPropertyChanged("DueDate");
			}
		}
		
		///<summary>
		///  Open, Approved, In Progress, Closed, Cancelled
		///</summary>
		[Description("Open, Approved, In Progress, Closed, Cancelled")]
		[DataObjectField(false, false, false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int Status
		{
			get
			{
				return entityData.Status;
			}
			
			set
			{
				if (entityData.Status == value)
					return;

				OnColumnChanging(ChangeColumn.Status , entityData.Status);
				
				entityData.Status = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Status, entityData.Status);
				OnPropertyChanged("Status");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Resolution
		{
			get
			{
				return entityData.Resolution;
			}
			
			set
			{
				if (entityData.Resolution == value)
					return;

				OnColumnChanging(ChangeColumn.Resolution , entityData.Resolution);
				
				entityData.Resolution = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Resolution, entityData.Resolution);
				OnPropertyChanged("Resolution");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual bool? IsAlert
		{
			get
			{
				return entityData.IsAlert;
			}
			
			set
			{
				if (entityData.IsAlert == value)
					return;

				OnColumnChanging(ChangeColumn.IsAlert , entityData.IsAlert);
				
				entityData.IsAlert = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.IsAlert, entityData.IsAlert);
				OnPropertyChanged("IsAlert");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual int? ResourceId
		{
			get
			{
				return entityData.ResourceId;
			}
			
			set
			{
				if (entityData.ResourceId == value)
					return;

				OnColumnChanging(ChangeColumn.ResourceId , entityData.ResourceId);
				
				entityData.ResourceId = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.ResourceId, entityData.ResourceId);
				OnPropertyChanged("ResourceId");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool? Approved
		{
			get
			{
				return entityData.Approved;
			}
			
			set
			{
				if (entityData.Approved == value)
					return;

				OnColumnChanging(ChangeColumn.Approved , entityData.Approved);
				
				entityData.Approved = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.Approved, entityData.Approved);
				OnPropertyChanged("Approved");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[DataObjectField(false, false, true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		public virtual DateTime? ApprovedDate
		{
			get
			{
				return entityData.ApprovedDate;
			}
			
			set
			{
				if (entityData.ApprovedDate == value)
					return;

				OnColumnChanging(ChangeColumn.ApprovedDate , entityData.ApprovedDate);
				
				entityData.ApprovedDate = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.ApprovedDate, entityData.ApprovedDate);
				OnPropertyChanged("ApprovedDate");
			}
		}
		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[Description("")]
		[DataObjectField(false, false, true)]
		public virtual DateTime? CloseDate
		{
			get
			{
				return entityData.CloseDate;
			}
			
			set
			{
				if (entityData.CloseDate == value)
					return;

				OnColumnChanging(ChangeColumn.CloseDate , entityData.CloseDate);
				
				entityData.CloseDate = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.CloseDate, entityData.CloseDate);
				OnPropertyChanged("CloseDate");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[Description("")]
		[DataObjectField(false, false, true)]
		public virtual DateTime? CreatedDate
		{
			get
			{
				return entityData.CreatedDate;
			}
			
			set
			{
				if (entityData.CreatedDate == value)
					return;

				OnColumnChanging(ChangeColumn.CreatedDate , entityData.CreatedDate);
				
				entityData.CreatedDate = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}
		
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		[Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		[DataObjectField(false, false, true)]
		public virtual DateTime? LastModifiedDate
		{
			get
			{
				return entityData.LastModifiedDate;
			}
			
			set
			{
				if (entityData.LastModifiedDate == value)
					return;

				OnColumnChanging(ChangeColumn.LastModifiedDate , entityData.LastModifiedDate);
				
				entityData.LastModifiedDate = value;
				// Indicate this.EntityState is dirty
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// call onchanged event
				OnColumnChanged(ChangeColumn.LastModifiedDate, entityData.LastModifiedDate);
				OnPropertyChanged("LastModifiedDate");
			}
		}
		#endregion

		#region Validation Methods
		/// <summary>
		///  Add Validation Rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Title and RaisedBy are required and limited to 255 characters. Description is
			// optional and limited to 1000 characters. These limits match the DataObjectField
			// lengths on the properties.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Title", "Title"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title", "Title", 255));
		
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
		
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("RaisedBy", "Raised By"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RaisedBy", "Raised By", 255));
		}
		#endregion
		
		#region ChildChanged Event Handler
		
		private void OnChildChanged()
		{
			// The parent collection is told about a change only when events are on and no
			// IEditableObject edit is open. Changes made inside an edit session do not reach the
			// parent through this path.
			if (!this.SuppressEntityEvents)
			{
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as Change);
					}
				}
			}
		}
		#endregion
		
		#region CancelAddNew
		
		///<summary>
		/// Occurs when the add new item transaction has been cancelled.
		///</summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		///</summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents) 
			{
				// The handler is copied to a local before the null check, so an unsubscribe
				// between the check and the call cannot leave it null.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region Public Methods
	
		#region IEditableObject
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored. Only the state at the first call is backed up,
			// and one CancelEdit returns to it.
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as ChangeEntityData;
				inTxn = true;
			}
		}
		
		// Rollback all changes made since the previous BeginEdit call
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup clone replaces the working data wholesale. No setters run, so no
				// change events fire and EntityState is not touched by the rollback.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that was added through binding and then cancelled is taken out of its
				// parent collection as well as rolled back.
				if (bindingIsNew && parentCollection != null)
				{
					parentCollection.Remove(this as Change);
				}
			}
		}
		
		// Push all changes made since the previous BeginEdit call
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				if (this.IsDirty)
				{
					// A row that is new through binding and was edited becomes Added rather than
					// Changed, so it will be inserted.
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
				}
				
				// bindingIsNew is cleared even when nothing was edited, so a later edit session
				// treats the row as existing.
				bindingIsNew = false; // reset
				inTxn = false;
			}
		}
		#endregion IEditableObject

		#region ParentCollection

		/// <summary>
		/// 	Allows the parent collection that this class belongs to to be stored 
		///		here. This is very useful because the class can now easily access its parent,
		///		fire events on its parent, delete itself from its parent, mark the parent
		///		dirty, etc.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}

			set
			{
				// Any object that is not a TList of Change is stored as null.
				parentCollection = value as TList<Change>;
			}
		}
		#endregion

		/// <summary>
		/// Copies the values of this object into a new <see cref="Change"/> object.
		/// </summary>
		/// <returns>A new <see cref="Change"/> object.</returns>
		protected virtual Change Copy(IDictionary existingCopies)
		{
			if(existingCopies == null) existingCopies = new Hashtable();
			Change newChange = new Change();
            // existingCopies.Add throws if this instance is already a key. A caller that passes
            // its own dictionary must not have copied this object into it yet.
            existingCopies.Add(this, newChange);
			// Events stay suppressed while the fields are filled. Otherwise every setter below
			// would raise ColumnChanging and ColumnChanged and notify the parent collection for a
			// copy that nobody is listening to yet.
			newChange.SuppressEntityEvents = true;

			newChange.ChangeId = this.ChangeId;
			newChange.ProjectId = this.ProjectId;
			newChange.Title = this.Title;
			newChange.Description = this.Description;
			newChange.RaisedDate = this.RaisedDate;
			newChange.RaisedBy = this.RaisedBy;
			newChange.Impact = this.Impact;
			newChange.Priority = this.Priority;
			newChange.DueDate = this.DueDate;
			newChange.Status = this.Status;
			newChange.Resolution = this.Resolution;
			newChange.IsAlert = this.IsAlert;
			newChange.ResourceId = this.ResourceId;
			newChange.Approved = this.Approved;
			newChange.ApprovedDate = this.ApprovedDate;
			newChange.CloseDate = this.CloseDate;
			newChange.CreatedDate = this.CreatedDate;
			newChange.LastModifiedDate = this.LastModifiedDate;
			
			// make copies of related entities and child collections
			if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
			{
				newChange.ProjectIdSource = existingCopies[(this.ProjectIdSource)] as Project;
			}
			else
			{
				newChange.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
			}
			if (this.StatusSource != null && existingCopies.Contains(this.StatusSource))
			{
				newChange.StatusSource = existingCopies[(this.StatusSource)] as StatusType;
			}
			else
			{
				newChange.StatusSource = MakeCopyOf(this.StatusSource, existingCopies) as StatusType;
			}
			if (this.ResourceIdSource != null && existingCopies.Contains(this.ResourceIdSource))
			{
				newChange.ResourceIdSource = existingCopies[(this.ResourceIdSource)] as Resource;
			}
			else
			{
				newChange.ResourceIdSource = MakeCopyOf(this.ResourceIdSource, existingCopies) as Resource;
			}
			// TaskCollection is copied through the same dictionary, so Tasks shared with other
			// parts of the graph map to single copies.
			newChange.TaskCollection = (TList<Task>)MakeCopyOf(this.TaskCollection, existingCopies);

			// The setters above can move EntityState from Unchanged to Changed. The source state
			// is therefore copied only after all fields are set, so the copy ends up in the same
			// state as the original.
			newChange.EntityState = this.EntityState;
			newChange.SuppressEntityEvents = false;
			return newChange;
		}
		
		///<summary>
		/// Returns a copy of this instance.
		///<remarks>
		/// This method performs a deep copy.
		///</remarks>
		///</summary>
		public virtual Change Copy()
		{
			return this.Copy(null);
		}
		
		
		#region IClonable
		
		/// <summary>
		/// Copies this instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copies from an existing helper.
		/// </summary>
		/// <param name="existingCopies">The existing copied objects.</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		#endregion

		/// <summary>
		/// Returns a clone of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>The copy, or <c>null</c> when <paramref name="x"/> is <c>null</c>.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			// Without an existingCopies dictionary, shared references in a graph are copied
			// separately.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a clone of the specified object, reusing the objects already copied.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The existing copied objects.</param>
		/// <returns>The copy, or <c>null</c> when <paramref name="x"/> is <c>null</c>.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so that the dictionary of existing copies is passed
			// down. Plain ICloneable loses that sharing.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///  Creates a deep copy of the object.
		/// </summary>
		public virtual Change DeepCopy()
		{
			// EntityHelper.Clone produces the deep copy here, separately from the Copy and Clone
			// path above.
			return EntityHelper.Clone<Change>(this as Change);
		}

		/// <summary>
		/// Cancels the changes made to this object and restores the original values.
		/// </summary>
		public override void  CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone is used, so later edits cannot alter the stored snapshot.
				this.entityData = _originalData.Clone() as ChangeEntityData;
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// <remarks>
		/// Additionally ChangeTracking is set to Unchanged and OriginalValues are reset to the updated values. 
		/// </remarks>
		/// </summary>
		public override void AcceptChanges()
		{
            // The base class resets the change tracking. The snapshot is then retaken as a clone
            // of the current values, and IsPropertyChanged and HasDataChanged compare against that
            // snapshot.
            base.AcceptChanges();
			_originalData = null;
			_originalData = this.entityData.Clone() as ChangeEntityData;
		}

		///<summary>
		/// Determines whether or not a specific property has changed.
		///</summary>
		///<param name="column"><see cref="ChangeColumn"/> to check.</param>
		///<returns>
		///	<c>true</c> if changed; otherwise, <c>false</c>.
		///</returns>
		public bool IsPropertyChanged(ChangeColumn column)
		{
			if (this._originalData == null)
				return false;
			// Each column is compared with the snapshot from the last AcceptChanges. An unknown
			// column reports no change.
			switch (column)
			{
				case ChangeColumn.ChangeId:
					return !(entityData.ChangeId == _originalData.ChangeId);
				case ChangeColumn.ProjectId:
					return !(entityData.ProjectId == _originalData.ProjectId);
				case ChangeColumn.Title:
					return entityData.Title == _originalData.Title ? false : true;
				case ChangeColumn.Description:
					return entityData.Description == _originalData.Description ? false : true;
				case ChangeColumn.RaisedDate:
					return entityData.RaisedDate == _originalData.RaisedDate ? false : true;
				case ChangeColumn.RaisedBy:
					return entityData.RaisedBy == _originalData.RaisedBy ? false : true;
				case ChangeColumn.Impact:
					return entityData.Impact == _originalData.Impact ? false : true;
				case ChangeColumn.Priority:
					return entityData.Priority == _originalData.Priority ? false : true;
				case ChangeColumn.DueDate:
					return entityData.DueDate == _originalData.DueDate ? false : true;
				case ChangeColumn.Status:
					return !(entityData.Status == _originalData.Status);
				case ChangeColumn.Resolution:
					return entityData.Resolution == _originalData.Resolution ? false : true;
				case ChangeColumn.IsAlert:
					return entityData.IsAlert == _originalData.IsAlert ? false : true;
				case ChangeColumn.ResourceId:
					return entityData.ResourceId == _originalData.ResourceId ? false : true;
				case ChangeColumn.Approved:
					return entityData.Approved == _originalData.Approved ? false : true;
				case ChangeColumn.ApprovedDate:
					return entityData.ApprovedDate == _originalData.ApprovedDate ? false : true;
				case ChangeColumn.CloseDate:
					return entityData.CloseDate == _originalData.CloseDate ? false : true;
				case ChangeColumn.CreatedDate:
					return entityData.CreatedDate == _originalData.CreatedDate ? false : true;
				case ChangeColumn.LastModifiedDate:
					return entityData.LastModifiedDate == _originalData.LastModifiedDate ? false : true;
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines if this instance has data changed.
		///</summary>
		///<returns>
		///	<c>true</c> if instance has changed; otherwise, <c>false</c>.
		///</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Any single differing field makes the result true. Later checks are skipped once
			// result is true.
			bool result = false;
			result = result || !(entityData.ChangeId == _originalData.ChangeId);
			result = result || !(entityData.ProjectId == _originalData.ProjectId);
			result = result || entityData.Title != _originalData.Title;
			result = result || entityData.Description != _originalData.Description;
			result = result || entityData.RaisedDate != _originalData.RaisedDate;
			result = result || entityData.RaisedBy != _originalData.RaisedBy;
			result = result || entityData.Impact != _originalData.Impact;
			result = result || entityData.Priority != _originalData.Priority;
			result = result || entityData.DueDate != _originalData.DueDate;
			result = result || !(entityData.Status == _originalData.Status);
			result = result || entityData.Resolution != _originalData.Resolution;
			result = result || entityData.IsAlert != _originalData.IsAlert;
			result = result || entityData.ResourceId != _originalData.ResourceId;
			result = result || entityData.Approved != _originalData.Approved;
			result = result || entityData.ApprovedDate != _originalData.ApprovedDate;
			result = result || entityData.CloseDate != _originalData.CloseDate;
			result = result || entityData.CreatedDate != _originalData.CreatedDate;
			result = result || entityData.LastModifiedDate != _originalData.LastModifiedDate;
			return result;
		}
		
		///<summary>
		/// Gets a new <see cref="Change"/> instance using original data.  
		///<remarks>If original data is <c>null</c> returns a clone of this instance.</remarks>.
		///</summary>
		///<returns>An <see cref="Change"/> instance.</returns>
		public Change GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// The entity is rebuilt from the snapshot through the factory, so ChangeId and the
				// related entities are not carried over.
				return CreateChange(_originalData.ProjectId, _originalData.Title, _originalData.Description, _originalData.RaisedDate, _originalData.RaisedBy, _originalData.Impact, _originalData.Priority, _originalData.DueDate, _originalData.Status, _originalData.Resolution, _originalData.IsAlert, _originalData.ResourceId, _originalData.Approved, _originalData.ApprovedDate, _originalData.CloseDate, _originalData.CreatedDate, _originalData.LastModifiedDate);
			}
			else
			{
				// With no snapshot, a copy of the current values is returned instead.
				return this.Clone() as Change;
			}
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to  this instance using all loaded fields.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="Change"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Comparison is by field values,
			// not by reference.
			return Object1 != null
				&& Object1 != DBNull.Value
				&& Object1 is ChangeBase
				&& ChangeBase.ValueEquals( this, (ChangeBase)Object1);
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		///  A hash code for the current <see cref="Change"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Fields are combined with XOR. Null fields, Title and RaisedBy among them, hash as
			// the empty string.
			int hash = 0;
			
			hash ^= this.ChangeId.GetHashCode();
			hash ^= this.ProjectId.GetHashCode();
			hash ^= (this.Title == null ? string.Empty : this.Title).GetHashCode();
			hash ^= ((this.Description == null ? string.Empty : this.Description.ToString()).GetHashCode());
			hash ^= this.RaisedDate.GetHashCode();
			hash ^= (this.RaisedBy == null ? string.Empty : this.RaisedBy).GetHashCode();
			hash ^= (!this.Impact.HasValue ? string.Empty : this.Impact.ToString()).GetHashCode();
			hash ^= (!this.Priority.HasValue ? string.Empty : this.Priority.ToString()).GetHashCode();
			hash ^= (!this.DueDate.HasValue ? string.Empty : this.DueDate.ToString()).GetHashCode();
			hash ^= this.Status.GetHashCode();
			hash ^= (this.Resolution == null ? string.Empty : this.Resolution.ToString()).GetHashCode();
			hash ^= (!this.IsAlert.HasValue ? string.Empty : this.IsAlert.ToString()).GetHashCode();
			hash ^= (!this.ResourceId.HasValue ? string.Empty : this.ResourceId.ToString()).GetHashCode();
			hash ^= (!this.Approved.HasValue ? string.Empty : this.Approved.ToString()).GetHashCode();
			hash ^= (!this.ApprovedDate.HasValue ? string.Empty : this.ApprovedDate.ToString()).GetHashCode();
			hash ^= (!this.CloseDate.HasValue ? string.Empty : this.CloseDate.ToString()).GetHashCode();
			hash ^= (!this.CreatedDate.HasValue ? string.Empty : this.CreatedDate.ToString()).GetHashCode();
			hash ^= (!this.LastModifiedDate.HasValue ? string.Empty : this.LastModifiedDate.ToString()).GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="ChangeBase"/> is equal to this instance.
		/// </summary>
		/// <returns><c>true</c> if the objects are equal; otherwise, <c>false</c>.</returns>
		public  virtual bool Equals(ChangeBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ChangeBase.ValueEquals( this, toObject);
		}
		
		
		/// <summary>
		/// Compares two <see cref="Change"/> objects by value.
		/// </summary>
		/// <param name="Object1">An <see cref="Change"/> object to compare.</param>
		/// <param name="Object2">An <see cref="Change"/> object to compare.</param>
		/// <returns><c>true</c> if the objects equal; otherwise, <c>false</c>.</returns>
		public static bool ValueEquals(ChangeBase Object1, ChangeBase Object2)
		{
			// Two nulls are equal. Exactly one null is unequal, tested with XOR.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every field is checked even after a mismatch is found. Only the final flag matters.
			bool equal = true;
			if (Object1.ChangeId != Object2.ChangeId)
			{
				equal = false;
			}

			if (Object1.ProjectId != Object2.ProjectId)
			{
				equal = false;
			}

			if (Object1.Title != Object2.Title)
			{
				equal = false;
			}

			// For optional fields, both null counts as equal and one null counts as unequal.
			// Otherwise the values are compared.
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

			if (Object1.RaisedDate != Object2.RaisedDate)
			{
				equal = false;
			}

			if (Object1.RaisedBy != Object2.RaisedBy)
			{
				equal = false;
			}

			if (Object1.Impact != null && Object2.Impact != null)
			{
				if (Object1.Impact != Object2.Impact)
				{
					equal = false;
				}
			}
			else if (Object1.Impact == null ^ Object2.Impact == null)
			{
				equal = false;
			}

			if (Object1.Priority != null && Object2.Priority != null)
			{
				if (Object1.Priority != Object2.Priority)
				{
					equal = false;
				}
			}
			else if (Object1.Priority == null ^ Object2.Priority == null)
			{
				equal = false;
			}

			if (Object1.DueDate != null && Object2.DueDate != null)
			{
				if (Object1.DueDate != Object2.DueDate)
				{
					equal = false;
				}
			}
			else if (Object1.DueDate == null ^ Object2.DueDate == null)
			{
				equal = false;
			}

			if (Object1.Status != Object2.Status)
			{
				equal = false;
			}

			if (Object1.Resolution != null && Object2.Resolution != null)
			{
				if (Object1.Resolution != Object2.Resolution)
				{
					equal = false;
				}
			}
			else if (Object1.Resolution == null ^ Object2.Resolution == null)
			{
				equal = false;
			}

			if (Object1.IsAlert != null && Object2.IsAlert != null)
			{
				if (Object1.IsAlert != Object2.IsAlert)
				{
					equal = false;
				}
			}
			else if (Object1.IsAlert == null ^ Object2.IsAlert == null)
			{
				equal = false;
			}

			if (Object1.ResourceId != null && Object2.ResourceId != null)
			{
				if (Object1.ResourceId != Object2.ResourceId)
				{
					equal = false;
				}
			}
			else if (Object1.ResourceId == null ^ Object2.ResourceId == null)
			{
				equal = false;
			}

			if (Object1.Approved != null && Object2.Approved != null)
			{
				if (Object1.Approved != Object2.Approved)
				{
					equal = false;
				}
			}
			else if (Object1.Approved == null ^ Object2.Approved == null)
			{
				equal = false;
			}

			if (Object1.ApprovedDate != null && Object2.ApprovedDate != null)
			{
				if (Object1.ApprovedDate != Object2.ApprovedDate)
				{
					equal = false;
				}
			}
			else if (Object1.ApprovedDate == null ^ Object2.ApprovedDate == null)
			{
				equal = false;
			}

			if (Object1.CloseDate != null && Object2.CloseDate != null)
			{
				if (Object1.CloseDate != Object2.CloseDate)
				{
					equal = false;
				}
			}
			else if (Object1.CloseDate == null ^ Object2.CloseDate == null)
			{
				equal = false;
			}

			if (Object1.CreatedDate != null && Object2.CreatedDate != null)
			{
				if (Object1.CreatedDate != Object2.CreatedDate)
				{
					equal = false;
				}
			}
			else if (Object1.CreatedDate == null ^ Object2.CreatedDate == null)
			{
				equal = false;
			}

			if (Object1.LastModifiedDate != null && Object2.LastModifiedDate != null)
			{
				if (Object1.LastModifiedDate != Object2.LastModifiedDate)
				{
					equal = false;
				}
			}
			else if (Object1.LastModifiedDate == null ^ Object2.LastModifiedDate == null)
			{
				equal = false;
			}

			
			return equal;
		}
		
		#region IComparable
		
		/// <summary>
		/// Comparison is not supported for this type.
		/// </summary>
		/// <param name="obj">An <see cref="Change"/> object to compare to this instance.</param>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported. Sorting a list of these objects with the default comparer
			// will throw.
			throw new System.NotSupportedException();
		}
		#endregion

		#endregion Public Methods
		
		#region IComponent
		
		
		/// <summary>
		/// Gets or Sets the object's site.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		private ISite _site;

		#endregion

		#region  IDisposable
		
		/// <summary>
		/// Occurs when the  Component is disposed.
		/// </summary>
		[field : NonSerializedAttribute()]
		public event EventHandler Disposed;

		/// <summary>
		/// Disposes this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///  Disposes the specified disposing.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{   
			if (disposing) 
			{
				// Disposed is raised only on the disposing path.
				if( Disposed != null )
				{
					Disposed(this, EventArgs.Empty);
				}
			}
		}
		#endregion



		#region EntityId and EntityTrackingKey

		/// <summary>
		/// The strongly typed EntityId for tracking.
		/// </summary>
		[XmlIgnore]
		public virtual ChangeKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity.
				if (this._entityId == null)
					this._entityId = new ChangeKey(this);
					
				return this._entityId;
			}
			set
			{
				// An assigned key is rebound to this entity before it is stored.
				if (value != null)
					value.Entity = this;
					
				this._entityId = value;
			}			
		}
		
		private ChangeKey _entityId;

		/// <summary>
		/// Gets the current entity tracking key.
		/// </summary>
		/// <value>The current entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{			
			get
			{
				// The key is built once and cached, for example "Change|42" for ChangeId 42. A
				// later change to ChangeId does not rebuild it.
				if (this.entityTrackingKey == null)
				{
					this.entityTrackingKey = new System.Text.StringBuilder(string.Empty).Append(@"Change")
							.Append("|").Append(this.ChangeId.ToString()).ToString();
				}				
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the getter never rebuilds a key once one has
				// been set or built.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion


		#region ToString Method

		public override string ToString()
		{
			// Placeholder {18} is the newline, and {19} is the runtime type that heads the text.
			// Null optional fields print as empty strings.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{19}{18}- ChangeId: {0}{18}- ProjectId: {1}{18}- Title: {2}{18}- Description: {3}{18}- RaisedDate: {4}{18}- RaisedBy: {5}{18}- Impact: {6}{18}- Priority: {7}{18}- DueDate: {8}{18}- Status: {9}{18}- Resolution: {10}{18}- IsAlert: {11}{18}- ResourceId: {12}{18}- Approved: {13}{18}- ApprovedDate: {14}{18}- CloseDate: {15}{18}- CreatedDate: {16}{18}- LastModifiedDate: {17}{18}", ChangeId, ProjectId, Title, (Description == null ? string.Empty : Description.ToString()), RaisedDate, RaisedBy, (!Impact.HasValue ? string.Empty : Impact.ToString()), (!Priority.HasValue ? string.Empty : Priority.ToString()), (!DueDate.HasValue ? string.Empty : DueDate.ToString()), Status, (Resolution == null ? string.Empty : Resolution.ToString()), (!IsAlert.HasValue ? string.Empty : IsAlert.ToString()), (!ResourceId.HasValue ? string.Empty : ResourceId.ToString()), (!Approved.HasValue ? string.Empty : Approved.ToString()), (!ApprovedDate.HasValue ? string.Empty : ApprovedDate.ToString()), (!CloseDate.HasValue ? string.Empty : CloseDate.ToString()), (!CreatedDate.HasValue ? string.Empty : CreatedDate.ToString()), (!LastModifiedDate.HasValue ? string.Empty : LastModifiedDate.ToString()), Environment.NewLine, this.GetType());
		}
		#endregion

		#region OnChanged Extension Hooks

		/// <summary>
		/// Occurs before a change is made to the value of any modifiable property in the Data Source.
		///</summary>
		///<param name="column"><see cref="ChangeColumn"/> that is changing.</param>
		///<param name="value"></param>
		public virtual void OnColumnChanging(ChangeColumn column, object value)
		{
			// When the entity is tracked, not newly added, and the manager does not track changed
			// entities, it is released from tracking before its first edit. The key used is the
			// cached field, which holds a value only after EntityTrackingKey has been read.
			if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}

			if (!this.SuppressEntityEvents)
			{
				ChangeEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new ChangeEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after a change is made to the value of any modifiable property in the Data Source.
		///</summary>
		///<param name="column"><see cref="ChangeColumn"/> that changed.</param>
		///<param name="value"></param>
		public virtual void OnColumnChanged(ChangeColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				ChangeEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new ChangeEventArgs(column, value));
				}
				// The parent is notified after the ColumnChanged handlers have run.
				this.OnChildChanged();
			}
		}

		///<summary>
		/// Occurs before a change is made to the value of any modifiable property in the Data Source.
		///</summary>
		///<param name="column"><see cref="ChangeColumn"/> that is changing.</param>
		public virtual void OnColumnChanging(ChangeColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs after a change is made to the value of any modifiable property in the Data Source.
		///</summary>
		/// <param name="column"><see cref="ChangeColumn"/> that changed.</param>
		public virtual void OnColumnChanged(ChangeColumn column)
		{
			OnColumnChanged(column, null);
        }
		#endregion

		#region EntityData class

		/// <summary>
		/// Serves as an internal state object for this instance.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ChangeEntityData: ICloneable, ICloneableEx
		{
			public int ChangeId;
			public int ProjectId;
			/// <summary>
			/// Title and RaisedBy start as empty strings, not null. Description and Resolution
			/// start as null.
			/// </summary>
			public string Title = string.Empty;
			public string Description;
			/// <summary>
			/// An unset RaisedDate holds DateTime.MinValue.
			/// </summary>
			public DateTime RaisedDate = DateTime.MinValue;
			public string RaisedBy = string.Empty;
			public int? Impact = default(int?);
			public int? Priority = default(int?);
			public DateTime? DueDate = default(DateTime?);
			public int Status;
			public string Resolution;
			public bool? IsAlert = default(bool?);
			public int? ResourceId = default(int?);
			public bool? Approved = default(bool?);
			public DateTime? ApprovedDate = default(DateTime?);
			public DateTime? CloseDate = default(DateTime?);
			public DateTime? CreatedDate = default(DateTime?);
			public DateTime? LastModifiedDate = default(DateTime?);
			#region Append Entity Members

			
			private Project _projectIdSource;
			/// <summary>
			/// Foreign Key .
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get { return _projectIdSource; }
				set { _projectIdSource = value; }
			}
			
			
			private StatusType _statusSource;
			/// <summary>
			/// Foreign Key .
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual StatusType StatusSource
			{
				get { return _statusSource; }
				set { _statusSource = value; }
			}
			
			
			private Resource _resourceIdSource;
			/// <summary>
			/// Foreign Key .
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Resource ResourceIdSource
			{
				get { return _resourceIdSource; }
				set { _resourceIdSource = value; }
			}

			private TList<Task> _taskChangeId;

			///<summary>
			/// Collection of <c>Task</c>.
			///</summary>
			public TList<Task> TaskCollection
			{
				get
				{
					// The collection is created on first read, so this getter never returns null.
					if (_taskChangeId == null)
					{	
						_taskChangeId = new TList<Task>();
					}
				
					return _taskChangeId;
				}
				set { _taskChangeId = value; }
			}
			
		#endregion
		
			/// <summary>
			/// New state data starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false)]
			public EntityState CurrentEntityState 
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
		}
		#endregion

		#region CancelAddNewEventHandler Delegate
		///<summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion

	}
}
