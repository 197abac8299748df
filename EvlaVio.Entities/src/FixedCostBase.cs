/*
 * Holds one FixedCost row as an editable, data-bound entity whose column values all live in a
 * FixedCostEntityData object. Every property setter follows the same path: it returns early on an
 * equal value, otherwise calls OnColumnChanging with the old value, stores the new one, moves an
 * Unchanged state to Changed, then calls OnColumnChanged and OnPropertyChanged. Three copies of
 * the data class are kept. entityData is live, backupData is taken by BeginEdit and restored by
 * CancelEdit, and _originalData is taken by AcceptChanges and read by CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity. When the entity sits in a
 * TList<FixedCost>, changes made outside an edit transaction are reported to that list. Copy
 * duplicates the values and the related Project, sharing one map of already-copied objects.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Data;
using System.ComponentModel;

using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	/// <summary>
	///	This is an abstract class that represents a row in the 'FixedCost' table.
	///	The type of this class is 'FixedCost' and its 'Base' type is 'FixedCostBase'.
	///	Do not use this class directly, however.  You should only use its concrete
	///	implementation, which is EvlaVio.Entities.FixedCost
	/// </summary>
	[Serializable]
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public abstract partial class FixedCostBase : EntityBase, IEntityId<EvlaVio.Entities.FixedCostKey>, IComponent, IEditableObject, INotifyPropertyChanged, System.ICloneable, System.IComparable, IDisposable, Entities.ICloneableEx, Entities.IEntity, IFixedCost
	{
	
		#region FixedCostEntityData inner class
	
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class FixedCostEntityData : ICloneable, EvlaVio.Entities.ICloneableEx
		{
		   	
			/// <summary>
			/// Column values start at their type defaults, except Name, which starts as an empty
			/// string; the nullable columns start as null.
			/// </summary>
			public int FixedCostId = default(int);
			public int ProjectId = default(int);
			public string Name = string.Empty;
			public string Description = default(string);
			public decimal Amount = default(decimal);
			public byte Type = default(byte);
			public System.Nullable<int> RecurringPeriod = default(System.Nullable<int>);
			public System.Nullable<byte> RecurringPeriodFormat = default(System.Nullable<byte>);
			public System.Nullable<DateTime> Start = default(System.Nullable<DateTime>);
			public System.Nullable<DateTime> Finish = default(System.Nullable<DateTime>);
			/// <summary>
			/// A fresh data object starts in the Added state, so an entity built from it counts as
			/// new until its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			private Project _projectIdSource = null;
			public FixedCostEntityData(){}
			
			/// <summary>
			/// XmlIgnore keeps the related Project object out of XML serialization of this data
			/// object.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Project ProjectIdSource 
			{
				get { return _projectIdSource; }
				set { _projectIdSource = value; }
			}
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}			
		}
		
		#endregion FixedCostEntityData inner class
	
		#region Constructors
		/// <summary>
		/// The data object must exist before any property is touched, because every getter and
		/// setter goes through entityData; no edit snapshot exists yet.
		/// </summary>
		public FixedCostBase()
		{
			entityData = new FixedCostEntityData();
			this.backupData = null;
		}

		public FixedCostBase
		(
			int _projectId,
			string _name,
			string _description,
			decimal _amount,
			byte _type,
			System.Nullable<int> _recurringPeriod,
			System.Nullable<byte> _recurringPeriodFormat,
			System.Nullable<DateTime> _start,
			System.Nullable<DateTime> _finish
		)
		{
			entityData = new FixedCostEntityData();
			this.backupData = null;
			// Values go through the public setters, so each one that differs from the default
			// raises the column events. The state stays Added because setters only move Unchanged
			// to Changed. For example, passing an empty name leaves Name as it was and raises
			// nothing for it.
			ProjectId = _projectId;
			
			Name = _name;
			
			Description = _description;
			
			Amount = _amount;
			
			Type = _type;
			
			RecurringPeriod = _recurringPeriod;
			
			RecurringPeriodFormat = _recurringPeriodFormat;
			
			Start = _start;
			
			Finish = _finish;
			
		}
		#endregion Constructors
		
		#region Events
		// Occurs before a FixedCost as a particular field is changed.
		[field: NonSerialized]
		public event FixedCostEventHandler ColumnChanging;
		// Occurs after a FixedCost as a particular field has been changed.
		[field: NonSerialized]
		public event FixedCostEventHandler ColumnChanged;
		#endregion Events
		
		#region Factory Methods
		
		/// <summary>
		/// Fills a new FixedCost through its setters, with the same effect as the constructor;
		/// FixedCostId is not a parameter and is not set here.
		/// </summary>
		public static FixedCost CreateFixedCost(
		int _projectId,
		string _name,
		string _description,
		decimal _amount,
		byte _type,
		System.Nullable<int> _recurringPeriod,
		System.Nullable<byte> _recurringPeriodFormat,
		System.Nullable<DateTime> _start,
		System.Nullable<DateTime> _finish)
		{
			FixedCost newFixedCost = new FixedCost();
			newFixedCost.ProjectId = _projectId;
			newFixedCost.Name = _name;
			newFixedCost.Description = _description;
			newFixedCost.Amount = _amount;
			newFixedCost.Type = _type;
			newFixedCost.RecurringPeriod = _recurringPeriod;
			newFixedCost.RecurringPeriodFormat = _recurringPeriodFormat;
			newFixedCost.Start = _start;
			newFixedCost.Finish = _finish;
			
			return newFixedCost;
		}
			
		#endregion Factory Methods
		
		#region Properties
			
	
		
		/// <value>This type is xs:int.</value>
		
		[ReadOnly(false)]
		[BindableAttribute(true)]
		[DataObjectField(true, true, false)]
		[Description("")]
		public virtual int FixedCostId
		{
			get	{ return entityData.FixedCostId; }
			set
			{
				// An equal value returns early, so setting the same id again raises no events and
				// leaves the state alone.
				if (entityData.FixedCostId != value)
				{
					// ColumnChanging receives the old value before the store; ColumnChanged below
					// receives the new one.
					OnColumnChanging(FixedCostColumn.FixedCostId, entityData.FixedCostId);
					entityData.FixedCostId = value;
					// Keeps the key object in step with the column; reading EntityId here creates
					// the key on first use.
					EntityId.FixedCostId = value;
					// Only an Unchanged entity becomes Changed; an Added entity keeps its Added
					// state however often it is edited.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.FixedCostId, entityData.FixedCostId);
					OnPropertyChanged("FixedCostId");
				}
			}
		}		
		
		/// <value>This type is xs:int.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual int ProjectId
		{
			get	{ return entityData.ProjectId; }
			set
			{
				if (entityData.ProjectId != value)
				{
					OnColumnChanging(FixedCostColumn.ProjectId, entityData.ProjectId);
					entityData.ProjectId = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.ProjectId, entityData.ProjectId);
					OnPropertyChanged("ProjectId");
				}
			}
		}		
		
		/// <value>This type is xs:string.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, false, 255)]
		[Description("")]
		public virtual string Name
		{
			get	{ return entityData.Name; }
			set
			{
				// String inequality compares by value, so null and an empty string count as
				// different names and raise events.
				if (entityData.Name != value)
				{
					OnColumnChanging(FixedCostColumn.Name, entityData.Name);
					entityData.Name = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.Name, entityData.Name);
					OnPropertyChanged("Name");
				}
			}
		}		
		
		/// <value>This type is xs:string.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, true, 1000)]
		[XmlElement(IsNullable=true)]
		[Description("")]
		public virtual string Description
		{
			get	{ return entityData.Description; }
			set
			{
				if (entityData.Description != value)
				{
					OnColumnChanging(FixedCostColumn.Description, entityData.Description);
					entityData.Description = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.Description, entityData.Description);
					OnPropertyChanged("Description");
				}
			}
		}		
		
		/// <value>This type is xs:decimal.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		[Description("")]
		public virtual decimal Amount
		{
			get	{ return entityData.Amount; }
			set
			{
				// Decimal inequality compares numerically, so changing 1.0m to 1.00m counts as no
				// change and raises nothing.
				if (entityData.Amount != value)
				{
					OnColumnChanging(FixedCostColumn.Amount, entityData.Amount);
					entityData.Amount = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.Amount, entityData.Amount);
					OnPropertyChanged("Amount");
				}
			}
		}		
		
		/// <value>This type is xs:unsignedByte.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, false)]
		[Description("One-time, Recurring, Pro-rated; If one-time cost, the amount goes against the project at the start-date entered. If recurring, the amount gets inserted into the project cost at the interval chosen for the time period entered.  If pro-rated, the amount gets divided daily over the duration of the cost as defined by the start and end dates.")]
		public virtual byte Type
		{
			get	{ return entityData.Type; }
			set
			{
				if (entityData.Type != value)
				{
					OnColumnChanging(FixedCostColumn.Type, entityData.Type);
					entityData.Type = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.Type, entityData.Type);
					OnPropertyChanged("Type");
				}
			}
		}		
		
		/// <value>This type is xs:int.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		[XmlElement(IsNullable=true)]
		[Description("time period entered")]
		public virtual System.Nullable<int> RecurringPeriod
		{
			get	{ return entityData.RecurringPeriod; }
			set
			{
				// The lifted != already treats null against a value as different; the whole
				// condition is true for null to 5 or 5 to 6 and false for null to null or 5 to 5.
				if ((entityData.RecurringPeriod != value) || (entityData.RecurringPeriod == null ^ value == null) || (!(entityData.RecurringPeriod == value)))
				{
					OnColumnChanging(FixedCostColumn.RecurringPeriod, entityData.RecurringPeriod);
					entityData.RecurringPeriod = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.RecurringPeriod, entityData.RecurringPeriod);
					OnPropertyChanged("RecurringPeriod");
				}
			}
		}		
		
		/// <value>This type is xs:unsignedByte.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		[XmlElement(IsNullable=true)]
		[Description("Format of the recurring period entered: 0: day 1: week 2: month")]
		public virtual System.Nullable<byte> RecurringPeriodFormat
		{
			get	{ return entityData.RecurringPeriodFormat; }
			set
			{
				if ((entityData.RecurringPeriodFormat != value) || (entityData.RecurringPeriodFormat == null ^ value == null) || (!(entityData.RecurringPeriodFormat == value)))
				{
					OnColumnChanging(FixedCostColumn.RecurringPeriodFormat, entityData.RecurringPeriodFormat);
					entityData.RecurringPeriodFormat = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.RecurringPeriodFormat, entityData.RecurringPeriodFormat);
					OnPropertyChanged("RecurringPeriodFormat");
				}
			}
		}		
		
		/// <value>This type is xs:dateTime.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		[XmlElement(IsNullable=true)]
		[Description("")]
		public virtual System.Nullable<DateTime> Start
		{
			get	{ return entityData.Start; }
			set
			{
				// DateTime equality compares only the tick value, so two dates with the same ticks
				// but a different Kind count as equal and raise no change.
				if ((entityData.Start != value) || (entityData.Start == null ^ value == null) || (!(entityData.Start == value)))
				{
					OnColumnChanging(FixedCostColumn.Start, entityData.Start);
					entityData.Start = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.Start, entityData.Start);
					OnPropertyChanged("Start");
				}
			}
		}		
		
		/// <value>This type is xs:dateTime.</value>
		
		[BindableAttribute(true)]
		[DataObjectField(false, false, true)]
		[XmlElement(IsNullable=true)]
		[Description("")]
		public virtual System.Nullable<DateTime> Finish
		{
			get	{ return entityData.Finish; }
			set
			{
				if ((entityData.Finish != value) || (entityData.Finish == null ^ value == null) || (!(entityData.Finish == value)))
				{
					OnColumnChanging(FixedCostColumn.Finish, entityData.Finish);
					entityData.Finish = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
                    OnColumnChanged(FixedCostColumn.Finish, entityData.Finish);
					OnPropertyChanged("Finish");
				}
			}
		}		
		#endregion Properties
	
		#region Validation
		/// <summary>
		/// The limits match the DataObjectField sizes on Name (255) and Description (1000); for
		/// example, a 256-character Name breaks the max-length rule. Description has no NotNull
		/// rule, so a null Description passes.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Name", "Name"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", "Name", (int)255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", "Description", (int)1000));
		}
		#endregion Validation
		
		#region Public Members
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get { return "FixedCost"; }
		}
		
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so changing it does not affect later reads;
				// index 0 holds the key column FixedCostId.
				string[] temp = new string[10];
				temp[0]="FixedCostId";
				temp[1]="ProjectId";
				temp[2]="Name";
				temp[3]="Description";
				temp[4]="Amount";
				temp[5]="Type";
				temp[6]="RecurringPeriod";
				temp[7]="RecurringPeriodFormat";
				temp[8]="Start";
				temp[9]="Finish";
				return temp;
			}
		}
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Only raises CancelAddNew, and not at all while entity events are suppressed; it does not
		/// itself remove the entity from any list.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
			{
				return;
			}

			if (CancelAddNew != null)
			{
				CancelAddNew(this, EventArgs.Empty);
			}
		}
		#region IEditableObject Members
		/// <summary>
		/// Opens an edit transaction once. A second BeginEdit while one is open keeps the first
		/// snapshot, so CancelEdit returns to the values before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as FixedCostEntityData;
				
				inTxn = true;
			}
		}

		/// <summary>
		/// Outside a transaction this does nothing. Inside one, the live data is replaced by the
		/// BeginEdit snapshot. An entity that binding added (bindingIsNew) is also taken out of its
		/// parent list, so a cancelled new row leaves that list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				
				this.backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove((FixedCost)this);
					}
				}
			
			}
		}

		/// <summary>
		/// Commits a transaction by dropping the snapshot. A dirty entity that binding created is
		/// marked Added, and a dirty existing one moves from Unchanged to Changed. bindingIsNew is
		/// cleared either way, so a later CancelEdit no longer removes the entity from its list.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
						{
							this.EntityState = EntityState.Changed;
						}
					}
				}
				bindingIsNew = false;

				inTxn = false;
			}
		}
		#endregion
		/// <summary>
		/// NonSerialized keeps the owning list out of serialization; a deserialized entity has no
		/// parent list until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		TList<FixedCost> parentCollection;
		
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as-cast turns anything that is not a TList<FixedCost> into null, which detaches
			// the entity from any list.
			set { parentCollection = value as TList<FixedCost>; }
		}
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is true, change notices to
		/// the parent list are held back.
		/// </summary>
		bool inTxn;
		
		/// <summary>
		/// Runs after each column change whose events are not suppressed and tells the parent list
		/// which entity changed. Changes made inside an edit transaction are not reported here.
		/// </summary>
		private void CheckForChanges()
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			
			if (inTxn)
			{
				return;
			}

			if (parentCollection != null)
			{
				parentCollection.EntityChanged(this as FixedCost);
			}
		}
		
		#endregion Public Members 

		#region Copy Methods
		
		/// <summary>
		/// Returns a typed FixedCost entity which is a deep copy of this object.
		/// </summary>
		public virtual FixedCost Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a typed FixedCost entity which is a deep copy of this object.
		/// </summary>
		protected virtual FixedCost Copy(IDictionary existingCopies)
		{
			// A top-level call starts a new map from source to copy; nested copies share the map,
			// so each object is copied once and reference cycles end.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			FixedCost newFixedCost = new FixedCost();
			// The copy is registered before the related Project is copied, so a Project that leads
			// back to this FixedCost finds the copy in the map instead of copying again.
			// Hashtable.Add throws if this object is already a key.
			existingCopies.Add(this, newFixedCost);
	
			// Suppression keeps the setters below from raising ColumnChanging and ColumnChanged or
			// notifying a parent list while the copy is filled.
			newFixedCost.SuppressEntityEvents = true;
			
			
			
			
			newFixedCost.FixedCostId = FixedCostId;
			
			
			newFixedCost.ProjectId = ProjectId;
			
			
			newFixedCost.Name = Name;
			
			
			newFixedCost.Description = Description;
			
			
			newFixedCost.Amount = Amount;
			
			
			newFixedCost.Type = Type;
			
			
			newFixedCost.RecurringPeriod = RecurringPeriod;
			
			
			newFixedCost.RecurringPeriodFormat = RecurringPeriodFormat;
			
			
			newFixedCost.Start = Start;
			
			
			newFixedCost.Finish = Finish;
			

			
			
			
			// A Project already copied in this run is reused. Otherwise it is copied through
			// MakeCopyOf with the same map, and a null Project stays null.
			if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
			{
				newFixedCost.ProjectIdSource = existingCopies[this.ProjectIdSource] as Project;
			}
			else
			{
				newFixedCost.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
			}
			
			
			// Set last because the setters above never move the new entity to Unchanged; this way
			// the copy reports the source's state, e.g. Unchanged stays Unchanged.
			newFixedCost.EntityState = this.EntityState;
			newFixedCost.SuppressEntityEvents = false;
			return newFixedCost;
		}

		/// <summary>
		/// Deep copy clone. Helpful for when you want to make a deep copy clone but don't know
		/// that type of object you have in your hand.
		/// </summary>
		public object Clone()
		{
			// Same as Copy(): a fresh map, so the copy shares no objects with earlier copy runs.
			return Copy(null);
		}

		/// <summary>
		/// Deep copy clone. Helpful for when you want to make a deep copy clone but don't know
		/// that type of object you have in your hand.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of the given object. Helpful so you don't have to cast.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, an ICloneable gives its Clone result, and anything else throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is System.ICloneable) return ((System.ICloneable)x).Clone();
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
			
		/// <summary>
		/// Makes a copy of the given object. Helpful so you don't have to cast.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// ICloneableEx is tried first so the shared map reaches nested entities; plain
			// ICloneable objects are cloned without the map, so their own references are not
			// tracked by it.
			if (x is ICloneableEx) return ((ICloneableEx)x).Clone(existingCopies);
			if (x is System.ICloneable) return ((System.ICloneable)x).Clone();
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a typed FixedCost entity which is a deep copy of this object.
		/// </summary>
		public virtual FixedCost DeepCopy()
		{
			return EntityHelper.Clone<FixedCost>(this as FixedCost);
		}		
		#endregion
		
		#region Changed Properties Helper Functions
		/// <summary>
		/// Undoes two levels. CancelEdit first restores the BeginEdit snapshot if a transaction is
		/// open. Then a stored original, if there is one, replaces all values, so every change
		/// since the last AcceptChanges is lost. Without an original, only the transaction is
		/// undone.
		/// </summary>
		public override void CancelChanges()
		{	
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			
			// this will reset the property values to the original data.
			
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as FixedCostEntityData;
			}
		}
			
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			
			// The current values become the baseline for IsPropertyChanged, HasDataChanged,
			// GetOriginalEntity and CancelChanges; before the first call no baseline exists.
			_originalData = this.entityData.Clone() as FixedCostEntityData;
		}
		
		/// <summary>
		/// Determines if the value for the specified column is different than the original database value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>True if the current value for the column would be different than the value from the database.</returns>
		public bool IsPropertyChanged(FixedCostColumn column)
		{
			// With no baseline no change is reported, even for values that were all set after
			// creation.
			if (this._originalData == null)
				return false;
			switch(column)
			{
				case FixedCostColumn.FixedCostId:
					return entityData.FixedCostId != _originalData.FixedCostId;
				case FixedCostColumn.ProjectId:
					return entityData.ProjectId != _originalData.ProjectId;
				case FixedCostColumn.Name:
					return entityData.Name != _originalData.Name;
				case FixedCostColumn.Description:
					return entityData.Description != _originalData.Description;
				case FixedCostColumn.Amount:
					return entityData.Amount != _originalData.Amount;
				case FixedCostColumn.Type:
					return entityData.Type != _originalData.Type;
				case FixedCostColumn.RecurringPeriod:
					// For nullable columns the lifted != already counts null against a value as
					// different and the XOR part agrees, so null to null is unchanged and null to
					// 3 is changed.
					return entityData.RecurringPeriod != _originalData.RecurringPeriod ||
						(entityData.RecurringPeriod == null ^ _originalData.RecurringPeriod == null);
				case FixedCostColumn.RecurringPeriodFormat:
					return entityData.RecurringPeriodFormat != _originalData.RecurringPeriodFormat ||
						(entityData.RecurringPeriodFormat == null ^ _originalData.RecurringPeriodFormat == null);
				case FixedCostColumn.Start:
					return entityData.Start != _originalData.Start ||
						(entityData.Start == null ^ _originalData.Start == null) ||
						(entityData.Start != null && entityData.Start != _originalData.Start);	
				case FixedCostColumn.Finish:
					return entityData.Finish != _originalData.Finish ||
						(entityData.Finish == null ^ _originalData.Finish == null) ||
						(entityData.Finish != null && entityData.Finish != _originalData.Finish);	
				// A column value outside the listed cases is reported as unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the data has changed from the original database values.
		/// </summary>
		/// <returns>True if at least one column value would be different than the value did database.</returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// The columns are checked in order with short-circuit ||, so the first difference ends
			// the comparisons; the result matches asking IsPropertyChanged for each column in
			// turn.
			bool hasDataChanged = false;	
			hasDataChanged = hasDataChanged || entityData.FixedCostId != _originalData.FixedCostId;
			hasDataChanged = hasDataChanged || entityData.ProjectId != _originalData.ProjectId;
			hasDataChanged = hasDataChanged || entityData.Name != _originalData.Name;
			hasDataChanged = hasDataChanged || entityData.Description != _originalData.Description;
			hasDataChanged = hasDataChanged || entityData.Amount != _originalData.Amount;
			hasDataChanged = hasDataChanged || entityData.Type != _originalData.Type;
			hasDataChanged = hasDataChanged || entityData.RecurringPeriod != _originalData.RecurringPeriod ||
				(entityData.RecurringPeriod == null ^ _originalData.RecurringPeriod == null);
			hasDataChanged = hasDataChanged || entityData.RecurringPeriodFormat != _originalData.RecurringPeriodFormat ||
				(entityData.RecurringPeriodFormat == null ^ _originalData.RecurringPeriodFormat == null);
			hasDataChanged = hasDataChanged || entityData.Start != _originalData.Start ||
				(entityData.Start == null ^ _originalData.Start == null) ||
				(entityData.Start != null && entityData.Start != _originalData.Start);
				hasDataChanged = hasDataChanged || entityData.Finish != _originalData.Finish ||
				(entityData.Finish == null ^ _originalData.Finish == null) ||
				(entityData.Finish != null && entityData.Finish != _originalData.Finish);
			return hasDataChanged;		
		}
		
		/// <summary>
		/// Returns the value for the specified column in the database.
		/// </summary>
		/// <returns>A FixedCost object with original values.</returns>
		public FixedCost GetOriginalEntity()
		{
			// The original is rebuilt through CreateFixedCost, which takes no FixedCostId, so the
			// baseline's id is not passed on. Without a baseline, a copy of the current entity is
			// returned instead.
			if (_originalData != null)
			{
				return FixedCost.CreateFixedCost
				(
					_originalData.ProjectId,
					_originalData.Name,
					_originalData.Description,
					_originalData.Amount,
					_originalData.Type,
					_originalData.RecurringPeriod,
					_originalData.RecurringPeriodFormat,
					_originalData.Start,
					_originalData.Finish
				);
			}
			return Clone() as FixedCost;
		}
		#endregion



		#region Equals Methods
		public override bool Equals(object Object1)
		{
			// DBNull and objects not derived from FixedCostBase are never equal; otherwise all
			// columns are compared by value, so two separate instances holding the same values are
			// equal.
			return Object1 != null && Object1 != DBNull.Value && Object1 is FixedCostBase && FixedCostBase.ValueEquals(this, (FixedCostBase)Object1);
		}

		public override int GetHashCode()
		{
			// Column hashes are combined with XOR. The two int columns are used as they are, and
			// the nullable columns hash their string forms, with null mapped to the empty string.
			// The hash changes whenever a column changes, so an entity must not be edited while it
			// is a key in a hash table.
			return (int) 		FixedCostId					^ 		ProjectId					^ 		Name					.GetHashCode()			^ 		(Description == null ? string.Empty : Description.ToString()).GetHashCode()			^ 		Amount					.GetHashCode()			^ 		Type					.GetHashCode()			^ 		(RecurringPeriod == null ? string.Empty : RecurringPeriod.ToString()).GetHashCode()			^ 		(RecurringPeriodFormat == null ? string.Empty : RecurringPeriodFormat.ToString()).GetHashCode()			^ 		(Start == null ? string.Empty : Start.ToString()).GetHashCode()			^ 		(Finish == null ? string.Empty : Finish.ToString()).GetHashCode()			;
		}

		public virtual bool Equals(FixedCostBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			// The null check above means a null argument gives false rather than reaching
			// ValueEquals' both-null case.
			return FixedCostBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares two entities for value equality.
		/// </summary>
		public static bool ValueEquals(FixedCostBase Object1, FixedCostBase Object2)
		{
			// both null
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			
			// one is null but not both
			if (Object1 == null ^ Object2 == null)
			{
				return false;
			}

			// Every column is compared, even after a difference has been found. A nullable column
			// counts as equal when both sides are null or both hold the same value, so null and
			// null are equal but null and 0 are not.
			bool Equal = true;
			if (Object1.FixedCostId != Object2.FixedCostId)
			{
				Equal = false;
			}
						
			if (Object1.ProjectId != Object2.ProjectId)
			{
				Equal = false;
			}
						
			if (Object1.Name != Object2.Name)
			{
				Equal = false;
			}
						
			if (Object1.Description != null && Object2.Description != null)
			{
				if (Object1.Description != Object2.Description)
				{
					Equal = false;
				}
			}
			else if (Object1.Description == null ^ Object2.Description == null)
			{
				Equal = false;
			}
						
			if (Object1.Amount != Object2.Amount)
			{
				Equal = false;
			}
						
			if (Object1.Type != Object2.Type)
			{
				Equal = false;
			}
						
			if (Object1.RecurringPeriod != null && Object2.RecurringPeriod != null)
			{
				if (Object1.RecurringPeriod != Object2.RecurringPeriod)
				{
					Equal = false;
				}
			}
			else if (Object1.RecurringPeriod == null ^ Object2.RecurringPeriod == null)
			{
				Equal = false;
			}
						
			if (Object1.RecurringPeriodFormat != null && Object2.RecurringPeriodFormat != null)
			{
				if (Object1.RecurringPeriodFormat != Object2.RecurringPeriodFormat)
				{
					Equal = false;
				}
			}
			else if (Object1.RecurringPeriodFormat == null ^ Object2.RecurringPeriodFormat == null)
			{
				Equal = false;
			}
						
			if (Object1.Start != null && Object2.Start != null)
			{
				if (Object1.Start != Object2.Start)
				{
					Equal = false;
				}
			}
			else if (Object1.Start == null ^ Object2.Start == null)
			{
				Equal = false;
			}
						
			if (Object1.Finish != null && Object2.Finish != null)
			{
				if (Object1.Finish != Object2.Finish)
				{
					Equal = false;
				}
			}
			else if (Object1.Finish == null ^ Object2.Finish == null)
			{
				Equal = false;
			}
			
			return Equal;
		}
		
		#endregion

		#region IComponent Members

		private ISite _site;
		/// <summary>
		/// Gets or sets the site where this entity resides.
		/// </summary>
		/// <value>
		/// The site of the entity.
		/// </value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get	{ return _site; }
			set	{ _site = value; }
		}

		#endregion

		#region IDisposable Members

		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		///		Releases resources used by the Entity object.
		/// </summary>
		public virtual void Dispose()
		{
			// The list link is cut before Disposed is raised, so handlers see an entity that is no
			// longer attached to a parent list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the Dispose() path; Dispose(false) does nothing.
			if (disposing)
			{
				if (Disposed != null)
				{
					Disposed(this, EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region IEntityId<FixedCostKey> Members

		private FixedCostKey _entityId;
		
		[XmlIgnore]
		public virtual FixedCostKey EntityId
		{
			get
			{
				// The key is created on first read and bound to this entity; the FixedCostId
				// setter keeps it in step afterwards.
				if(_entityId == null)
				{
					_entityId =  new FixedCostKey(this);
				}

				return _entityId;
			}
		
			set
			{
				// A non-null key is bound to this entity before it is stored. Null clears the
				// field, so the next read builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion
		
		#region IEntity Members
		
		[XmlIgnore]			
		public override string EntityTrackingKey
		{
			get
			{
				// Checking for null is required because this could be called from the constructor,
				// before the entityId variable is initialized.
				if (entityTrackingKey == null)
				{
					// Built once from FixedCostId, e.g. id 42 gives "FixedCost|42". The cached
					// value is kept, so a later id change does not alter the key, and setting null
					// is ignored.
					entityTrackingKey = new StringBuilder("FixedCost")
					.Append("|").Append( this.FixedCostId.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
				{
					entityTrackingKey = value;
				}
			}
		}
		
		#endregion
		
		#region System.Object Members

		public override string ToString()
		{
			System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
			// {10} is the line break and {11} the runtime type, so the text starts with the type
			// name and lists one column per line, with null columns printed as empty. The
			// invariant culture prints an Amount of 12.5 as "12.5" on every machine.
			string Output = "{11}{10}- FixedCostId: {0}{10}- ProjectId: {1}{10}- Name: {2}{10}- Description: {3}{10}- Amount: {4}{10}- Type: {5}{10}- RecurringPeriod: {6}{10}- RecurringPeriodFormat: {7}{10}- Start: {8}{10}- Finish: {9}{10}";
			return string.Format
			(
				cultureInfo,
				Output,
				FixedCostId,
				ProjectId,
				Name,
				Description == null ? string.Empty : Description.ToString(),
				Amount,
				Type,
				RecurringPeriod == null ? string.Empty : RecurringPeriod.ToString(),
				RecurringPeriodFormat == null ? string.Empty : RecurringPeriodFormat.ToString(),
				Start == null ? string.Empty : Start.ToString(),
				Finish == null ? string.Empty : Finish.ToString(),
				System.Environment.NewLine,
				this.GetType()
			);
		}

		#endregion
			

		#region EntityEvent Handlers
		/// <summary>
		/// Overload without a value; handlers receive null as the value.
		/// </summary>
		public virtual void OnColumnChanging(FixedCostColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(FixedCostColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(FixedCostColumn column, object value)
		{
			// This runs before the suppression check, so even a suppressed change stops tracking.
			// A tracked entity that is not Added is dropped from EntityManager when changed
			// entities are not tracked.
			if (this.IsEntityTracked
				&& EntityState != EntityState.Added
				&& !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}

			if (SuppressEntityEvents)
			{
				return;
			}

			if (ColumnChanging != null)
			{
				ColumnChanging(this, new FixedCostEventArgs(column, value));
			}
		}
		
		public virtual void OnColumnChanged(FixedCostColumn column, object value)
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			// Handlers run before the parent list is notified, so they see the new value first.
			if (ColumnChanged != null)
			{
				ColumnChanged(this, new FixedCostEventArgs(column, value));
			}
			
			// checks to see if this entity is being held in a parent
			// collection, and if so, notifies the collection that a
			// property on an item has changed so the collection can be re-sorted
			CheckForChanges();
		}
		
		#endregion

		
		/// <summary>
		/// Cached tracking key; null until EntityTrackingKey is first read.
		/// </summary>
		private string entityTrackingKey;
		private FixedCostEntityData entityData;
		/// <summary>
		/// Baseline taken by AcceptChanges; null until the first call.
		/// </summary>
		private FixedCostEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit; null outside an edit transaction.
		/// </summary>
		private FixedCostEntityData backupData;
	} // end class  
} // end namespace
