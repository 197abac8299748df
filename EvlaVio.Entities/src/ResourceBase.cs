using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using System.Runtime.CompilerServices;

using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	/// <summary>
	///		Encapsulates the data and behavior of a collection of <see cref="Resource"/> objects.
	///	<remarks>
	///		This class supports Two-Way Databinding, that is, it can be used to display data on a form and
	///		to save changes made on the form to the database.
	///	</remarks>
	/// </summary>
	[DataObject]
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class ResourceBase : EntityBase, System.ComponentModel.IComponent, System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged, IEntityId<ResourceKey>, System.ICloneable, System.IDisposable, ICloneableEx, IEntity, IResource
	{
		#region Variable Declarations
			
		/// <summary>
		/// Holds the current data for this instance.
		/// </summary>
		private ResourceEntityData entityData;
		
		/// <summary>
		/// Holds the Original data for this instance.
		/// </summary>
		private ResourceEntityData _originalData;
		
		/// <summary>
		/// Holds the backup copy of the data for this instance.
		/// </summary>
		private ResourceEntityData backupData;

		private string entityTrackingKey;
		
		/// <summary>
		///  	Define a Private member to indicate whether or not we are in an edit or not.
		/// This is controlled by the begin/end/cancel edit methods.
		/// </summary>
		private bool inTxn = false;

[NonSerialized]	
		TList<Resource> parentCollection;

		private ISite _site;

		private ResourceKey _entityId;

		#endregion
		
		#region DataValueStructure
		
		/// <summary>
		/// The internal, private storage of all of the column values for this entity object.
		/// </summary>
		/// <remarks>
		/// Holds the current data for this instance.
		/// </remarks>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class ResourceEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="T:av"/> class.
			/// </summary>
			public ResourceEntityData()
			{
			}
		
			#region Private Internal Variables
			/// <summary>
			/// Current state of the Entity
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public System.Int32 ResourceId = (int)0;
			public System.Guid BusinessId = new System.Guid();
			public Nullable<System.Guid> UserId = null;
			public System.String Initials = System.String.Empty;
			public System.String Name = null;
			public System.String Description = null;
			public System.Boolean IsActive = false;
			public Nullable<System.Decimal> StandardRate = null;
			public Nullable<System.Byte> StandardRateFormat = null;
			public Nullable<System.Decimal> OvertimeRate = null;
			public Nullable<System.Byte> OvertimeRateFormat = null;
			public Nullable<System.Decimal> CostPerUse = null;
			public Nullable<System.Byte> Type = null;
			
			Business _businessIdSource;
			BusinessUser _userIdSource;
			TList<ProjectTeam> _projectTeamResourceId;
			TList<Risk> _riskResourceId;
			TList<Issue> _issueResourceId;
			TList<Task> taskIdTaskCollectionFromAssignment;
			TList<Assignment> _assignmentResourceId;
			TList<Project> projectIdProjectCollectionFromAssignment;
			TList<Project> projectIdProjectCollectionFromProjectTeam;
			TList<Timesheet> _timesheetResourceId;
			TList<Change> _changeResourceId;
			TList<Calendar> _calendarResourceId;
			#endregion
			
				
			#region Clone Method

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			///		A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// The new record starts in the Added state; the line further down then copies this
				// record's state over it.
				ResourceEntityData _tmp = new ResourceEntityData();
				
				_tmp.ResourceId = this.ResourceId;
				_tmp.BusinessId = this.BusinessId;
				_tmp.UserId = this.UserId;
				_tmp.Initials = this.Initials;
				_tmp.Name = this.Name;
				_tmp.Description = this.Description;
				_tmp.IsActive = this.IsActive;
				_tmp.StandardRate = this.StandardRate;
				_tmp.StandardRateFormat = this.StandardRateFormat;
				_tmp.OvertimeRate = this.OvertimeRate;
				_tmp.OvertimeRateFormat = this.OvertimeRateFormat;
				_tmp.CostPerUse = this.CostPerUse;
				_tmp.Type = this.Type;
				_tmp.currentEntityState = this.currentEntityState;

				// The related objects are shared by reference, not copied; the deep copy is in
				// ResourceBase.Copy.
				_tmp._businessIdSource = this._businessIdSource;
				_tmp._userIdSource = this._userIdSource;
				_tmp._projectTeamResourceId = this._projectTeamResourceId;
				_tmp._riskResourceId = this._riskResourceId;
				_tmp._issueResourceId = this._issueResourceId;
				_tmp.taskIdTaskCollectionFromAssignment = this.taskIdTaskCollectionFromAssignment;
				_tmp._assignmentResourceId = this._assignmentResourceId;
				_tmp.projectIdProjectCollectionFromAssignment = this.projectIdProjectCollectionFromAssignment;
				_tmp.projectIdProjectCollectionFromProjectTeam = this.projectIdProjectCollectionFromProjectTeam;
				_tmp._timesheetResourceId = this._timesheetResourceId;
				_tmp._changeResourceId = this._changeResourceId;
				_tmp._calendarResourceId = this._calendarResourceId;

				return _tmp;
			}
			#endregion
			
			#region Child Properties
		
			
			#region BusinessIdSource

			[XmlIgnore]
			[Browsable(false)]
			public virtual Business BusinessIdSource
			{
				get { return _businessIdSource; }
				set { _businessIdSource = value; }
			}

			#endregion
			
		

			#region UserIdSource

			[XmlIgnore]
			[Browsable(false)]
			public virtual BusinessUser UserIdSource
			{
				get { return _userIdSource; }
				set { _userIdSource = value; }
			}

			#endregion
			
		

			#region ProjectTeamCollection

			public TList<ProjectTeam> ProjectTeamCollection
			{
				get 
				{ 
					// The list is made on first read, so the getter never returns null, even after
					// null has been assigned.
					if(_projectTeamResourceId == null)
					{
						_projectTeamResourceId = new TList<ProjectTeam>();
					}
				
					return _projectTeamResourceId; 
				}
				
				set { _projectTeamResourceId = value; }
			}

			#endregion
			
		

			#region RiskCollection

			public TList<Risk> RiskCollection
			{
				get 
				{ 
					if(_riskResourceId == null)
					{
						_riskResourceId = new TList<Risk>();
					}
				
					return _riskResourceId; 
				}
				
				set { _riskResourceId = value; }
			}

			#endregion
			
		

			#region IssueCollection

			public TList<Issue> IssueCollection
			{
				get 
				{ 
					if(_issueResourceId == null)
					{
						_issueResourceId = new TList<Issue>();
					}
				
					return _issueResourceId; 
				}
				
				set { _issueResourceId = value; }
			}

			#endregion
			
		

			#region TaskIdTaskCollectionFromAssignment

			public TList<Task> TaskIdTaskCollectionFromAssignment
			{
				get 
				{ 
					if(taskIdTaskCollectionFromAssignment == null)
					{
						taskIdTaskCollectionFromAssignment = new TList<Task>();
					}
				
					return taskIdTaskCollectionFromAssignment; 
				}
				
				set { taskIdTaskCollectionFromAssignment = value; }
			}

			#endregion
			
		

			#region AssignmentCollection

			public TList<Assignment> AssignmentCollection
			{
				get 
				{ 
					if(_assignmentResourceId == null)
					{
						_assignmentResourceId = new TList<Assignment>();
					}
				
					return _assignmentResourceId; 
				}
				
				set { _assignmentResourceId = value; }
			}

			#endregion
			
		

			#region ProjectIdProjectCollectionFromAssignment

			public TList<Project> ProjectIdProjectCollectionFromAssignment
			{
				get 
				{ 
					if(projectIdProjectCollectionFromAssignment == null)
					{
						projectIdProjectCollectionFromAssignment = new TList<Project>();
					}
				
					return projectIdProjectCollectionFromAssignment; 
				}
				
				set { projectIdProjectCollectionFromAssignment = value; }
			}

			#endregion
			
		

			#region ProjectIdProjectCollectionFromProjectTeam

			public TList<Project> ProjectIdProjectCollectionFromProjectTeam
			{
				get 
				{ 
					if(projectIdProjectCollectionFromProjectTeam == null)
					{
						projectIdProjectCollectionFromProjectTeam = new TList<Project>();
					}
				
					return projectIdProjectCollectionFromProjectTeam; 
				}
				
				set { projectIdProjectCollectionFromProjectTeam = value; }
			}

			#endregion
			
		

			#region TimesheetCollection

			public TList<Timesheet> TimesheetCollection
			{
				get 
				{ 
					if(_timesheetResourceId == null)
					{
						_timesheetResourceId = new TList<Timesheet>();
					}
				
					return _timesheetResourceId; 
				}
				
				set { _timesheetResourceId = value; }
			}

			#endregion
			
		

			#region ChangeCollection

			public TList<Change> ChangeCollection
			{
				get 
				{ 
					if(_changeResourceId == null)
					{
						_changeResourceId = new TList<Change>();
					}
				
					return _changeResourceId; 
				}
				
				set { _changeResourceId = value; }
			}

			#endregion
			
		

			#region CalendarCollection

			public TList<Calendar> CalendarCollection
			{
				get 
				{ 
					if(_calendarResourceId == null)
					{
						_calendarResourceId = new TList<Calendar>();
					}
				
					return _calendarResourceId; 
				}
				
				set { _calendarResourceId = value; }
			}

			#endregion
			#endregion
			
		
			#region EntityState

			/// <summary>
			/// Gets or sets the current EntityState for the entity.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion
		}	
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ResourceBase"/> class.
		/// </summary>
		public ResourceBase()
		{
			// A new entity starts in the Added state with no backup and no original snapshot, so
			// RejectChanges, IsPropertyChanged and HasDataChanged need AcceptChanges to run first.
			this.entityData = new ResourceEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:ResourceBase"/> class.
		/// </summary>
		public ResourceBase(System.Guid _businessId, Nullable<System.Guid> _userId, System.String _initials, System.String _name, System.String _description, System.Boolean _isActive, Nullable<System.Decimal> _standardRate, Nullable<System.Byte> _standardRateFormat, Nullable<System.Decimal> _overtimeRate, Nullable<System.Byte> _overtimeRateFormat, Nullable<System.Decimal> _costPerUse, Nullable<System.Byte> _type)
		{
			this.entityData = new ResourceEntityData();
			this.backupData = null;

			this.BusinessId = _businessId;
			this.UserId = _userId;
			this.Initials = _initials;
			this.Name = _name;
			this.Description = _description;
			this.IsActive = _isActive;
			this.StandardRate = _standardRate;
			this.StandardRateFormat = _standardRateFormat;
			this.OvertimeRate = _overtimeRate;
			this.OvertimeRateFormat = _overtimeRateFormat;
			this.CostPerUse = _costPerUse;
			this.Type = _type;
		}
	
		#endregion Constructors
		
		#region ColumnChanging event

[NonSerialized]		
		ResourceEventHandler columnChanging;
		
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		public event ResourceEventHandler ColumnChanging
		{
			add
			{
				// Handlers are added with a compare-and-swap loop, so two threads subscribing at
				// once do not lose one another's handler.
				ResourceEventHandler onColumnChanging = columnChanging;
				ResourceEventHandler current;
				do 
				{
					current = onColumnChanging;
					ResourceEventHandler newColumnChanging = (ResourceEventHandler)Delegate.Combine(current, value);
					onColumnChanging = System.Threading.Interlocked.CompareExchange(ref columnChanging, newColumnChanging, current);
				}
				while (onColumnChanging != current);
			}
			remove
			{
				ResourceEventHandler onColumnChanging = columnChanging;
				ResourceEventHandler current;
				do 
				{
					current = onColumnChanging;
					ResourceEventHandler newColumnChanging = (ResourceEventHandler)Delegate.Remove(current, value);
					onColumnChanging = System.Threading.Interlocked.CompareExchange(ref columnChanging, newColumnChanging, current);
				}
				while (onColumnChanging != current);
			}
		}
		#endregion
		
		#region ColumnChanged event

[NonSerialized]		
		ResourceEventHandler columnChanged;
		
		/// <summary>
		/// Occurs after a column value is changed.
		/// </summary>
		public event ResourceEventHandler ColumnChanged
		{
			add
			{
				ResourceEventHandler onColumnChanged = columnChanged;
				ResourceEventHandler current;
				do 
				{
					current = onColumnChanged;
					ResourceEventHandler newColumnChanged = (ResourceEventHandler)Delegate.Combine(current, value);
					onColumnChanged = System.Threading.Interlocked.CompareExchange(ref columnChanged, newColumnChanged, current);
				}
				while (onColumnChanged != current);
			}
			remove
			{
				ResourceEventHandler onColumnChanged = columnChanged;
				ResourceEventHandler current;
				do 
				{
					current = onColumnChanged;
					ResourceEventHandler newColumnChanged = (ResourceEventHandler)Delegate.Remove(current, value);
					onColumnChanged = System.Threading.Interlocked.CompareExchange(ref columnChanged, newColumnChanged, current);
				}
				while (onColumnChanged != current);
			}
		}
		#endregion

		/// <summary>
		/// Factory method for creating a new Resource.
		/// </summary>
		/// <remarks>
		/// The default constructor does not set default values nor establish
		/// the primary key values as defined in the database.  This static
		/// method creates an instance and populates the appropriate properties.
		/// </remarks>
		/// <returns><see cref="Resource"/></returns>
		public static Resource CreateResource(System.Guid _businessId, Nullable<System.Guid> _userId, System.String _initials, System.String _name, System.String _description, System.Boolean _isActive, Nullable<System.Decimal> _standardRate, Nullable<System.Byte> _standardRateFormat, Nullable<System.Decimal> _overtimeRate, Nullable<System.Byte> _overtimeRateFormat, Nullable<System.Decimal> _costPerUse, Nullable<System.Byte> _type)
		{
			// The property setters raise the change events for each value while the new instance
			// is still in the Added state; ResourceId is left at 0.
			Resource newInstance = new Resource();
			newInstance.BusinessId = _businessId;
			newInstance.UserId = _userId;
			newInstance.Initials = _initials;
			newInstance.Name = _name;
			newInstance.Description = _description;
			newInstance.IsActive = _isActive;
			newInstance.StandardRate = _standardRate;
			newInstance.StandardRateFormat = _standardRateFormat;
			newInstance.OvertimeRate = _overtimeRate;
			newInstance.OvertimeRateFormat = _overtimeRateFormat;
			newInstance.CostPerUse = _costPerUse;
			newInstance.Type = _type;
			return newInstance; 
		}
		
		#region Source Foreign Key Property
		
		#endregion

		#region Public Properties
		/// <value>This type is int.</value>
		[DataObjectField(true, true, false)]
		[Bindable(true)]
		[Description("")]
		[ReadOnly(false)]
		public virtual System.Int32 ResourceId
		{
			get
			{
				return this.entityData.ResourceId;
			}
			
			set
			{
				// Setting the same value again returns here, so no events fire and the entity
				// state stays as it is.
				if (this.entityData.ResourceId == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.ResourceId, this.entityData.ResourceId);
				this.entityData.ResourceId = value;
				
				// The key object is kept in step with the id; reading EntityId creates it on first
				// use.
				EntityId.ResourceId = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// The ColumnChanged value is the new one, while ColumnChanging was given the old
				// one.
				this.OnColumnChanged(ResourceColumn.ResourceId, this.entityData.ResourceId);

				this.OnPropertyChanged("ResourceId");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 	Indicates the resouce is for the busiiness, not just one project
		/// </summary>
		/// <value>This type is uniqueidentifier.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("Indicates the resouce is for the busiiness, not just one project")]
		public virtual System.Guid BusinessId
		{
			get
			{
				return this.entityData.BusinessId;
			}
			
			set
			{
				if (this.entityData.BusinessId == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.BusinessId, this.entityData.BusinessId);
				this.entityData.BusinessId = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.BusinessId, this.entityData.BusinessId);

				this.OnPropertyChanged("BusinessId");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 
		/// </summary>
		/// <value>This type is uniqueidentifier.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Guid> UserId
		{
			get
			{
				return this.entityData.UserId;
			}
			
			set
			{
				if (this.entityData.UserId == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.UserId, this.entityData.UserId);
				this.entityData.UserId = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.UserId, this.entityData.UserId);

				this.OnPropertyChanged("UserId");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 
		/// </summary>
		/// <value>This type is nvarchar.</value>
		[DataObjectField(false, false, false, 255)]
		[Bindable(true)]
		[Description("")]
		public virtual System.String Initials
		{
			get
			{
				return this.entityData.Initials;
			}
			
			set
			{
				if (this.entityData.Initials == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.Initials, this.entityData.Initials);
				this.entityData.Initials = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.Initials, this.entityData.Initials);

				this.OnPropertyChanged("Initials");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 
		/// </summary>
		/// <value>This type is nvarchar.</value>
		[DataObjectField(false, false, true, 255)]
		[Bindable(true)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual System.String Name
		{
			get
			{
				return this.entityData.Name;
			}
			
			set
			{
				if (this.entityData.Name == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.Name, this.entityData.Name);
				this.entityData.Name = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.Name, this.entityData.Name);

				this.OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 
		/// </summary>
		/// <value>This type is nvarchar.</value>
		[DataObjectField(false, false, true, 1000)]
		[Bindable(true)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual System.String Description
		{
			get
			{
				return this.entityData.Description;
			}
			
			set
			{
				if (this.entityData.Description == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.Description, this.entityData.Description);
				this.entityData.Description = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.Description, this.entityData.Description);

				this.OnPropertyChanged("Description");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 
		/// </summary>
		/// <value>This type is bit.</value>
		[DataObjectField(false, false, false)]
		[Bindable(true)]
		[Description("")]
		public virtual System.Boolean IsActive
		{
			get
			{
				return this.entityData.IsActive;
			}
			
			set
			{
				if (this.entityData.IsActive == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.IsActive, this.entityData.IsActive);
				this.entityData.IsActive = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.IsActive, this.entityData.IsActive);

				this.OnPropertyChanged("IsActive");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 	The rate of pay for regular, non-overtime work performed by a resource.
		/// </summary>
		/// <value>This type is money.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("The rate of pay for regular, non-overtime work performed by a resource.")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Decimal> StandardRate
		{
			get
			{
				return this.entityData.StandardRate;
			}
			
			set
			{
				if (this.entityData.StandardRate == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.StandardRate, this.entityData.StandardRate);
				this.entityData.StandardRate = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.StandardRate, this.entityData.StandardRate);

				this.OnPropertyChanged("StandardRate");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 	The units used to display the standard rate. 1	m 2	h 3	d 4	w 5	mo 7	y 8	material resource rate (or blank symbol specified)
		/// </summary>
		/// <value>This type is tinyint.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("The units used to display the standard rate. 1\tm 2\th 3\td 4\tw 5\tmo 7\ty 8\tmaterial resource rate (or blank symbol specified)")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Byte> StandardRateFormat
		{
			get
			{
				return this.entityData.StandardRateFormat;
			}
			
			set
			{
				if (this.entityData.StandardRateFormat == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.StandardRateFormat, this.entityData.StandardRateFormat);
				this.entityData.StandardRateFormat = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.StandardRateFormat, this.entityData.StandardRateFormat);

				this.OnPropertyChanged("StandardRateFormat");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 	The rate of pay for overtime work performed by a resource.
		/// </summary>
		/// <value>This type is money.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("The rate of pay for overtime work performed by a resource.")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Decimal> OvertimeRate
		{
			get
			{
				return this.entityData.OvertimeRate;
			}
			
			set
			{
				if (this.entityData.OvertimeRate == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.OvertimeRate, this.entityData.OvertimeRate);
				this.entityData.OvertimeRate = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.OvertimeRate, this.entityData.OvertimeRate);

				this.OnPropertyChanged("OvertimeRate");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 
		/// </summary>
		/// <value>This type is tinyint.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Byte> OvertimeRateFormat
		{
			get
			{
				return this.entityData.OvertimeRateFormat;
			}
			
			set
			{
				if (this.entityData.OvertimeRateFormat == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.OvertimeRateFormat, this.entityData.OvertimeRateFormat);
				this.entityData.OvertimeRateFormat = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.OvertimeRateFormat, this.entityData.OvertimeRateFormat);

				this.OnPropertyChanged("OvertimeRateFormat");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 	The cost that accrues each time a resource is used.
		/// </summary>
		/// <value>This type is money.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("The cost that accrues each time a resource is used.")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Decimal> CostPerUse
		{
			get
			{
				return this.entityData.CostPerUse;
			}
			
			set
			{
				if (this.entityData.CostPerUse == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.CostPerUse, this.entityData.CostPerUse);
				this.entityData.CostPerUse = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.CostPerUse, this.entityData.CostPerUse);

				this.OnPropertyChanged("CostPerUse");
			}
		}

		/// <summary>
		/// Database table column info:		
		/// 	The resource type (work or material): 0	Material (consumable supplies like steel, concrete, or soil) 1	Work (people and equipment)
		/// </summary>
		/// <value>This type is tinyint.</value>
		[DataObjectField(false, false, true)]
		[Bindable(true)]
		[Description("The resource type (work or material): 0\tMaterial (consumable supplies like steel, concrete, or soil) 1\tWork (people and equipment)")]
		[XmlElement(IsNullable = true)]
		public virtual Nullable<System.Byte> Type
		{
			get
			{
				return this.entityData.Type;
			}
			
			set
			{
				if (this.entityData.Type == value) // EARLY OUT
					return;

				this.OnColumnChanging(ResourceColumn.Type, this.entityData.Type);
				this.entityData.Type = value;
				// EntityState changed
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				this.OnColumnChanged(ResourceColumn.Type, this.entityData.Type);

				this.OnPropertyChanged("Type");
			}
		}

		/// <summary>
		/// Represents the collection of Risk objects for the one-to-many relationship
		/// FK_Risk_Resource.
		/// </summary>
		/// <value><see cref="Risk" /></value>
		[Bindable(true)]
		public virtual TList<Risk> RiskCollection
		{
			get
			{
				return this.entityData.RiskCollection;
			}
			set
			{
				this.entityData.RiskCollection = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Issue objects for the one-to-many relationship
		/// FK_Issue_Resource.
		/// </summary>
		/// <value><see cref="Issue" /></value>
		[Bindable(true)]
		public virtual TList<Issue> IssueCollection
		{
			get
			{
				return this.entityData.IssueCollection;
			}
			set
			{
				this.entityData.IssueCollection = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Task objects for the many-to-many relationship
		/// FK_Assignment_Resource. 
		/// </summary>
		/// <value><see cref="Task" /></value>
		[Bindable(true)]
		public virtual TList<Task> TaskIdTaskCollection_From_Assignment
		{
			get
			{
				return this.entityData.TaskIdTaskCollectionFromAssignment;
			}
			set
			{
				this.entityData.TaskIdTaskCollectionFromAssignment = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Assignment objects for the one-to-many relationship
		/// FK_Assignment_Resource.
		/// </summary>
		/// <value><see cref="Assignment" /></value>
		[Bindable(true)]
		public virtual TList<Assignment> AssignmentCollection
		{
			get
			{
				return this.entityData.AssignmentCollection;
			}
			set
			{
				this.entityData.AssignmentCollection = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Project objects for the many-to-many relationship
		/// FK_Assignment_Resource. 
		/// </summary>
		/// <value><see cref="Project" /></value>
		[Bindable(true)]
		public virtual TList<Project> ProjectIdProjectCollection_From_Assignment
		{
			get
			{
				return this.entityData.ProjectIdProjectCollectionFromAssignment;
			}
			set
			{
				this.entityData.ProjectIdProjectCollectionFromAssignment = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Project objects for the many-to-many relationship
		/// FK_ProjectTeam_Resource. 
		/// </summary>
		/// <value><see cref="Project" /></value>
		[Bindable(true)]
		public virtual TList<Project> ProjectIdProjectCollection_From_ProjectTeam
		{
			get
			{
				return this.entityData.ProjectIdProjectCollectionFromProjectTeam;
			}
			set
			{
				this.entityData.ProjectIdProjectCollectionFromProjectTeam = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Timesheet objects for the one-to-many relationship
		/// FK_Timesheet_Resource.
		/// </summary>
		/// <value><see cref="Timesheet" /></value>
		[Bindable(true)]
		public virtual TList<Timesheet> TimesheetCollection
		{
			get
			{
				return this.entityData.TimesheetCollection;
			}
			set
			{
				this.entityData.TimesheetCollection = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Change objects for the one-to-many relationship
		/// FK_Change_Resource.
		/// </summary>
		/// <value><see cref="Change" /></value>
		[Bindable(true)]
		public virtual TList<Change> ChangeCollection
		{
			get
			{
				return this.entityData.ChangeCollection;
			}
			set
			{
				this.entityData.ChangeCollection = value;
			}
		}
		
		
		/// <summary>
		/// Represents the collection of Calendar objects for the one-to-many relationship
		/// FK_Calendar_Resource.
		/// </summary>
		/// <value><see cref="Calendar" /></value>
		[Bindable(true)]
		public virtual TList<Calendar> CalendarCollection
		{
			get
			{
				return this.entityData.CalendarCollection;
			}
			set
			{
				this.entityData.CalendarCollection = value;
			}
		}
		#endregion
		
		#region Build Validation Rules	
		
		///<summary>
		/// Pulls validation rules from Business Logic.
		/// </summary>		
		protected override void AddValidationRules()
		{
		 	// Initials must not be null, while Name and Description may be; all three have the
		 	// length limits of their columns.
		 	this.ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Initials", "Initials")
				);

		 	this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
		 		new CommonRules.MaxLengthRuleArgs("Initials", "Initials", 255) );
		 	this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
		 		new CommonRules.MaxLengthRuleArgs("Name", "Name", 255) );
		 	this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
		 		new CommonRules.MaxLengthRuleArgs("Description", "Description", 1000) );
		}
		#endregion
		
		#region Table Name/Columns property
		
		/// <summary>
		/// Returns the Table Name for the Entity; used by the DynamicQuery to abtract the name.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "Resource"; }
		}
		/// <summary>
		/// Returns the Table Column Definition; used by the DynamicQuery to abtract the column names.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get {
				return new string[] {
								    "ResourceId"
								    ,"BusinessId"
								    ,"UserId"
								    ,"Initials"
								    ,"Name"
								    ,"Description"
								    ,"IsActive"
								    ,"StandardRate"
								    ,"StandardRateFormat"
								    ,"OvertimeRate"
								    ,"OvertimeRateFormat"
								    ,"CostPerUse"
								    ,"Type"
				        	};
			}
		}
		#endregion
		
		#region CancelAddNew event

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

[NonSerialized]
		CancelAddNewEventHandler canceladdnew;

		/// <summary>
		/// Occurs after the current new <see cref="Resource">Resource</see> has been cancelled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add
			{
				CancelAddNewEventHandler onCancelAddNew = canceladdnew;
				CancelAddNewEventHandler current;
				do 
				{
					current = onCancelAddNew;
					CancelAddNewEventHandler newCancelAddNew = (CancelAddNewEventHandler)Delegate.Combine(current, value);
					onCancelAddNew = System.Threading.Interlocked.CompareExchange(ref canceladdnew, newCancelAddNew, current);
				}
				while (onCancelAddNew != current);
			}
			remove
			{
				CancelAddNewEventHandler onCancelAddNew = canceladdnew;
				CancelAddNewEventHandler current;
				do 
				{
					current = onCancelAddNew;
					CancelAddNewEventHandler newCancelAddNew = (CancelAddNewEventHandler)Delegate.Remove(current, value);
					onCancelAddNew = System.Threading.Interlocked.CompareExchange(ref canceladdnew, newCancelAddNew, current);
				}
				while (onCancelAddNew != current);
			}
		}

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also hold back this notice.
			if(!SuppressEntityEvents)
			{		
				CancelAddNewEventHandler temp = canceladdnew;
				if (temp != null)
				{
					temp(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Begin, Cancel and End Edit Methods
		/// <summary>
		///  	Begin an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup, so CancelEdit always returns to the
			// state at the outermost BeginEdit.
			if (!this.inTxn)
			{
				// The backup is a shallow copy of the av record: column values are copied, but the
				// related collections are shared, so CancelEdit restores columns and not
				// collection contents.
				this.backupData = this.entityData.Clone() as ResourceEntityData;
				this.inTxn = true;
			}
		}
		
		/// <summary>
		///  	Discards changes since the last <c>BeginEdit</c> call.
		/// 	This is called by the TableAdapterManager when a batch update fails.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup taken by BeginEdit becomes the live data, so every column edited
				// since BeginEdit reverts at once; no ColumnChanging, ColumnChanged or
				// PropertyChanged events are raised for the reverted values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through the binding list and then cancelled is taken out of its
				// parent list, so an abandoned new row does not stay behind in the grid.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((Resource)this);
					}
				}
			}
		}
		
		/// <summary>
		///  	Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underling DataRow. 
		/// 	This is called by the TableAdapterManager when the object has changed.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// The state only moves forward: a new bound row becomes Added, and an Unchanged
				// row becomes Changed; an Added or Deleted state is left as it is.
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						// EntityState changed
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				
				// This flag is cleared even when nothing was edited, so a later CancelEdit no
				// longer treats this row as a new one to remove from its list.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		/// <summary>
		/// Holds a reference to the the Parent Collection if one exists; this is a possible Resource or a TList of Resource's.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set
			{
				// Anything other than a TList of Resource is stored as null, so the entity then
				// notifies no parent.
				parentCollection = value as TList<Resource>;
			}
		}

		#region EntityChanged Event
		/// <summary>
		/// The parent list is notified only outside an edit, so a bound grid refreshes once after
		/// the edit ends and not on every keystroke.
		/// </summary>
		private void EntityChanged()
		{
			if(!SuppressEntityEvents && !inTxn)
			{
				if(this.parentCollection != null)	this.parentCollection.EntityChanged(this as Resource);
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		protected virtual Resource Copy(IDictionary existingCopies)
		{
			// The map from original to copy is shared by the whole recursive copy, so an object
			// reached twice is copied only once and a cycle back to this resource ends at the copy
			// already made.
			if (existingCopies == null) 
				existingCopies = new Hashtable();
			Resource copy = new Resource();
			// The copy is registered before any child is copied, so a child that points back to
			// this resource gets this copy and does not start a new one; Add throws if this
			// resource is already in the map.
			existingCopies.Add(this, copy);
			// Events are off while the columns are set, so filling in the copy raises no
			// ColumnChanged events and does not notify any parent list.
			copy.SuppressEntityEvents = true;
			copy.ResourceId = this.ResourceId;
			copy.BusinessId = this.BusinessId;
			copy.UserId = this.UserId;
			copy.Initials = this.Initials;
			copy.Name = this.Name;
			copy.Description = this.Description;
			copy.IsActive = this.IsActive;
			copy.StandardRate = this.StandardRate;
			copy.StandardRateFormat = this.StandardRateFormat;
			copy.OvertimeRate = this.OvertimeRate;
			copy.OvertimeRateFormat = this.OvertimeRateFormat;
			copy.CostPerUse = this.CostPerUse;
			copy.Type = this.Type;
			// A parent that was already copied in this pass is reused, so the copied graph keeps
			// shared references shared.
			if (this.BusinessIdSource != null && existingCopies.Contains(this.BusinessIdSource))
				copy.BusinessIdSource = existingCopies[this.BusinessIdSource] as Business;
			else
			copy.BusinessIdSource = MakeCopyOf(this.BusinessIdSource, existingCopies) as Business;
			if (this.UserIdSource != null && existingCopies.Contains(this.UserIdSource))
				copy.UserIdSource = existingCopies[this.UserIdSource] as BusinessUser;
			else
			copy.UserIdSource = MakeCopyOf(this.UserIdSource, existingCopies) as BusinessUser;
			// Reading each collection property creates an empty list when none was set, so the
			// copy always gets its own, possibly empty, list.
			copy.ProjectTeamCollection = (TList<ProjectTeam>)MakeCopyOf(this.ProjectTeamCollection, existingCopies);
			copy.RiskCollection = (TList<Risk>)MakeCopyOf(this.RiskCollection, existingCopies);
			copy.IssueCollection = (TList<Issue>)MakeCopyOf(this.IssueCollection, existingCopies);
			copy.TaskIdTaskCollection_From_Assignment = (TList<Task>)MakeCopyOf(this.TaskIdTaskCollection_From_Assignment, existingCopies);
			copy.AssignmentCollection = (TList<Assignment>)MakeCopyOf(this.AssignmentCollection, existingCopies);
			copy.ProjectIdProjectCollection_From_Assignment = (TList<Project>)MakeCopyOf(this.ProjectIdProjectCollection_From_Assignment, existingCopies);
			copy.ProjectIdProjectCollection_From_ProjectTeam = (TList<Project>)MakeCopyOf(this.ProjectIdProjectCollection_From_ProjectTeam, existingCopies);
			copy.TimesheetCollection = (TList<Timesheet>)MakeCopyOf(this.TimesheetCollection, existingCopies);
			copy.ChangeCollection = (TList<Change>)MakeCopyOf(this.ChangeCollection, existingCopies);
			copy.CalendarCollection = (TList<Calendar>)MakeCopyOf(this.CalendarCollection, existingCopies);
			// The state is copied last because the setters above may have changed it during the
			// copy.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		public virtual Resource Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Returns a deep copy of the entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// A helper method that performs a deep copy; recursively copying all the children and the children's children.
		/// </summary>
		/// <returns>The copy of the child object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			// An object that cannot clone itself ends the whole deep copy with this exception.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A helper method that performs a deep copy; recursively copying all the children and the children's children.
		/// </summary>
		/// <returns>The copy of the child object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is tried first so the map of copies made so far is passed on; a plain
			// ICloneable child cannot take part in cycle detection.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the <see cref="Resource" /> object and returns it.
		/// </summary>
		public virtual Resource DeepCopy()
		{
			return EntityHelper.Clone<Resource>(this as Resource);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancels the changes made to the object.
		/// </summary>
		/// <remarks>Used by the Business Rule methods to reset the object's data.</remarks>
		public override void CancelChanges()
		{
			// CancelEdit is called first so that a pending edit is closed and inTxn is cleared
			// before the data is replaced.
			IEditableObject temp = this as IEditableObject;
			temp.CancelEdit();
			// The original is restored; with no original snapshot the live data is kept.
			if (this._originalData != null)
			{
				// A clone is taken so later edits do not change the original snapshot itself.
				this.entityData = this._originalData.Clone() as ResourceEntityData;
			}
		}
		/// <summary>
		/// Makes the changes made to the object permanent.
		/// </summary>
		/// <remarks>This is called by the <c>TableAdapter</c> upon a successful update.</remarks>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call so that it holds the data just accepted as
			// the new original values.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as ResourceEntityData;
		}
		
		/// <summary>
		/// Reverts data values to the original database values.
		/// </summary>
		public void RejectChanges()
		{
			// Every assignment goes through the property setters, so each reverted column raises
			// its change events and may set the state to Changed. Before the first AcceptChanges
			// there is nothing to revert to.
			if (this._originalData == null)
				return;
			this.ResourceId = this._originalData.ResourceId;
			this.BusinessId = this._originalData.BusinessId;
			this.UserId = this._originalData.UserId;
			this.Initials = this._originalData.Initials;
			this.Name = this._originalData.Name;
			this.Description = this._originalData.Description;
			this.IsActive = this._originalData.IsActive;
			this.StandardRate = this._originalData.StandardRate;
			this.StandardRateFormat = this._originalData.StandardRateFormat;
			this.OvertimeRate = this._originalData.OvertimeRate;
			this.OvertimeRateFormat = this._originalData.OvertimeRateFormat;
			this.CostPerUse = this._originalData.CostPerUse;
			this.Type = this._originalData.Type;
		}
		
		/// <summary>
		/// Determines if the specified column value has changed.
		/// </summary>
		public bool IsPropertyChanged(ResourceColumn column)
		{
			if (this._originalData == null)
				return false;
			switch (column)
			{
				case ResourceColumn.ResourceId:
					// With no original snapshot from AcceptChanges nothing has changed.
					return !(this.entityData.ResourceId == this._originalData.ResourceId);
				case ResourceColumn.BusinessId:
					return !(this.entityData.BusinessId == this._originalData.BusinessId);
				case ResourceColumn.UserId:
					return !Nullable.Equals<System.Guid>(this.entityData.UserId, this._originalData.UserId);
				case ResourceColumn.Initials:
					return !(this.entityData.Initials == this._originalData.Initials);
				case ResourceColumn.Name:
					return !(string.Equals(this.entityData.Name, this._originalData.Name));
				case ResourceColumn.Description:
					return !(string.Equals(this.entityData.Description, this._originalData.Description));
				case ResourceColumn.IsActive:
					return !(this.entityData.IsActive == this._originalData.IsActive);
				case ResourceColumn.StandardRate:
					return !Nullable.Equals<System.Decimal>(this.entityData.StandardRate, this._originalData.StandardRate);
				case ResourceColumn.StandardRateFormat:
					return !Nullable.Equals<System.Byte>(this.entityData.StandardRateFormat, this._originalData.StandardRateFormat);
				case ResourceColumn.OvertimeRate:
					return !Nullable.Equals<System.Decimal>(this.entityData.OvertimeRate, this._originalData.OvertimeRate);
				case ResourceColumn.OvertimeRateFormat:
					return !Nullable.Equals<System.Byte>(this.entityData.OvertimeRateFormat, this._originalData.OvertimeRateFormat);
				case ResourceColumn.CostPerUse:
					return !Nullable.Equals<System.Decimal>(this.entityData.CostPerUse, this._originalData.CostPerUse);
				case ResourceColumn.Type:
					return !Nullable.Equals<System.Byte>(this.entityData.Type, this._originalData.Type);

				// A column with no case here is always reported as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if a value on the object has changed from the original database value.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// Every column is compared, with no stop at the first difference; this needs a
			// non-null _originalData just as IsPropertyChanged does.
			bool hasDataChanged = false;
			hasDataChanged |=!(this.entityData.ResourceId == this._originalData.ResourceId);
			hasDataChanged |=!(this.entityData.BusinessId == this._originalData.BusinessId);
			hasDataChanged |=!Nullable.Equals<System.Guid>(this.entityData.UserId, this._originalData.UserId);
			hasDataChanged |=!(this.entityData.Initials == this._originalData.Initials);
			hasDataChanged |=!(string.Equals(this.entityData.Name, this._originalData.Name));
			hasDataChanged |=!(string.Equals(this.entityData.Description, this._originalData.Description));
			hasDataChanged |=!(this.entityData.IsActive == this._originalData.IsActive);
			hasDataChanged |=!Nullable.Equals<System.Decimal>(this.entityData.StandardRate, this._originalData.StandardRate);
			hasDataChanged |=!Nullable.Equals<System.Byte>(this.entityData.StandardRateFormat, this._originalData.StandardRateFormat);
			hasDataChanged |=!Nullable.Equals<System.Decimal>(this.entityData.OvertimeRate, this._originalData.OvertimeRate);
			hasDataChanged |=!Nullable.Equals<System.Byte>(this.entityData.OvertimeRateFormat, this._originalData.OvertimeRateFormat);
			hasDataChanged |=!Nullable.Equals<System.Decimal>(this.entityData.CostPerUse, this._originalData.CostPerUse);
			hasDataChanged |=!Nullable.Equals<System.Byte>(this.entityData.Type, this._originalData.Type);
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets a copy of the original entity object.
		/// </summary>
		public Resource GetOriginalEntity()
		{
			// CreateResource does not copy ResourceId, so the rebuilt original keeps the default
			// id 0 and comes back in the Added state.
			if (this._originalData != null)
				return CreateResource(
					 this._originalData.BusinessId
					,this._originalData.UserId
					,this._originalData.Initials
					,this._originalData.Name
					,this._originalData.Description
					,this._originalData.IsActive
					,this._originalData.StandardRate
					,this._originalData.StandardRateFormat
					,this._originalData.OvertimeRate
					,this._originalData.OvertimeRateFormat
					,this._originalData.CostPerUse
					,this._originalData.Type
				);
			
			// Without a snapshot, the current values are returned as a deep copy, including the
			// related collections.
			return (Resource)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is turned away here, so a database null never counts as equal to a resource.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is ResourceBase)
			{
				return ValueEquals(this, (ResourceBase)Object1 );
			}
			return false;
		}

        
        /// <summary>
		/// Calculates a hash code for the current object.
		/// </summary>
		/// <returns>
		/// A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// Nullable values are hashed through their string form, with an empty string for null,
			// so a null and an empty Name give the same hash. A null Initials
			// hashes as an empty one too. The hash uses only columns that ValueEquals also
			// compares, so values that compare equal hash equally.
			return   ResourceId.GetHashCode() ^ BusinessId.GetHashCode() ^ (UserId == null ? string.Empty : UserId.ToString()).GetHashCode() ^ (Initials == null ? string.Empty : Initials).GetHashCode() ^ (Name == null ? string.Empty : Name.ToString()).GetHashCode() ^ (Description == null ? string.Empty : Description.ToString()).GetHashCode() ^ IsActive.GetHashCode() ^ (StandardRate == null ? string.Empty : StandardRate.ToString()).GetHashCode() ^ (!StandardRateFormat.HasValue ? string.Empty : StandardRateFormat.Value.ToString()).GetHashCode() ^ (OvertimeRate == null ? string.Empty : OvertimeRate.ToString()).GetHashCode() ^ (!OvertimeRateFormat.HasValue ? string.Empty : OvertimeRateFormat.Value.ToString()).GetHashCode() ^ (CostPerUse == null ? string.Empty : CostPerUse.ToString()).GetHashCode() ^ (!Type.HasValue ? string.Empty : Type.Value.ToString()).GetHashCode();
		}
		
		
		/// <summary>
		/// Determines whether the specified <see cref="ResourceBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="ResourceBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="ResourceBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ResourceBase toObject)
		{
			if (toObject == null) 
		  	{
				return false;
			}
			return ValueEquals(this, toObject);
		}
		
	    /// <summary>
	    /// Values the equals.
	    /// </summary>
	    /// <param name="Object1">The Object1.</param>
	    /// <param name="Object2">The Object2.</param>
		/// <returns>
		/// 	<c>true</c> if the specified Object1 are equal; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ResourceBase Object1, ResourceBase Object2)
		{
			// Two null references count as equal, and one null against one non-null counts as
			// unequal.
			if(Object1 == null && Object2 == null)
			{ 
				return true; 
			}
			if(Object1 == null ^ Object2 == null)
			{
				return false;
			}
			// All columns are compared without returning early; the result is false when any
			// single column differs. Related collections and the entity state take no part in the
			// comparison.
			bool tmpBool = true;
			
			if(Object1.ResourceId != Object2.ResourceId)
			{
				tmpBool = false;
			}
			if(Object1.BusinessId != Object2.BusinessId)
			{
				tmpBool = false;
			}
			// Two nulls match, one null against a value does not, and two values are compared by
			// value.
			if((Object1.UserId != null && Object2.UserId != null))
			{
				if(Object1.UserId != Object2.UserId)
				{
					tmpBool = false;
				}
			}
			else if(Object1.UserId == null ^ Object2.UserId == null)
			{
				tmpBool = false;
			}
			if(Object1.Initials != Object2.Initials)
			{
				tmpBool = false;
			}
			if(Object1.Name != null && Object2.Name != null)
			{
				if(Object1.Name != Object2.Name)
				{
					tmpBool = false;
				}
			}
			else if(Object1.Name == null ^ Object2.Name == null)
			{
				tmpBool = false;
			}
			if(Object1.Description != null && Object2.Description != null)
			{
				if(Object1.Description != Object2.Description)
				{
					tmpBool = false;
				}
			}
			else if(Object1.Description == null ^ Object2.Description == null)
			{
				tmpBool = false;
			}
			if(Object1.IsActive != Object2.IsActive)
			{
				tmpBool = false;
			}

			if((Object1.StandardRate != null && Object2.StandardRate != null))
			{
				if(Object1.StandardRate != Object2.StandardRate)
				{
					tmpBool = false;
				}
			}
			else if(Object1.StandardRate == null ^ Object2.StandardRate == null)
			{
				tmpBool = false;
			}

			if((Object1.StandardRateFormat != null && Object2.StandardRateFormat != null))
			{
				if(Object1.StandardRateFormat != Object2.StandardRateFormat)
				{
					tmpBool = false;
				}
			}
			else if(Object1.StandardRateFormat == null ^ Object2.StandardRateFormat == null)
			{
				tmpBool = false;
			}

			if((Object1.OvertimeRate != null && Object2.OvertimeRate != null))
			{
				if(Object1.OvertimeRate != Object2.OvertimeRate)
				{
					tmpBool = false;
				}
			}
			else if(Object1.OvertimeRate == null ^ Object2.OvertimeRate == null)
			{
				tmpBool = false;
			}

			if((Object1.OvertimeRateFormat != null && Object2.OvertimeRateFormat != null))
			{
				if(Object1.OvertimeRateFormat != Object2.OvertimeRateFormat)
				{
					tmpBool = false;
				}
			}
			else if(Object1.OvertimeRateFormat == null ^ Object2.OvertimeRateFormat == null)
			{
				tmpBool = false;
			}

			if((Object1.CostPerUse != null && Object2.CostPerUse != null))
			{
				if(Object1.CostPerUse != Object2.CostPerUse)
				{
					tmpBool = false;
				}
			}
			else if(Object1.CostPerUse == null ^ Object2.CostPerUse == null)
			{
				tmpBool = false;
			}

			if((Object1.Type != null && Object2.Type != null))
			{
				if(Object1.Type != Object2.Type)
				{
					tmpBool = false;
				}
			}
			else if(Object1.Type == null ^ Object2.Type == null)
			{
				tmpBool = false;
			}

			return tmpBool;
		}
		
		#endregion Methods

        #region System.ComponentModel.IComponent Members

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		[XmlIgnore()]		
		[SoapIgnore()]
		[Browsable(false)]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        /// <summary>
        /// Occurs when the component is disposed by a call to the <see cref="M:System.ComponentModel.IComponent.Dispose"></see> method.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;
        
        
        /// <summary>
        /// Releases all resources used by this <see cref="T:System.ComponentModel.MarshalByValueComponent"></see>.
        /// </summary>
        public virtual void Dispose()
        {
      		// The parent list is let go before Disposed is raised, so this entity no longer sends
      		// change notices to it.
      		parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);        			
        }

        /// <summary>
        /// Releases the unmanaged resources used by this <see cref="T:System.ComponentModel.MarshalByValueComponent"></see> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected virtual void Dispose(bool disposing)
        {	 
            // Disposed is raised only on an explicit Dispose; there is no unmanaged state to
            // release.
            if (disposing)
            {
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);			
            }
            
        }
        #endregion
        
        #region Entity Properties

		
		/// <summary>
		/// Gets or sets the unique identity of the entity object.
		/// </summary>
		[XmlIgnore]
		public virtual ResourceKey EntityId
		{
			get
			{
				// The key is made lazily and bound to this entity, so it always refers to the live
				// entity.
				if(this._entityId == null)
					this._entityId = new ResourceKey(this);

				return this._entityId;
			}
			set
			{
				// An assigned key is re-bound to this entity before it is stored; a null clears
				// the key, and the next read builds a new one.
				if(value != null)
				{
                	value.Entity = this;
				}
                this._entityId = value;
			}
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
                // The key is built from ResourceId the first time it is read and then kept, so a
                // later change to ResourceId does not change it; for example, id 42 gives
                // "Resource|42".
                if(this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("Resource").Append("|").Append( ResourceId).ToString();

                return this.entityTrackingKey;
			}
			set
			{
				// A null is ignored, so once set the tracking key cannot be cleared.
				if(value != null)
				{
                	this.entityTrackingKey = value;
				}
			}
		}
		#endregion
		#region ToString Method
	
		/// <summary>
		/// Prints the values of the current object void.
		/// </summary>
		public override string ToString()
		{
			// Argument 14 is the runtime type and is printed first; argument 13 is the line break
			// used after each column.
			return string.Format(CultureInfo.InvariantCulture
					, @"{14}{13}- ResourceId: {0}{13}- BusinessId: {1}{13}- UserId: {2}{13}- Initials: {3}{13}- Name: {4}{13}- Description: {5}{13}- IsActive: {6}{13}- StandardRate: {7}{13}- StandardRateFormat: {8}{13}- OvertimeRate: {9}{13}- OvertimeRateFormat: {10}{13}- CostPerUse: {11}{13}- Type: {12}{13}"
					, this.ResourceId
					, this.BusinessId
					, this.UserId == null ? string.Empty : this.UserId.ToString()
					, this.Initials
					, this.Name == null ? string.Empty : this.Name.ToString()
					, this.Description == null ? string.Empty : this.Description.ToString()
					, this.IsActive
					, this.StandardRate == null ? string.Empty : this.StandardRate.ToString()
					, !this.StandardRateFormat.HasValue ? string.Empty : this.StandardRateFormat.ToString()
					, this.OvertimeRate == null ? string.Empty : this.OvertimeRate.ToString()
					, !this.OvertimeRateFormat.HasValue ? string.Empty : this.OvertimeRateFormat.ToString()
					, this.CostPerUse == null ? string.Empty : this.CostPerUse.ToString()
					, !this.Type.HasValue ? string.Empty : this.Type.ToString()
					, Environment.NewLine
					, GetType()
					);
    	}

		#endregion

		#region Column Changing/Changed Methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> which is changing.</param>
		public virtual void OnColumnChanging(ResourceColumn column)
		{
			// The value sent to handlers is null here, because the caller gives no old value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> which has changed.</param>
		public virtual void OnColumnChanged(ResourceColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> which is changing.</param>
		/// <param name="value">The value of the column before the change.</param>
		public virtual void OnColumnChanging(ResourceColumn column, object value)
		{
			// When changed entities are not tracked, an entity that was loaded from storage stops
			// being tracked on its first edit; an entity still in the Added state keeps its
			// tracking.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);

			if (!SuppressEntityEvents)
			{
				ResourceEventHandler handler = columnChanging;
				if(handler != null)
				{
					handler(this, new ResourceEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="ResourceColumn"/> which has changed.</param>
		/// <param name="value">The value of the column after the change.</param>
		public virtual void OnColumnChanged(ResourceColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ResourceEventHandler handler = columnChanged;
				if(handler != null)
				{
					handler(this, new ResourceEventArgs(column, value));
				}
				
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// never while events are suppressed.
				EntityChanged();
			}
		}

		#endregion
	}
}
