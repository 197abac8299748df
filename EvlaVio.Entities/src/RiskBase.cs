/*
 * Defines the abstract base of the Risk entity. Every column value lives in a nested
 * RiskEntityData object, and each property setter follows the same steps: it skips unchanged
 * values, raises ColumnChanging with the old value, stores the new one, moves the state from
 * Unchanged to Changed, then raises ColumnChanged and PropertyChanged. Three data objects can
 * exist at once: the live entityData, a backup taken by IEditableObject.BeginEdit and restored by
 * CancelEdit, and a baseline taken by AcceptChanges. IsPropertyChanged, HasDataChanged,
 * CancelChanges and GetOriginalEntity compare against or restore that baseline. Copy threads a
 * dictionary of already-copied objects through the related sources and the child task list, so a
 * reference already copied in one pass is reused. Equality, hashing and ToString all work column
 * by column over the same 21 values and leave the related objects out.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using EvlaVio.Entities.Validation;
using System.Xml;
using System.Xml.Serialization;

namespace EvlaVio.Entities
{	
	///<summary>
	/// An object representation of the 'Risk' table. [No description found in the database]	
	///</summary>
	[Serializable, DataObject, CLSCompliant(true)]
	public abstract partial class RiskBase : EntityBase, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, IEntityId<RiskKey>, System.ICloneable, System.IDisposable, ICloneableEx, IEntity, IRisk

	{
		#region Variable Declarations

		/// <summary>
		/// Live column values and related objects. Every property reads and writes here, and
		/// CancelEdit or CancelChanges can replace this whole object with another one.
		/// </summary>
		private RiskEntityData entityData;
		// data for user transaction rollback
		private RiskEntityData _originalData;
		/// <summary>
		/// Backup taken by BeginEdit. It is non-null only between BeginEdit and the matching
		/// EndEdit or CancelEdit, which both clear it.
		/// </summary>
		private RiskEntityData backupData = null;

		// key for tracking changes on SerializationInfo
		private string entityTrackingKey;
		// Hierarchical And Lazy Load Properties
		
		[NonSerialized]
		private TList<Risk> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It stops a second BeginEdit from
		/// replacing the backup, and it makes EntityChanged hold back per-column notifications to
		/// the parent collection.
		/// </summary>
		private bool inTxn;
				
		#endregion

		#region Constructors

		///<summary>
		/// Creates a new <see cref="RiskBase"/> instance.
		///</summary>
		public RiskBase()
		{
			// Starts from the RiskEntityData defaults: RiskId 0, empty Title and RaisedBy, and
			// nulls in the nullable columns.
			entityData = new RiskEntityData();
			backupData = null;
		}	

		///<summary>
		/// Creates a new <see cref="RiskBase"/> instance.
		///</summary>

		public RiskBase(int _projectId, string _title, string _description, DateTime _raisedDate, string _raisedBy, string _preventativeAction, string _contingencyAction, System.Int32? _likelihood, System.Int32? _impact, System.Int32? _priority, DateTime? _dueDate, int _status, string _resolution, System.Boolean? _isAlert, int? _resourceId, System.Boolean? _approved, DateTime? _approvedDate, DateTime? _closeDate, DateTime? _createdDate, DateTime? _lastModifiedDate)
		{
			entityData = new RiskEntityData();
			backupData = null;

			// Values go through the property setters rather than straight into entityData, so each
			// one is compared, stored and announced as a normal change. No ColumnChanging handler
			// can be attached yet, and parentCollection is still null. RiskId is not a parameter
			// and stays 0.
			this.ProjectId = _projectId;
			this.Title = _title;
			this.Description = _description;
			this.RaisedDate = _raisedDate;
			this.RaisedBy = _raisedBy;
			this.PreventativeAction = _preventativeAction;
			this.ContingencyAction = _contingencyAction;
			this.Likelihood = _likelihood;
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

	
		#endregion
		
		#region Events triggers
		/// <summary> 
		/// 	Occurs when the user is changing a value for a field.
		///</summary>
		[field: NonSerialized]
		public event RiskEventHandler ColumnChanging;
		
		/// <summary> 
		/// 	Occurs when a field value has been accepted.
		///</summary>
		[field: NonSerialized]
		public event RiskEventHandler ColumnChanged;
		#endregion
		
		#region Convenience Static Factory Methods
	
		///<summary>
		/// Convenience Static Factory Method.
		/// For more control, it is recommended that you use one of the alternate factory methods in <see cref="Risk"/> class 
		///</summary>
		/// <returns>A <see cref="Risk"/> instance.</returns>
		public static Risk CreateRisk(int _projectId, string _title, string _description, DateTime _raisedDate, string _raisedBy, string _preventativeAction, string _contingencyAction, System.Int32? _likelihood, System.Int32? _impact, System.Int32? _priority, DateTime? _dueDate, int _status, string _resolution, System.Boolean? _isAlert, int? _resourceId, System.Boolean? _approved, DateTime? _approvedDate, DateTime? _closeDate, DateTime? _createdDate, DateTime? _lastModifiedDate)
		{
			// Builds the concrete Risk type and fills it through its setters in the same order as
			// the constructor. RiskId is not set and keeps the RiskEntityData default of 0.
			var newInstance = new Risk();
			newInstance.ProjectId = _projectId;
			newInstance.Title = _title;
			newInstance.Description = _description;
			newInstance.RaisedDate = _raisedDate;
			newInstance.RaisedBy = _raisedBy;
			newInstance.PreventativeAction = _preventativeAction;
			newInstance.ContingencyAction = _contingencyAction;
			newInstance.Likelihood = _likelihood;
			newInstance.Impact = _impact;
			newInstance.Priority = _priority;
			newInstance.DueDate = _dueDate;
			newInstance.Status = _status;
			newInstance.Resolution = _resolution;
			newInstance.IsAlert = _isAlert;
			newInstance.ResourceId = _resourceId;
			newInstance.Approved = _approved;
			newInstance.ApprovedDate = _approvedDate;
			newInstance.CloseDate = _closeDate;
			newInstance.CreatedDate = _createdDate;
			newInstance.LastModifiedDate = _lastModifiedDate;
			return newInstance;
		}					
				
		#endregion Convenience Static Factory Methods
		#region Properties
			
		///<summary>
		/// 
		///</summary>
		[DataObjectField(true, true, false), ReadOnly(false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int RiskId
		{
			get
			{
				return entityData.RiskId; 
			}
			
			set 
			{
				// Returns before any event or state change when the new value equals the stored
				// one. Assigning the same RiskId again leaves EntityState as it was and raises
				// nothing.
				if (entityData.RiskId == value)
				{
					return;
				} 
					
				// ColumnChanging is given the old value because it is read before the assignment.
				// ColumnChanged below is given the new value.
				OnColumnChanging(RiskColumn.RiskId, entityData.RiskId);
				entityData.RiskId = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// RiskKey on first use. RiskId is the only column whose setter touches EntityId.
				EntityId.RiskId = value;
				// Only Unchanged moves to Changed. Added or any other state is left as it is, so a
				// new entity stays Added while its fields are filled.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// When events are not suppressed, this also calls EntityChanged, which forwards
				// the change to the parent collection unless an edit transaction is open.
				OnColumnChanged(RiskColumn.RiskId, entityData.RiskId);
				// PropertyChanged comes last, after the ColumnChanged handlers have already seen
				// the new value.
				OnPropertyChanged("RiskId");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int ProjectId
		{
			get
			{
				return entityData.ProjectId; 
			}
			
			set 
			{
				// Same steps as RiskId but without the key update. ProjectId does not feed
				// EntityId, and ProjectIdSource is not changed by this setter.
				if (entityData.ProjectId == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.ProjectId, entityData.ProjectId);
				entityData.ProjectId = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.ProjectId, entityData.ProjectId);
				OnPropertyChanged("ProjectId");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String Title
		{
			get
			{
				return entityData.Title; 
			}
			
			set 
			{
				// Strings compare by value here, so assigning an equal string held in another
				// instance returns early. Length is not checked on set; the 255-character limit
				// exists only as a rule registered in AddValidationRules.
				if (entityData.Title == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Title, entityData.Title);
				entityData.Title = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Title, entityData.Title);
				OnPropertyChanged("Title");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual String Description
		{
			get
			{
				return entityData.Description; 
			}
			
			set 
			{
				// Null is a legal value. Going from null to null returns early, while going from
				// null to an empty string counts as a change and raises both events.
				if (entityData.Description == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Description, entityData.Description);
				entityData.Description = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Description, entityData.Description);
				OnPropertyChanged("Description");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime RaisedDate
		{
			get
			{
				return entityData.RaisedDate; 
			}
			
			set 
			{
				// DateTime equality compares ticks only. A value that differs only in Kind counts
				// as equal and is ignored.
				if (entityData.RaisedDate == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.RaisedDate, entityData.RaisedDate);
				entityData.RaisedDate = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.RaisedDate, entityData.RaisedDate);
				OnPropertyChanged("RaisedDate");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual String RaisedBy
		{
			get
			{
				return entityData.RaisedBy; 
			}
			
			set 
			{
				if (entityData.RaisedBy == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.RaisedBy, entityData.RaisedBy);
				entityData.RaisedBy = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.RaisedBy, entityData.RaisedBy);
				OnPropertyChanged("RaisedBy");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual String PreventativeAction
		{
			get
			{
				return entityData.PreventativeAction; 
			}
			
			set 
			{
				if (entityData.PreventativeAction == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.PreventativeAction, entityData.PreventativeAction);
				entityData.PreventativeAction = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.PreventativeAction, entityData.PreventativeAction);
				OnPropertyChanged("PreventativeAction");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true, 1000)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual String ContingencyAction
		{
			get
			{
				return entityData.ContingencyAction; 
			}
			
			set 
			{
				if (entityData.ContingencyAction == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.ContingencyAction, entityData.ContingencyAction);
				entityData.ContingencyAction = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.ContingencyAction, entityData.ContingencyAction);
				OnPropertyChanged("ContingencyAction");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Int32? Likelihood
		{
			get
			{
				return entityData.Likelihood; 
			}
			
			set 
			{
				// This is a lifted nullable comparison: null equals null, and null against any
				// number is unequal. Moving from 3 to null, or from null to 3, both go through the
				// full change path.
				if (entityData.Likelihood == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Likelihood, entityData.Likelihood);
				entityData.Likelihood = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Likelihood, entityData.Likelihood);
				OnPropertyChanged("Likelihood");
			}
		}
		
		///<summary>
		/// VL-Very Low, L-Low, M-Medium, H-High, VH-Very High 1-5
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("VL-Very Low, L-Low, M-Medium, H-High, VH-Very High 1-5")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Int32? Impact
		{
			get
			{
				return entityData.Impact; 
			}
			
			set 
			{
				// No range check is made on set. Any int or null is stored as given.
				if (entityData.Impact == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Impact, entityData.Impact);
				entityData.Impact = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Impact, entityData.Impact);
				OnPropertyChanged("Impact");
			}
		}
		
		///<summary>
		/// VL-Very Low, L-Low, M-Medium, H-High, VH-Very High
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("VL-Very Low, L-Low, M-Medium, H-High, VH-Very High")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Int32? Priority
		{
			get
			{
				return entityData.Priority; 
			}
			
			set 
			{
				if (entityData.Priority == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Priority, entityData.Priority);
				entityData.Priority = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Priority, entityData.Priority);
				OnPropertyChanged("Priority");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual DateTime? DueDate
		{
			get
			{
				return entityData.DueDate; 
			}
			
			set 
			{
				if (entityData.DueDate == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.DueDate, entityData.DueDate);
				entityData.DueDate = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.DueDate, entityData.DueDate);
				OnPropertyChanged("DueDate");
			}
		}
		
		///<summary>
		/// Open, Approved, Closed
		///</summary>
		[DataObjectField(false, false, false)]
		[Description("Open, Approved, Closed")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Status
		{
			get
			{
				return entityData.Status; 
			}
			
			set 
			{
				// Status is a non-nullable int, so it cannot be cleared. A fresh RiskEntityData
				// starts it at 0.
				if (entityData.Status == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Status, entityData.Status);
				entityData.Status = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Status, entityData.Status);
				OnPropertyChanged("Status");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual String Resolution
		{
			get
			{
				return entityData.Resolution; 
			}
			
			set 
			{
				if (entityData.Resolution == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Resolution, entityData.Resolution);
				entityData.Resolution = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Resolution, entityData.Resolution);
				OnPropertyChanged("Resolution");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Boolean? IsAlert
		{
			get
			{
				return entityData.IsAlert; 
			}
			
			set 
			{
				if (entityData.IsAlert == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.IsAlert, entityData.IsAlert);
				entityData.IsAlert = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.IsAlert, entityData.IsAlert);
				OnPropertyChanged("IsAlert");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual int? ResourceId
		{
			get
			{
				return entityData.ResourceId; 
			}
			
			set 
			{
				// Changing ResourceId leaves ResourceIdSource untouched. The number and the object
				// reference are stored independently, and each must be assigned on its own.
				if (entityData.ResourceId == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.ResourceId, entityData.ResourceId);
				entityData.ResourceId = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.ResourceId, entityData.ResourceId);
				OnPropertyChanged("ResourceId");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual System.Boolean? Approved
		{
			get
			{
				return entityData.Approved; 
			}
			
			set 
			{
				if (entityData.Approved == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.Approved, entityData.Approved);
				entityData.Approved = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.Approved, entityData.Approved);
				OnPropertyChanged("Approved");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual DateTime? ApprovedDate
		{
			get
			{
				return entityData.ApprovedDate; 
			}
			
			set 
			{
				if (entityData.ApprovedDate == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.ApprovedDate, entityData.ApprovedDate);
				entityData.ApprovedDate = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.ApprovedDate, entityData.ApprovedDate);
				OnPropertyChanged("ApprovedDate");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual DateTime? CloseDate
		{
			get
			{
				return entityData.CloseDate; 
			}
			
			set 
			{
				if (entityData.CloseDate == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.CloseDate, entityData.CloseDate);
				entityData.CloseDate = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.CloseDate, entityData.CloseDate);
				OnPropertyChanged("CloseDate");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual DateTime? CreatedDate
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
					
				OnColumnChanging(RiskColumn.CreatedDate, entityData.CreatedDate);
				entityData.CreatedDate = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.CreatedDate, entityData.CreatedDate);
				OnPropertyChanged("CreatedDate");
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[DataObjectField(false, false, true)]
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[XmlElement(IsNullable = true)]
		public virtual DateTime? LastModifiedDate
		{
			get
			{
				return entityData.LastModifiedDate; 
			}
			
			set 
			{
				// Nothing in this class sets LastModifiedDate or CreatedDate by itself. They
				// change only when a caller assigns them, like every other column.
				if (entityData.LastModifiedDate == value)
				{
					return;
				} 
					
				OnColumnChanging(RiskColumn.LastModifiedDate, entityData.LastModifiedDate);
				entityData.LastModifiedDate = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(RiskColumn.LastModifiedDate, entityData.LastModifiedDate);
				OnPropertyChanged("LastModifiedDate");
			}
		}
		#endregion
		#region Source Foreign Key Property
		// Source Foreign Keys
						
		///<summary>
		/// 
		///</summary>
		[XmlIgnore]
		[Browsable(false), DataObjectField(false, false, false)]
		public virtual StatusType StatusSource
		{
			get { return entityData.StatusSource; }
			set 
			{
				// Both branches store the value as given, so null clears the reference. Unlike the
				// column setters, this raises no events and leaves EntityState and the Status
				// column untouched.
				if (value == null)
				{
                    entityData.StatusSource = null;
				}
				else
				{
                    entityData.StatusSource = value;
				}
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[XmlIgnore]
		[Browsable(false), DataObjectField(false, false, true)]
		public virtual Resource ResourceIdSource
		{
			// Stored only in entityData. Whatever data object CancelEdit or CancelChanges puts in
			// place decides what this returns afterwards.
			get { return entityData.ResourceIdSource; }
			set 
			{
				if (value == null)
				{
                    entityData.ResourceIdSource = null;
				}
				else
				{
                    entityData.ResourceIdSource = value;
				}
			}
		}
		
		///<summary>
		/// 
		///</summary>
		[XmlIgnore]
		[Browsable(false), DataObjectField(false, false, false)]
		public virtual Project ProjectIdSource
		{
			// The same pattern as the other source properties: a plain store into entityData with
			// no events and no link to the ProjectId column.
			get { return entityData.ProjectIdSource; }
			set 
			{
				if (value == null)
				{
                    entityData.ProjectIdSource = null;
				}
				else
				{
                    entityData.ProjectIdSource = value;
				}
			}
		}
		#endregion
		
		#region Child Property
						
		// Collection Of Child Properties
		///<summary>
		/// 
		///</summary>
		public TList<Task> TaskCollection
		{
			get
			{
				// The data object's own getter already creates a list on first read, so this
				// property never returns null.
				if(entityData.TaskCollection == null)
				{
					 entityData.TaskCollection = new TList<Task>();				
				}
				return entityData.TaskCollection;
			}
			set
			{
				// Assigning null here is allowed. The next read through the data object's getter
				// then creates a fresh empty list.
				entityData.TaskCollection = value;
			}
		}		
		#endregion
		#region Validation
		///<summary>
		/// Assigns validation rules for this entity.
		///</summary>
		protected override void AddValidationRules()
		{
			// Rules cover only the two required strings (Title and RaisedBy, NotNull) and length
			// limits that mirror the DataObjectField sizes. Those limits are 255 for Title and
			// RaisedBy and 1000 for the three long texts. Resolution, the dates and the numeric
			// columns get no rule.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Title", "Title"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title", "Title", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("RaisedBy", "Raised By"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RaisedBy", "Raised By", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PreventativeAction", "Preventative Action", 1000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ContingencyAction", "Contingency Action", 1000));
		}
		#endregion
		#region Table Meta Data
		/// <summary>
		/// 	Returns the name of the table defined in the database that this class maps to.
		/// </summary>
		/// <value>The name of the table.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// Fixed name for the mapped table. EntityTrackingKey builds its prefix from its own
			// literal, not from this property.
			get { return "Risk"; }
		}
		
		/// <summary>
		/// 	Returns a flat list of column names for this table defined in the database.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so a caller can change it without affecting
				// later reads. The names follow the order of the properties and of ToString
				// arguments 0 to 20.
				return new[]
				{
					"RiskId",
					"ProjectId",
					"Title",
					"Description",
					"RaisedDate",
					"RaisedBy",
					"PreventativeAction",
					"ContingencyAction",
					"Likelihood",
					"Impact",
					"Priority",
					"DueDate",
					"Status",
					"Resolution",
					"IsAlert",
					"ResourceId",
					"Approved",
					"ApprovedDate",
					"CloseDate",
					"CreatedDate",
					"LastModifiedDate"
				};
			}
		}				
		#endregion
		#region Events Code
		///<summary>
		/// Raises the CancelAddNew event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);			
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;		
		///<summary>
		/// Raises the CancelAddNew event.
		///</summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, for example while Copy fills a new instance, no
			// CancelAddNew is raised.
			if (SuppressEntityEvents) return;
			
			// Copying the delegate to a local first means a handler removed between the null check
			// and the call cannot cause a null dereference.
			var handler = CancelAddNew;
			if(handler != null)
				handler(this, EventArgs.Empty);
		}		
		#endregion		
		#region IEditableObject Members
		
		void IEditableObject.BeginEdit()
		{
			// Only the outermost BeginEdit takes a backup. Nested calls while a transaction is
			// open are ignored, so CancelEdit returns to the values from before the first
			// BeginEdit.
			if (!inTxn)
			{
				// The backup comes from RiskEntityData.Clone and is exactly the object CancelEdit
				// puts back.
				this.backupData = entityData.Clone() as RiskEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{			
			if (inTxn)
			{
	            // Puts back the backup object as a whole. The setters are bypassed, so no
	            // ColumnChanging, ColumnChanged or PropertyChanged event fires for the restored
	            // values, and EntityState is not reset here.
	            this.entityData = this.backupData;
	            this.backupData = null;
	            inTxn = false;

				// degenerated entity, so remove it
				if (bindingIsNew && parentCollection != null)
				{
					// An entity still flagged bindingIsNew is taken out of its parent list when
					// its edit is cancelled. Without a parent collection it simply keeps the
					// restored data.
					parentCollection.Remove((Risk)this);
				}
	        }
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is dropped before the state is decided. From this point the edit can
				// no longer be cancelled through CancelEdit.
				this.backupData = null;
				
				// IsDirty comes from the base class. If nothing is dirty, the state is left alone
				// and only the flags below are reset.
				if (IsDirty)
				{
					// if we are being edited and we don't have a PK
					// we consider ourselves new
					if (bindingIsNew)
					{	
						// A dirty entity still flagged new becomes Added, whatever state its
						// setters gave it during the edit.
						EntityState = EntityState.Added;
						
						// reset the flag
						bindingIsNew = false;
					}
					else if(EntityState == EntityState.Unchanged)
					{
						// Other dirty entities move only from Unchanged to Changed. Any other
						// state stays as it is.
						EntityState = EntityState.Changed;				
					}
				}				

				// reset the flag
				bindingIsNew = false;
				// Closing the transaction re-enables EntityChanged. The edits made inside the
				// transaction are not pushed to the parent collection here.
				inTxn = false;
			}
		}
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Gets or sets the ParentCollection for this this Entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList<Risk>, including a list of another entity type, is
			// stored as null rather than rejected.
			set { parentCollection = value as TList<Risk>; }
		}
		
		/// <summary>
		/// Called when the entity changed on. This method pushes the call to the
		/// containing collection.
		/// </summary>		
		private void EntityChanged()
		{
			// While an edit transaction is open or events are suppressed, column changes are not
			// forwarded to the parent collection.
			if (SuppressEntityEvents || inTxn) return;
			
			if (parentCollection != null)
			{
				// The cast works only for instances of Risk. For any other subclass of RiskBase,
				// the collection receives null.
				parentCollection.EntityChanged(this as Risk);		
			}
		}

		
		/// <summary>
		/// Creates a new <see cref="Risk"/> object.
		/// </summary>
		protected virtual Risk Copy(IDictionary existingCopies)
		{
			// A null dictionary starts a fresh copy pass. Callers inside a larger copy pass in
			// their own dictionary so shared objects are copied once.
			if (existingCopies == null)
				existingCopies = new Hashtable();
				
			var newCopy = new Risk();
			// This instance is registered before its references are copied, so a cycle that leads
			// back here resolves to newCopy instead of recursing. IDictionary.Add throws if this
			// instance is already a key.
			existingCopies.Add(this, newCopy);
			// With events suppressed, filling the copy raises no ColumnChanging or ColumnChanged
			// events, and OnColumnChanged returns before EntityChanged.
			newCopy.SuppressEntityEvents = true;
			// Columns go through the public setters. Setting RiskId this way also updates the
			// copy's EntityId.
			newCopy.RiskId = this.RiskId;
									newCopy.ProjectId = this.ProjectId;
									newCopy.Title = this.Title;
									newCopy.Description = this.Description;
									newCopy.RaisedDate = this.RaisedDate;
									newCopy.RaisedBy = this.RaisedBy;
									newCopy.PreventativeAction = this.PreventativeAction;
									newCopy.ContingencyAction = this.ContingencyAction;
									newCopy.Likelihood = this.Likelihood;
									newCopy.Impact = this.Impact;
									newCopy.Priority = this.Priority;
									newCopy.DueDate = this.DueDate;
									newCopy.Status = this.Status;
									newCopy.Resolution = this.Resolution;
									newCopy.IsAlert = this.IsAlert;
									newCopy.ResourceId = this.ResourceId;
									newCopy.Approved = this.Approved;
									newCopy.ApprovedDate = this.ApprovedDate;
									newCopy.CloseDate = this.CloseDate;
									newCopy.CreatedDate = this.CreatedDate;
									newCopy.LastModifiedDate = this.LastModifiedDate;
			
			//Shallow copy of Source Items			
			if (this.StatusSource != null && existingCopies.Contains(this.StatusSource))
			{
				// A source already copied in this pass is reused. Two entities that share one
				// StatusType therefore end up sharing one copy of it.
				newCopy.StatusSource = existingCopies[this.StatusSource] as StatusType;
			}
			else
			{
				// Otherwise the source goes through MakeCopyOf, which passes the dictionary along
				// when the source supports ICloneableEx. A null source stays null.
				newCopy.StatusSource = MakeCopyOf(this.StatusSource, existingCopies) as StatusType;
			}
			if (this.ResourceIdSource != null && existingCopies.Contains(this.ResourceIdSource))
			{
				newCopy.ResourceIdSource = existingCopies[this.ResourceIdSource] as Resource;
			}
			else
			{
				newCopy.ResourceIdSource = MakeCopyOf(this.ResourceIdSource, existingCopies) as Resource;
			}
			if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
			{
				newCopy.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
			}
			else
			{
				newCopy.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
			}

            //Deep copy of Child Items
			newCopy.TaskCollection = (TList<Task>) MakeCopyOf(this.TaskCollection, existingCopies);

			// Reading this.TaskCollection above creates an empty list on the source if it had
			// none. The state is copied last because the setters may have changed the copy's
			// state; this restores the source's state.
			newCopy.EntityState = this.EntityState;
			// Turned back on so that later edits to the copy raise events as normal.
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}

		/// <summary>
		/// Creates a new <see cref="Risk"/> object.
		/// </summary>
		public virtual Risk Copy()
		{
			// Starts a fresh copy pass with no shared dictionary.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// Same as Copy(): a fresh pass returned as object for ICloneable.
			return this.Copy(null);
		}
		
		///<summary>
		/// Creates a new object that is a copy of the current instance.
		///</summary>
		///<returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// This is the overload MakeCopyOf calls when a Risk is reached from another entity's
			// copy, so the Risk joins that pass's dictionary.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, so optional references need no check at the call site.
			if (x == null)
			{
				return null;
			}
			
			// Only the plain ICloneable path is used here, so any objects the clone reaches are
			// copied without a shared dictionary.
			if(x is ICloneable)
				return ((ICloneable)x).Clone();
				
			// An object that cannot be cloned raises NotSupportedException instead of being shared
			// between the original and the copy.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
	
		/// <summary>
		/// Makes the copy of.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existingCopies dictionary.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
			{
				return null;
			}
			
			// ICloneableEx is tried first so the dictionary of copied objects flows into nested
			// entities. A plain ICloneable restarts without it, so objects it reaches may be
			// copied again.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Deeps the copy.
		/// </summary>
		public virtual Risk DeepCopy()
		{
            // Delegates to EntityHelper.Clone instead of Copy, so the copy's depth and contents
            // are decided by that helper.
            return EntityHelper.Clone<Risk>(this as Risk);
		}

		#region Changed methods
		///<summary>
		/// CancelChanges
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If no snapshot was ever taken by AcceptChanges, entityData keeps its current values.
			if (_originalData != null)
			{
				// A clone of the baseline is installed, which leaves _originalData itself in place
				// for later comparisons. CancelEdit runs first, so an open BeginEdit transaction
				// is closed before the baseline replaces its data. No column events fire for the
				// restored values.
				entityData = _originalData.Clone() as RiskEntityData;
			}
		}

		///<summary>
		/// Accepts the changes made to this object.
		/// <remarks>After calling this method, properties like <see cref="TPoco.IsDirty"/> will return false.
		/// This is similar to calling <see cref="System.Data.DataRow.AcceptChanges()"/> method of the 
		/// DataRow class in ADO.NET.</remarks>
		///</summary>
		public override void AcceptChanges()
		{
			// Base bookkeeping runs first. Then the current values become the new baseline for
			// IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as RiskEntityData;			
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>		
		public bool IsPropertyChanged(RiskColumn column)
		{
		    if (this._originalData == null)
		    	return false;
		    // Every case reads _originalData, so nothing has changed until AcceptChanges has
		    // run at least once. An unknown column returns false.
		    switch (column)
			{
				case RiskColumn.RiskId:
					// Each case compares the current value against the baseline with !=. For
					// example, RiskId 7 now and 7 at AcceptChanges gives false.
					return (entityData.RiskId != _originalData.RiskId);
				case RiskColumn.ProjectId:
					return (entityData.ProjectId != _originalData.ProjectId);
				case RiskColumn.Title:
					// String != compares by value, so null against an empty string counts as
					// changed.
					return (entityData.Title != _originalData.Title);					
				case RiskColumn.Description:
					return (entityData.Description != _originalData.Description);					
				case RiskColumn.RaisedDate:
					return (entityData.RaisedDate != _originalData.RaisedDate);
				case RiskColumn.RaisedBy:
					return (entityData.RaisedBy != _originalData.RaisedBy);					
				case RiskColumn.PreventativeAction:
					return (entityData.PreventativeAction != _originalData.PreventativeAction);					
				case RiskColumn.ContingencyAction:
					return (entityData.ContingencyAction != _originalData.ContingencyAction);					
				case RiskColumn.Likelihood:
					// Lifted comparison: a baseline of null and a current value of 2 gives true,
					// and both null gives false.
					return (entityData.Likelihood != _originalData.Likelihood);
				case RiskColumn.Impact:
					return (entityData.Impact != _originalData.Impact);
				case RiskColumn.Priority:
					return (entityData.Priority != _originalData.Priority);
				case RiskColumn.DueDate:
					return (entityData.DueDate != _originalData.DueDate);
				case RiskColumn.Status:
					return (entityData.Status != _originalData.Status);
				case RiskColumn.Resolution:
					return (entityData.Resolution != _originalData.Resolution);					
				case RiskColumn.IsAlert:
					return (entityData.IsAlert != _originalData.IsAlert);
				case RiskColumn.ResourceId:
					return (entityData.ResourceId != _originalData.ResourceId);
				case RiskColumn.Approved:
					return (entityData.Approved != _originalData.Approved);
				case RiskColumn.ApprovedDate:
					return (entityData.ApprovedDate != _originalData.ApprovedDate);
				case RiskColumn.CloseDate:
					return (entityData.CloseDate != _originalData.CloseDate);
				case RiskColumn.CreatedDate:
					return (entityData.CreatedDate != _originalData.CreatedDate);
				case RiskColumn.LastModifiedDate:
					return (entityData.LastModifiedDate != _originalData.LastModifiedDate);
				default:
					return false;
			}	
		}		
		
		/// <summary>
		/// Determines whether the data has changed since its original state.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance [has data changed]; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Like IsPropertyChanged, this reports no change before the first AcceptChanges, since
			// _originalData starts out null. RiskId is compared here even though GetOriginalEntity
			// does not carry it.
			bool _hasChanged = false;
			
			// Each step ORs in one column, so once any column differs the result stays true. For
			// example, Status alone going from 1 to 2 still yields true.
			_hasChanged =  (_hasChanged || (entityData.RiskId != _originalData.RiskId));
			_hasChanged =  (_hasChanged || (entityData.ProjectId != _originalData.ProjectId));
			_hasChanged =  (_hasChanged || (entityData.Title != _originalData.Title));
			_hasChanged =  (_hasChanged || (entityData.Description != _originalData.Description));
			_hasChanged =  (_hasChanged || (entityData.RaisedDate != _originalData.RaisedDate));
			_hasChanged =  (_hasChanged || (entityData.RaisedBy != _originalData.RaisedBy));
			_hasChanged =  (_hasChanged || (entityData.PreventativeAction != _originalData.PreventativeAction));
			_hasChanged =  (_hasChanged || (entityData.ContingencyAction != _originalData.ContingencyAction));
			_hasChanged =  (_hasChanged || (entityData.Likelihood != _originalData.Likelihood));
			_hasChanged =  (_hasChanged || (entityData.Impact != _originalData.Impact));
			_hasChanged =  (_hasChanged || (entityData.Priority != _originalData.Priority));
			_hasChanged =  (_hasChanged || (entityData.DueDate != _originalData.DueDate));
			_hasChanged =  (_hasChanged || (entityData.Status != _originalData.Status));
			_hasChanged =  (_hasChanged || (entityData.Resolution != _originalData.Resolution));
			_hasChanged =  (_hasChanged || (entityData.IsAlert != _originalData.IsAlert));
			_hasChanged =  (_hasChanged || (entityData.ResourceId != _originalData.ResourceId));
			_hasChanged =  (_hasChanged || (entityData.Approved != _originalData.Approved));
			_hasChanged =  (_hasChanged || (entityData.ApprovedDate != _originalData.ApprovedDate));
			_hasChanged =  (_hasChanged || (entityData.CloseDate != _originalData.CloseDate));
			_hasChanged =  (_hasChanged || (entityData.CreatedDate != _originalData.CreatedDate));
			_hasChanged =  (_hasChanged || (entityData.LastModifiedDate != _originalData.LastModifiedDate));
			
			return _hasChanged;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public Risk GetOriginalEntity()
		{
		    if (_originalData != null)
		    {     
                // RiskId is not an argument, so the rebuilt entity keeps the RiskEntityData
                // default of 0. The source references and tasks are not carried over either.
                return Risk.CreateRisk(_originalData.ProjectId, _originalData.Title, _originalData.Description, _originalData.RaisedDate, _originalData.RaisedBy, _originalData.PreventativeAction, _originalData.ContingencyAction, _originalData.Likelihood, _originalData.Impact, _originalData.Priority, _originalData.DueDate, _originalData.Status, _originalData.Resolution, _originalData.IsAlert, _originalData.ResourceId, _originalData.Approved, _originalData.ApprovedDate, _originalData.CloseDate, _originalData.CreatedDate, _originalData.LastModifiedDate);		
			}
			
			// Without a baseline, a full copy of the current instance is returned instead,
			// including its sources and tasks.
			return (Risk)this.Clone();
		}
		#endregion
    		
			
		#region Comparision methods

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly. Any RiskBase subclass, not only Risk, is then
			// compared by its values.
			if (Object1 == null || Object1 == DBNull.Value || !(Object1 is RiskBase))
				return false;
		    
			// Reference identity is not checked first; the same instance passes because every
			// column matches itself.
			return ValueEquals(this, ((RiskBase)Object1));
		}
		
		/// <summary>
		/// Returns a suitable hash code for the dataItem.
		/// </summary>
		/// <returns>The hash code for the dataItem.</returns>
		public override int GetHashCode()
		{
			// Title, RaisedBy and the nullable columns hash as an empty string when null.
			// Because the hash covers every column, changing a property changes the hash of an
			// entity held in a hashed collection.
			return RiskId.GetHashCode() ^
				 ProjectId.GetHashCode() ^
				 (Title == null ? String.Empty : Title).GetHashCode() ^
				 (Description == null ? String.Empty : Description.ToString()).GetHashCode() ^
				 RaisedDate.GetHashCode() ^
				 (RaisedBy == null ? String.Empty : RaisedBy).GetHashCode() ^
				 (PreventativeAction == null ? String.Empty : PreventativeAction.ToString()).GetHashCode() ^
				 (ContingencyAction == null ? String.Empty : ContingencyAction.ToString()).GetHashCode() ^
				 ((Likelihood == null) ? String.Empty : Likelihood.ToString()).GetHashCode() ^
				 ((Impact == null) ? String.Empty : Impact.ToString()).GetHashCode() ^
				 ((Priority == null) ? String.Empty : Priority.ToString()).GetHashCode() ^
				 ((DueDate == null) ? String.Empty : DueDate.ToString()).GetHashCode() ^
				 Status.GetHashCode() ^
				 (Resolution == null ? String.Empty : Resolution.ToString()).GetHashCode() ^
				 ((IsAlert == null) ? String.Empty : IsAlert.ToString()).GetHashCode() ^
				 ((ResourceId == null) ? String.Empty : ResourceId.ToString()).GetHashCode() ^
				 ((Approved == null) ? String.Empty : Approved.ToString()).GetHashCode() ^
				 ((ApprovedDate == null) ? String.Empty : ApprovedDate.ToString()).GetHashCode() ^
				 ((CloseDate == null) ? String.Empty : CloseDate.ToString()).GetHashCode() ^
				 ((CreatedDate == null) ? String.Empty : CreatedDate.ToString()).GetHashCode() ^
				 ((LastModifiedDate == null) ? String.Empty : LastModifiedDate.ToString()).GetHashCode();
				 
		}

		/// <summary>
		/// Determines whether the specified <see cref="Risk"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="Risk"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="Risk"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(RiskBase toObject)
		{
            // Typed overload. A null argument is unequal, the same as in the object overload.
            if (toObject == null)
				return false;	
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares value types.
		/// </summary>
		/// <param name="Object1">Source dataItem</param>
		/// <param name="Object2">Target dataItem</param>
		/// <returns>A boolean indicating whether the two items have equal values.</returns>
		public static bool ValueEquals(RiskBase Object1, RiskBase Object2)
		{
			// Two null references count as equal.
			if (Object1 == null && Object2 == null) return true;
			// Exactly one null reference, detected by the XOR, counts as unequal.
			if (Object1 == null ^ Object2 == null) return false;

			// Every column is checked without an early exit. Only the 21 column values count, so
			// sources and task lists never affect equality.
			bool _equals = true;
			
			if (Object1.RiskId != Object2.RiskId) {_equals = false;}
			if (Object1.ProjectId != Object2.ProjectId) {_equals = false;}
			if (Object1.Title != Object2.Title) {_equals = false;}
			// The long nullable test reduces to: both null, or both set and equal. A null
			// Description against an empty one is unequal here, although GetHashCode hashes both
			// the same way.
			if (!(((Object1.Description == null) && (Object2.Description == null)) || (!(Object1.Description == null) && (!(Object2.Description == null) && Object1.Description == Object2.Description)))) { _equals = false;}
			if (Object1.RaisedDate != Object2.RaisedDate) {_equals = false;}
			if (Object1.RaisedBy != Object2.RaisedBy) {_equals = false;}
			if (!(((Object1.PreventativeAction == null) && (Object2.PreventativeAction == null)) || (!(Object1.PreventativeAction == null) && (!(Object2.PreventativeAction == null) && Object1.PreventativeAction == Object2.PreventativeAction)))) { _equals = false;}
			if (!(((Object1.ContingencyAction == null) && (Object2.ContingencyAction == null)) || (!(Object1.ContingencyAction == null) && (!(Object2.ContingencyAction == null) && Object1.ContingencyAction == Object2.ContingencyAction)))) { _equals = false;}
			// For example, Likelihood null against 3 fails the test, and 3 against 3 passes.
			if (!(((Object1.Likelihood == null) && (Object2.Likelihood == null)) || (!(Object1.Likelihood == null) && (!(Object2.Likelihood == null) && Object1.Likelihood == Object2.Likelihood)))) { _equals = false;}
			if (!(((Object1.Impact == null) && (Object2.Impact == null)) || (!(Object1.Impact == null) && (!(Object2.Impact == null) && Object1.Impact == Object2.Impact)))) { _equals = false;}
			if (!(((Object1.Priority == null) && (Object2.Priority == null)) || (!(Object1.Priority == null) && (!(Object2.Priority == null) && Object1.Priority == Object2.Priority)))) { _equals = false;}
			if (!(((Object1.DueDate == null) && (Object2.DueDate == null)) || (!(Object1.DueDate == null) && (!(Object2.DueDate == null) && Object1.DueDate == Object2.DueDate)))) { _equals = false;}
			if (Object1.Status != Object2.Status) {_equals = false;}
			if (!(((Object1.Resolution == null) && (Object2.Resolution == null)) || (!(Object1.Resolution == null) && (!(Object2.Resolution == null) && Object1.Resolution == Object2.Resolution)))) { _equals = false;}
			if (!(((Object1.IsAlert == null) && (Object2.IsAlert == null)) || (!(Object1.IsAlert == null) && (!(Object2.IsAlert == null) && Object1.IsAlert == Object2.IsAlert)))) { _equals = false;}
			if (!(((Object1.ResourceId == null) && (Object2.ResourceId == null)) || (!(Object1.ResourceId == null) && (!(Object2.ResourceId == null) && Object1.ResourceId == Object2.ResourceId)))) { _equals = false;}
			if (!(((Object1.Approved == null) && (Object2.Approved == null)) || (!(Object1.Approved == null) && (!(Object2.Approved == null) && Object1.Approved == Object2.Approved)))) { _equals = false;}
			if (!(((Object1.ApprovedDate == null) && (Object2.ApprovedDate == null)) || (!(Object1.ApprovedDate == null) && (!(Object2.ApprovedDate == null) && Object1.ApprovedDate == Object2.ApprovedDate)))) { _equals = false;}
			if (!(((Object1.CloseDate == null) && (Object2.CloseDate == null)) || (!(Object1.CloseDate == null) && (!(Object2.CloseDate == null) && Object1.CloseDate == Object2.CloseDate)))) { _equals = false;}
			if (!(((Object1.CreatedDate == null) && (Object2.CreatedDate == null)) || (!(Object1.CreatedDate == null) && (!(Object2.CreatedDate == null) && Object1.CreatedDate == Object2.CreatedDate)))) { _equals = false;}
			if (!(((Object1.LastModifiedDate == null) && (Object2.LastModifiedDate == null)) || (!(Object1.LastModifiedDate == null) && (!(Object2.LastModifiedDate == null) && Object1.LastModifiedDate == Object2.LastModifiedDate)))) { _equals = false;}
			 
			return _equals; 
		}
		#endregion
		
		#region System.ComponentModel.IComponent Members

        /// <summary>
        /// Held only to satisfy IComponent; nothing in this class reads it.
        /// </summary>
        private ISite _site = null;

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		
		#region IDisposable members

        /// <summary>
        /// NonSerialized, so Disposed subscribers are not carried through serialization.
        /// </summary>
        [field: NonSerialized]
        private EventHandler onDisposed;

		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose method.
		/// </summary>
		public event EventHandler Disposed
		{
			// The explicit accessors combine handlers into the onDisposed field instead of a
			// compiler-made event field.
			add { onDisposed = (EventHandler) Delegate.Combine(onDisposed, value); }
			remove { onDisposed = (EventHandler) Delegate.Remove(onDisposed, value); }
		}
		
		/// <summary>
		/// Releases all resources used by this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised, so later EntityChanged calls
			// no longer reach the list. The list itself still holds the entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the managed path, when disposing is true, which Dispose()
			// always takes.
			if(disposing)
			{
				// Release managed resources
				var handler = onDisposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId<RiskKey> Members

		RiskKey _entityId = null;
		
		///<summary>
		/// Gets the <see cref="EntityId"/> of this instance.
		///<summary>
		[XmlIgnore]
		public virtual RiskKey EntityId
		{
		    // The key is created on first read from this entity. The RiskKey constructor is given
		    // the whole entity.
		    get 
		    { 
		        // lazy evaluation
		        if(this._entityId == null)
		            this._entityId = new RiskKey(this);
		        return this._entityId;
		    }
		    set
		    {
		        // An assigned key is bound to this entity. Assigning null clears the key, and the
		        // next read builds a new one.
		        if(value != null)
		            value.Entity = this;
		        this._entityId = value;
		    }
		}
		#endregion			
		#region Data Properties
        
        /// <summary>
		/// Gets or sets the key used to track changes
		/// to this instance on <see cref="SerializationInfo"/>
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		    // Built once and then cached. For example, RiskId 42 gives Risk|42. Changing RiskId
		    // later does not rebuild it, so a key first read while RiskId was 0 stays Risk|0.
		    get 
		    { 
		         // lazy evaluation
		        if(this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("Risk")
                    .Append("|").Append(this.RiskId.ToString()).ToString();
                return this.entityTrackingKey;
		    }
		    set
		    {
		        // Null is ignored, so this setter can replace the key but never clear it.
		        if (value != null)
		            this.entityTrackingKey = value;            
		    }
		}

		#endregion
		#region To String Method
		///<summary>
		/// Creates a <see cref="String"/> that represents the current <see cref="Object"/>.
		///</summary>
		///<remarks>Returns a comma separate value (CSV) list of this instance's property values</remarks>
		///<returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{			
			// Index 21 is the line break and 22 the runtime type, so the text starts with the type
			// name and then lists one column per line as "- Name: value". Invariant culture
			// applies to arguments formatted here, such as RaisedDate. The nullable columns are
			// already strings made by ToString under the current culture.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{22}{21}- RiskId: {0}{21}- ProjectId: {1}{21}- Title: {2}{21}- Description: {3}{21}- RaisedDate: {4}{21}- RaisedBy: {5}{21}- PreventativeAction: {6}{21}- ContingencyAction: {7}{21}- Likelihood: {8}{21}- Impact: {9}{21}- Priority: {10}{21}- DueDate: {11}{21}- Status: {12}{21}- Resolution: {13}{21}- IsAlert: {14}{21}- ResourceId: {15}{21}- Approved: {16}{21}- ApprovedDate: {17}{21}- CloseDate: {18}{21}- CreatedDate: {19}{21}- LastModifiedDate: {20}{21}",
				this.RiskId,
				this.ProjectId,
				this.Title,
				(this.Description == null ? string.Empty : this.Description.ToString()),
				this.RaisedDate,
				this.RaisedBy,
				(this.PreventativeAction == null ? string.Empty : this.PreventativeAction.ToString()),
				(this.ContingencyAction == null ? string.Empty : this.ContingencyAction.ToString()),
				((this.Likelihood == null) ? String.Empty : this.Likelihood.ToString()),
				((this.Impact == null) ? String.Empty : this.Impact.ToString()),
				((this.Priority == null) ? String.Empty : this.Priority.ToString()),
				((this.DueDate == null) ? String.Empty : this.DueDate.ToString()),
				this.Status,
				(this.Resolution == null ? string.Empty : this.Resolution.ToString()),
				((this.IsAlert == null) ? String.Empty : this.IsAlert.ToString()),
				((this.ResourceId == null) ? String.Empty : this.ResourceId.ToString()),
				((this.Approved == null) ? String.Empty : this.Approved.ToString()),
				((this.ApprovedDate == null) ? String.Empty : this.ApprovedDate.ToString()),
				((this.CloseDate == null) ? String.Empty : this.CloseDate.ToString()),
				((this.CreatedDate == null) ? String.Empty : this.CreatedDate.ToString()),
				((this.LastModifiedDate == null) ? String.Empty : this.LastModifiedDate.ToString()),
				Environment.NewLine,
				GetType());
		}
		#endregion
		#region Private Members
		
		///<summary>
		/// Raises the ColumnChanging event.
		///</summary>
		public virtual void OnColumnChanging(RiskColumn column)
		{		
			// Convenience overload that reports no value. The setters use the two-argument form.
			OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Raises the ColumnChanged event.
		///</summary>
		public virtual void OnColumnChanged(RiskColumn column)
		{		
			// Same as the overload above, for ColumnChanged.
			OnColumnChanged(column, null);
		}
	
		///<summary>
		/// Raises the ColumnChanging event.
		///</summary>
		///<param name="column"><see cref="RiskColumn"/> to be raised.</param>
		///<param name="value">The value.</param>
		public virtual void OnColumnChanging(RiskColumn column, object value)
		{
			// Runs before the suppression check, so even with events suppressed, a tracked entity
			// that is not Added is removed from EntityManager tracking whenever the manager does
			// not track changed entities.
			if(this.IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) 
			{
				EntityManager.StopTracking(this.entityTrackingKey);
			}
			
			if (SuppressEntityEvents) return;
			
			// Local copy of the delegate, so a handler removed between the check and the call
			// cannot cause a null dereference.
			RiskEventHandler handler = this.ColumnChanging;
			
				if(handler != null)
					handler(this, new RiskEventArgs(column, value));
		}
		
		///<summary>
		/// Raises the ColumnChanged event.
		///</summary>
		///<param name="column"><see cref="RiskColumn"/> to be raised.</param>
		///<param name="value">The value.</param>
		public virtual void OnColumnChanged(RiskColumn column, object value)
		{			
			// With events suppressed, the call to EntityChanged below is skipped as well, so the
			// parent collection hears nothing.
			if (SuppressEntityEvents) return;
			
			RiskEventHandler handler = this.ColumnChanged;
			
				// EntityChanged runs after the handlers, so a ColumnChanged handler sees the
				// change before the parent collection is told.
				if(handler != null)
					handler(this, new RiskEventArgs(column, value));
					
			// for backward compatibility
			EntityChanged();
		}
		
				
		#endregion
		
		#region Nested Type: Data
		
		///<summary>
		/// This object represents the properties and data of this object.
		///</summary>
	    [Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class RiskEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Defaults for a new entity: RiskId, ProjectId and Status start at 0, and RaisedDate
			/// at DateTime.MinValue.
			/// </summary>
			public int RiskId = 0;
			public int ProjectId = 0;
			/// <summary>
			/// Title and RaisedBy start as empty strings rather than null, so the NotNull rules
			/// pass on a fresh entity. The other text columns start null.
			/// </summary>
			public String Title = String.Empty;
			public String Description = null;
			public DateTime RaisedDate = System.DateTime.MinValue;
			public String RaisedBy = String.Empty;
			public String PreventativeAction = null;
			public String ContingencyAction = null;
			public int? Likelihood = null;
			public int? Impact = null;
			public int? Priority = null;
			public DateTime? DueDate = null;
			public int Status = 0;
			public String Resolution = null;
			public bool? IsAlert = null;
			public int? ResourceId = null;
			public bool? Approved = null;
			public DateTime? ApprovedDate = null;
			public DateTime? CloseDate = null;
			public DateTime? CreatedDate = null;
			public DateTime? LastModifiedDate = null;
	
			[XmlIgnore, Browsable(false)]
	        public virtual StatusType StatusSource
	        {
	        	get { return _statusSource; }
	        	set { _statusSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
	        public virtual Resource ResourceIdSource
	        {
	        	get { return _resourceIdSource; }
	        	set { _resourceIdSource = value; }
			}
			
			[XmlIgnore, Browsable(false)]
	        public virtual Project ProjectIdSource
	        {
	        	get { return _projectIdSource; }
	        	set { _projectIdSource = value; }
			}
			
			///<summary>
			/// Represents a collection of Task objects.
			/// </summary>
            public TList<Task> TaskCollection
            {
            	get 
            	{ 
            		// Lazy creation means TaskCollection never returns null to any reader, even
            		// after null has been assigned.
            		if(_taskRiskId == null)
						_taskRiskId = new TList<Task>();
					return _taskRiskId;
				}
				set { _taskRiskId = value; }
			}
			
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
	        private StatusType _statusSource;
	        private Resource _resourceIdSource;
	        private Project _projectIdSource;
	        // composite fields
            private TList<Task> _taskRiskId;
			
			/// <summary>
			/// A fresh data object starts in the Added state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}	
		#endregion
	}
}
