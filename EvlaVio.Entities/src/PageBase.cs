using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Data;

using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{
	/// <summary>
	///		Represents a Page object.
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	[DataObject]
	public abstract partial class PageBase : EntityBase, IPage, IEntityId<PageKey>, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Private Members

		/// <summary>
		/// Handlers are not serialized, so a deserialized page starts with no ColumnChanging
		/// subscribers.
		/// </summary>
		[System.NonSerialized]
		private PageEventHandler onColumnChanging;

		/// <summary>
		/// Like ColumnChanging, ColumnChanged subscribers are dropped on serialization.
		/// </summary>
		[System.NonSerialized]
		private PageEventHandler onColumnChanged;

		/// <summary>
		/// CancelAddNew subscribers are also dropped on serialization.
		/// </summary>
		[System.NonSerialized]
		private CancelAddNewEventHandler onCancelAddNew;

		#endregion
		#region Columns Struct/Enum

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal partial class PageEntityData : ICloneable, ICloneableEx
		{
			// public data members
#region Data Properties
			public int Id;
			/// <summary>
			/// Title starts as an empty string, not null, so a new page passes the not-null rule
			/// until Title is set to null.
			/// </summary>
			public System.String Title = string.Empty;
			/// <summary>
			/// Description may be null. Validation limits only its length, and both equality and
			/// hashing treat null explicitly.
			/// </summary>
			public System.String Description;
			public System.Guid UserId = System.Guid.Empty;
			public System.DateTime CreatedDate = System.DateTime.MinValue;
			public System.DateTime LastUpdate = System.DateTime.MinValue;
			public int VersionNo;
			public int OrderNo;
			public System.Boolean IsSelected;
			public System.Boolean IsOpen;
			/// <summary>
			/// 0 is a normal page and 1 is a portfolio page, according to the property description.
			/// The byte range itself is not checked.
			/// </summary>
			public Byte UserPageType;
#endregion 
			
			#region Source Property Members

			private BusinessUser _userIdSource;
            
			private TList<PageProject> _pageProjectPageId;

			private TList<Project> projectIdProjectCollectionFromPageProject;
            
			private TList<WidgetInstance> _widgetInstancePageId;

			[XmlIgnore]
			[Browsable(false)]
			public virtual BusinessUser UserIdSource
			{
				get { return _userIdSource; }
				set { _userIdSource = value; }
			}
			
			/// <summary>
			/// Each collection getter creates an empty list on first read, so callers and Copy
			/// never see null from a getter. Assigning null is allowed and is replaced on the next
			/// read.
			/// </summary>
			public TList<PageProject> PageProjectCollection
			{
				get
				{
					if( _pageProjectPageId == null )
					{
						_pageProjectPageId = new TList<PageProject>();
					}
					
					return _pageProjectPageId;
				}
				set	{ _pageProjectPageId = value; }
			}
			
			public TList<Project> ProjectIdProjectCollection_From_PageProject
			{
				get
				{
					if( projectIdProjectCollectionFromPageProject == null )
					{
						projectIdProjectCollectionFromPageProject = new TList<Project>();
					}
					
					return projectIdProjectCollectionFromPageProject;
				}
				set	{ projectIdProjectCollectionFromPageProject = value; }
			}
			
			public TList<WidgetInstance> WidgetInstanceCollection
			{
				get
				{
					if( _widgetInstancePageId == null )
					{
						_widgetInstancePageId = new TList<WidgetInstance>();
					}
					
					return _widgetInstancePageId;
				}
				set	{ _widgetInstancePageId = value; }
			}
			
			#endregion
			
			#region Properties
				[Browsable(false)]
				public EntityState EntityState{ get{ return currentEntityState; } set{ currentEntityState = value;}}
				/// <summary>
				/// New data starts as Added, matching a row that has not been saved.
				/// </summary>
				EntityState currentEntityState = EntityState.Added;
			#endregion
			
		}
		#endregion
		
		#region Variable Declarations
		private PageEntityData entityData;
		private PageEntityData _originalData;
		// Backup Copy needed when BeginEdit is called for IEditableObject support
		private PageEntityData backupData;

		private bool inTxn;

		// Key representation for this object
		private PageKey _entityId;
	
		// Entity Tracking Key
		private string entityTrackingKey;

		#endregion
	
		#region Parent/Child Members
		/// <summary>
		/// The parent list is not serialized, so a deserialized page has no parent until one is set
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<Page> parentCollection; 
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PageBase"/> class.
		/// </summary>
		public PageBase()
		{
			// Every instance has data from construction on. The backup exists only between
			// BeginEdit and its matching end.
			this.entityData = new PageEntityData();
			this.backupData = null;
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="PageBase"/> class.
		/// </summary>
		public PageBase(System.String _title, System.String _description, System.Guid _userId, System.DateTime _createdDate, System.DateTime _lastUpdate, System.Int32 _versionNo, System.Int32 _orderNo, System.Boolean _isSelected, System.Boolean _isOpen, Byte _userPageType)
		{
			this.entityData = new PageEntityData();
			this.backupData = null;

			// Values go through the setters, so each one raises events and may move the entity
			// state, just as a later edit would.
			this.Title = _title;
			this.Description = _description;
			this.UserId = _userId;
			this.CreatedDate = _createdDate;
			this.LastUpdate = _lastUpdate;
			this.VersionNo = _versionNo;
			this.OrderNo = _orderNo;
			this.IsSelected = _isSelected;
			this.IsOpen = _isOpen;
			this.UserPageType = _userPageType;
		}

		#endregion

		#region Events
		/// <summary>
		///		Occurs when the specified column value is about to change.
		/// </summary>
		public event PageEventHandler ColumnChanging
		{
			add { this.onColumnChanging += value; }
			remove { this.onColumnChanging -= value; }
		}
		
		/// <summary>
		///		Occurs when the specified column value has changed.
		/// </summary>
		public event PageEventHandler ColumnChanged
		{
			add { this.onColumnChanged += value; }
			remove { this.onColumnChanged -= value; }
		}

		#endregion
		
		#region	Static Factory methods

		/// <summary>
		/// 	Creates a new <see cref="Page"/> instance and sets its properties from the given values.
		/// </summary>
		/// <param name="_title">Title.</param>
		/// <param name="_description">Description.</param>
		/// <param name="_userId">UserId.</param>
		/// <param name="_createdDate">CreatedDate.</param>
		/// <param name="_lastUpdate">LastUpdate.</param>
		/// <param name="_versionNo">VersionNo.</param>
		/// <param name="_orderNo">OrderNo.</param>
		/// <param name="_isSelected">IsSelected.</param>
		/// <param name="_isOpen">IsOpen.</param>
		/// <param name="_userPageType">0: Normal Page, 1: Portfolio Page.</param>
		public static Page CreatePage(System.String _title, System.String _description, System.Guid _userId, System.DateTime _createdDate, System.DateTime _lastUpdate, System.Int32 _versionNo, System.Int32 _orderNo, System.Boolean _isSelected, System.Boolean _isOpen, Byte _userPageType)
		{
			// The new entity is filled through its setters, so subscribers of events are not yet
			// attached and nothing outside sees these assignments. Id is left at its default.
			Page newEntity = new Page();
			newEntity.Title = _title;
			newEntity.Description = _description;
			newEntity.UserId = _userId;
			newEntity.CreatedDate = _createdDate;
			newEntity.LastUpdate = _lastUpdate;
			newEntity.VersionNo = _versionNo;
			newEntity.OrderNo = _orderNo;
			newEntity.IsSelected = _isSelected;
			newEntity.IsOpen = _isOpen;
			newEntity.UserPageType = _userPageType;
			return newEntity;
		}
		
		#endregion Static Factory methods
		
		#region Validation Rules

		/// <summary>
		/// 	Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// 	The validation rules found here are added to the ValidationRules collection. Each of these rules is executed
		/// 	when the Validate() method is called.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Title must be non-null and at most 255 characters, and Description at most 1000
			// characters. These limits match the DataObjectField lengths on the properties. The
			// rules run only when Validate is called, not in the setters.
			this.ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs( "Title", "Title" ) );
			this.ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs( "Title", "Title", 255 ) );
			this.ValidationRules.AddRule( CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs( "Description", "Description", 1000 ) );
		}
		
		#endregion Validation Rules
		
		#region Properties
		
			/// <summary>
			///		Gets or sets the Id property. 
			/// </summary>
			[Description(@""), DataObjectField(true, true, false), ReadOnly(false), Bindable(BindableSupport.Yes)]
			public virtual System.Int32 Id
			{
				get {return entityData.Id;}
				
				set
				{
					if ( entityData.Id == value )
						return;

					// Every setter follows the same order. It raises the changing event with the
					// old value, stores the new value, marks Unchanged as Changed (Added stays
					// Added), raises the changed event with the new value, and then raises
					// PropertyChanged. Setting an equal value returns early, so no event fires and
					// the state does not move.
					OnColumnChanging(PageColumn.Id, entityData.Id);
						entityData.Id = value;
					// The key object mirrors Id. Reading EntityId here creates the key if it does
					// not exist yet, so the key always holds the current Id.
					this.EntityId.Id = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.Id, entityData.Id);
					OnPropertyChanged("Id");
				}
			}
			/// <summary>
			///		Gets or sets the Title property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false, 255), Bindable(BindableSupport.Yes)]
			public virtual System.String Title
			{
				get {return entityData.Title;}
				
				set
				{
					if ( entityData.Title == value )
						return;

					OnColumnChanging(PageColumn.Title, entityData.Title);
						entityData.Title = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.Title, entityData.Title);
					OnPropertyChanged("Title");
				}
			}
			/// <summary>
			///		Gets or sets the Description property. 
			/// </summary>
			[Description(@""), 
			XmlElement(IsNullable = true),
			DataObjectField(false, false, true, 1000), Bindable(BindableSupport.Yes)]
			public virtual System.String Description
			{
				get {return entityData.Description;}
				
				set
				{
					if ( entityData.Description == value )
						return;

					OnColumnChanging(PageColumn.Description, entityData.Description);
						entityData.Description = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.Description, entityData.Description);
					OnPropertyChanged("Description");
				}
			}
			/// <summary>
			///		Gets or sets the UserId property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.Guid UserId
			{
				get {return entityData.UserId;}
				
				set
				{
					if ( entityData.UserId == value )
						return;

					OnColumnChanging(PageColumn.UserId, entityData.UserId);
						entityData.UserId = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.UserId, entityData.UserId);
					OnPropertyChanged("UserId");
				}
			}
			/// <summary>
			///		Gets or sets the CreatedDate property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.DateTime CreatedDate
			{
				get {return entityData.CreatedDate;}
				
				set
				{
					if ( entityData.CreatedDate == value )
						return;

					OnColumnChanging(PageColumn.CreatedDate, entityData.CreatedDate);
						entityData.CreatedDate = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.CreatedDate, entityData.CreatedDate);
					OnPropertyChanged("CreatedDate");
				}
			}
			/// <summary>
			///		Gets or sets the LastUpdate property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.DateTime LastUpdate
			{
				get {return entityData.LastUpdate;}
				
				set
				{
					if ( entityData.LastUpdate == value )
						return;

					OnColumnChanging(PageColumn.LastUpdate, entityData.LastUpdate);
						entityData.LastUpdate = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.LastUpdate, entityData.LastUpdate);
					OnPropertyChanged("LastUpdate");
				}
			}
			/// <summary>
			///		Gets or sets the VersionNo property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.Int32 VersionNo
			{
				get {return entityData.VersionNo;}
				
				set
				{
					if ( entityData.VersionNo == value )
						return;

					OnColumnChanging(PageColumn.VersionNo, entityData.VersionNo);
						entityData.VersionNo = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.VersionNo, entityData.VersionNo);
					OnPropertyChanged("VersionNo");
				}
			}
			/// <summary>
			///		Gets or sets the OrderNo property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.Int32 OrderNo
			{
				get {return entityData.OrderNo;}
				
				set
				{
					if ( entityData.OrderNo == value )
						return;

					OnColumnChanging(PageColumn.OrderNo, entityData.OrderNo);
						entityData.OrderNo = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.OrderNo, entityData.OrderNo);
					OnPropertyChanged("OrderNo");
				}
			}
			/// <summary>
			///		Gets or sets the IsSelected property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.Boolean IsSelected
			{
				get {return entityData.IsSelected;}
				
				set
				{
					if ( entityData.IsSelected == value )
						return;

					OnColumnChanging(PageColumn.IsSelected, entityData.IsSelected);
						entityData.IsSelected = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.IsSelected, entityData.IsSelected);
					OnPropertyChanged("IsSelected");
				}
			}
			/// <summary>
			///		Gets or sets the IsOpen property. 
			/// </summary>
			[Description(@""), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual System.Boolean IsOpen
			{
				get {return entityData.IsOpen;}
				
				set
				{
					if ( entityData.IsOpen == value )
						return;

					OnColumnChanging(PageColumn.IsOpen, entityData.IsOpen);
						entityData.IsOpen = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.IsOpen, entityData.IsOpen);
					OnPropertyChanged("IsOpen");
				}
			}
			/// <summary>
			///		Gets or sets the UserPageType property. 
			///		0: Normal Page, 1: Portfolio Page
			/// </summary>
			[Description(@"0: Normal Page, 1: Portfolio Page"), DataObjectField(false, false, false), Bindable(BindableSupport.Yes)]
			public virtual Byte UserPageType
			{
				get {return entityData.UserPageType;}
				
				set
				{
					if ( entityData.UserPageType == value )
						return;

					OnColumnChanging(PageColumn.UserPageType, entityData.UserPageType);
						entityData.UserPageType = value;
					if ( base.EntityState == EntityState.Unchanged )
						base.EntityState = EntityState.Changed;
					OnColumnChanged(PageColumn.UserPageType, entityData.UserPageType);
					OnPropertyChanged("UserPageType");
				}
			}
			/// <summary>
			///		Gets or sets the collection of Project objects related to this page through PageProject.
			/// </summary>
			[Bindable(BindableSupport.Yes)]
			public virtual TList<Project> ProjectIdProjectCollection_From_PageProject
			{
				get { return entityData.ProjectIdProjectCollection_From_PageProject; }
				set { entityData.ProjectIdProjectCollection_From_PageProject = value; }
			}
			/// <summary>
			///		Gets or sets the collection of WidgetInstance objects on this page.
			/// </summary>
			[Bindable(BindableSupport.Yes)]
			public virtual TList<WidgetInstance> WidgetInstanceCollection
			{
				get { return entityData.WidgetInstanceCollection; }
				set { entityData.WidgetInstanceCollection = value; }
			}
		#endregion
		
		#region ICloneable Members
		
		#region DeepCopy
		/// <summary>
		///		Creates a copy of the Page object including the underlying data and 
		///		its dependent collections.
		/// </summary>
		/// <param name="existingCopies">
		///		Contains each copied object for objects that participate in pointing relationships. 
		///		This parameter is passed recursively to each <see cref="MakeCopyOf(object, IDictionary)"/> 
		///		method so it can verify whether an object being copied has already been copied.
		/// </param>
		protected virtual Page Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			Page copy = new Page();
				// The copy is registered before any related object is copied. If a related object
				// points back to this page, that cycle then resolves to this same copy instead of
				// recursing forever.
				existingCopies.Add( this, copy );
				
				// Events are suppressed so that filling the copy through its setters raises no
				// column or bubble events to anyone subscribed.
				copy.SuppressEntityEvents = true;
				copy.Id = this.Id;
				copy.Title = this.Title;
				copy.Description = this.Description;
				copy.UserId = this.UserId;
				copy.CreatedDate = this.CreatedDate;
				copy.LastUpdate = this.LastUpdate;
				copy.VersionNo = this.VersionNo;
				copy.OrderNo = this.OrderNo;
				copy.IsSelected = this.IsSelected;
				copy.IsOpen = this.IsOpen;
				copy.UserPageType = this.UserPageType;
				// A user already copied elsewhere in the same graph is reused, so two pages that
				// share one user still share a single copied user.
				if ( this.UserIdSource != null )
				{
					if ( existingCopies.Contains( this.UserIdSource ) )
						copy.UserIdSource = existingCopies[ this.UserIdSource ] as BusinessUser;
					else
						copy.UserIdSource = MakeCopyOf( this.UserIdSource, existingCopies ) as BusinessUser;
				}
				// The getters never return null, so each copied collection is a copy of a real
				// list, possibly an empty one.
				copy.PageProjectCollection = (TList<PageProject>)MakeCopyOf(this.PageProjectCollection, existingCopies);
								copy.ProjectIdProjectCollection_From_PageProject = (TList<Project>)MakeCopyOf(this.ProjectIdProjectCollection_From_PageProject, existingCopies);
								copy.WidgetInstanceCollection = (TList<WidgetInstance>)MakeCopyOf(this.WidgetInstanceCollection, existingCopies);
				// The state is copied after all the setters have run, because those setters may
				// have moved the copy's state. This makes the copy report the same Added, Changed
				// or Unchanged state as the source.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}				
		
		/// <summary>
		///		Creates a copy of the Page object including the underlying data and 
		///		its dependent collections.
		/// </summary>
		public virtual Page Copy()
		{
			return Copy( null );
	}

		/// <summary>
		///		Creates a copy of the Page object including the underlying data and 
		///		its dependent collections.
		/// </summary>
		public object Clone()
		{
			return Copy( null );
		}

		/// <summary>
		///		Creates a copy of the Page object including the underlying data and 
		///		its dependent collections.
		/// </summary>
		/// <param name="existingCopies">
		///		Contains each copied object for objects that participate in pointing relationships. 
		///		This parameter is passed recursively to each <see cref="MakeCopyOf(object, IDictionary)"/> 
		///		method so it can verify whether an object being copied has already been copied.
		/// </param>
		public object Clone( IDictionary existingCopies )
		{
			return Copy( existingCopies );
		}
		
		/// <summary>
		///		Checks to see if the specified object supports the ICloneable interface.
		/// </summary>
		/// <param name="x">The object to evaluate.</param>
		/// <returns>An object copy.</returns>
		/// <exception cref="System.NotSupportedException">If the object does not support the ICloneable interface.</exception>
		public static object MakeCopyOf( object x )
		{
			// A null input gives a null copy rather than an exception. An object without either
			// interface throws NotSupportedException.
			if( x == null )
				return null;
			
			if( x is ICloneable )
				return (( ICloneable )x).Clone();
	
			throw new NotSupportedException( "Object Does Not Implement the ICloneable Interface." );
		}

		/// <summary>
		///		Checks to see if the specified object supports the IClonableEx interface.
		/// </summary>
		/// <param name="x">The object to evaluate.</param>
		/// <param name="existingCopies">
		///		Contains each copied object for objects that participate in pointing relationships. 
		///		This parameter is passed recursively to each <see cref="MakeCopyOf(object, IDictionary)"/> 
		///		method so it can verify whether an object being copied has already been copied.
		/// </param>
		/// <returns>An object copy</returns>
		/// <exception cref="System.NotSupportedException">If the object does not support the ICloneable interface.</exception>
		public static object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if( x == null )
				return null;

			// ICloneableEx is checked first so that the shared dictionary of existing copies is
			// passed down the graph. Plain ICloneable objects are cloned without it and cannot
			// take part in cycle detection.
			if( x is ICloneableEx )
				return (( ICloneableEx )x).Clone( existingCopies );

			if( x is ICloneable )
				return (( ICloneable )x).Clone();
	
			throw new NotSupportedException
				( "Object Does Not Implement the ICloneable or IClonableEx Interface." );
		}

		/// <summary>
		///		Creates a "deep" copy of the Page object. This is a copy of the object
		///		where each reference property has a unique object instance.
		/// </summary>
		/// <returns>A copy of this instance.</returns>
		public virtual Page DeepCopy()
		{
			// Unlike Copy, this goes through the helper and does not share the dictionary of
			// existing copies.
			return EntityHelper.Clone<Page>(this as Page);
	}

		#endregion
		#endregion
		
		#region Data Methods

		/// <summary>
		///		Reverts all changes made to this entity since it was last loaded, 
		///		the last <see cref="AcceptChanges"/> was called, or it was last saved.
		/// </summary>
		public override void CancelChanges()
		{
			// The current edit is rolled back first. If a snapshot exists, the values are then restored
			// from a clone of it, so later edits never write into the snapshot itself.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			
			PageEntityData currentData = this.entityData;
			this.entityData = null;
			
			if(_originalData != null)
				this.entityData = _originalData.Clone() as PageEntityData;
			else
				this.entityData = currentData;
		}

		/// <summary>
		///		Resets the tracking of changes made to this entity since it was 
		///		created, loaded, or saved.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;            
            // The snapshot is a clone, not a reference to entityData. Without the clone, every
            // later edit would also change the baseline, and IsPropertyChanged would always report
            // false.
            this._originalData = this.entityData.Clone() as PageEntityData;
		}

		#endregion

		#region Data Properties
		
		/// <summary>
		///		Returns whether or not the <see cref="Page"/> properties
		///		have been changed since it was instantiated or loaded.
		/// </summary>
		public bool IsPropertyChanged(PageColumn column)
		{
			if (this._originalData == null)
				return false;
			// This method compares against the snapshot taken by AcceptChanges; before the first
			// AcceptChanges nothing has changed. Columns not listed here report false.
			switch( column )
			{
				case PageColumn.Id:
					return ( entityData.Id != _originalData.Id );
					
				case PageColumn.Title:
					return ( entityData.Title != _originalData.Title );
					
				case PageColumn.Description:
					return ( entityData.Description != _originalData.Description );
					
				case PageColumn.UserId:
					return ( entityData.UserId != _originalData.UserId );
					
				case PageColumn.CreatedDate:
					return ( entityData.CreatedDate != _originalData.CreatedDate );
					
				case PageColumn.LastUpdate:
					return ( entityData.LastUpdate != _originalData.LastUpdate );
					
				case PageColumn.VersionNo:
					return ( entityData.VersionNo != _originalData.VersionNo );
					
				case PageColumn.OrderNo:
					return ( entityData.OrderNo != _originalData.OrderNo );
					
				case PageColumn.IsSelected:
					return ( entityData.IsSelected != _originalData.IsSelected );
					
				case PageColumn.IsOpen:
					return ( entityData.IsOpen != _originalData.IsOpen );
					
				case PageColumn.UserPageType:
					return ( entityData.UserPageType != _originalData.UserPageType );
					
				default:
					return false;
			}
		}
		
		/// <summary>
		///		Returns whether or not the <see cref="Page"/> has changed since 
		///		it was instantiated or loaded.
		/// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			// The same rule applies as in IsPropertyChanged: the result is true if any single
			// column differs from the snapshot. Related collections and the user are not compared.
			bool result = false;
			result = result || ( entityData.Id != _originalData.Id );
			result = result || ( entityData.Title != _originalData.Title );
			result = result || ( entityData.Description != _originalData.Description );
			result = result || ( entityData.UserId != _originalData.UserId );
			result = result || ( entityData.CreatedDate != _originalData.CreatedDate );
			result = result || ( entityData.LastUpdate != _originalData.LastUpdate );
			result = result || ( entityData.VersionNo != _originalData.VersionNo );
			result = result || ( entityData.OrderNo != _originalData.OrderNo );
			result = result || ( entityData.IsSelected != _originalData.IsSelected );
			result = result || ( entityData.IsOpen != _originalData.IsOpen );
			result = result || ( entityData.UserPageType != _originalData.UserPageType );
			return result;
		}

		/// <summary>
		///		Returns a copy of this object with the original <see cref="EntityBase.EntityState"/>, 
		///		meaning the state of the object the last time it was loaded or <see cref="AcceptChanges"/> 
		///		was called.
		/// </summary>
		public Page GetOriginalEntity()
		{
			if(_originalData != null)
			{
				// CreatePage takes no Id, so the returned entity has the default Id of 0, not the
				// original Id. When there is no snapshot, the method returns a full copy of the
				// current values instead.
				return CreatePage(_originalData.Title, _originalData.Description, _originalData.UserId, _originalData.CreatedDate, _originalData.LastUpdate, _originalData.VersionNo, _originalData.OrderNo, _originalData.IsSelected, _originalData.IsOpen, _originalData.UserPageType);
			}
			else
				return this.Clone() as Page;			
		}
		
		#endregion
		
		#region Object Overrides

		/// <summary>
		///		Compares this instance to a specified object and returns an indication of their relative values.
		/// </summary>
		/// <param name="Object1">An object to compare, or a null reference.</param>
		/// <returns>true if obj is a <see cref="PageBase"/> and its value is the same as this instance; otherwise, false.</returns>
		public override bool Equals( object Object1 )
		{
			// DBNull is treated like null, so comparing a page with a database null value gives
			// false.
			if( Object1 == null || Object1 == DBNull.Value )
			{
				return false;
			}

			// Equality is by column values, not by reference. Two distinct pages with identical
			// columns are equal, even if their collections or user differ.
			return ( Object1 is PageBase && ValueEquals( this, ( PageBase )Object1 ) );
		}

		/// <summary>
		///		Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// The hash combines the same columns that ValueEquals compares, using XOR, so pages
			// that are equal by value hash the same. A null Description hashes like an empty
			// string.
			int hash = Id.GetHashCode();
			hash ^= (Title == null ? string.Empty : Title).GetHashCode();
			hash ^= (Description == null ? string.Empty : Description.ToString()).GetHashCode();
			hash ^= UserId.GetHashCode();
			hash ^= CreatedDate.GetHashCode();
			hash ^= LastUpdate.GetHashCode();
			hash ^= VersionNo.GetHashCode();
			hash ^= OrderNo.GetHashCode();
			hash ^= IsSelected.GetHashCode();
			hash ^= IsOpen.GetHashCode();
			hash ^= UserPageType.GetHashCode();
			return hash;
		}
			
		/// <summary>
		///		Compares this instance to a specified entity and returns an indication of their
		///		relative values.
		/// </summary>
		/// <param name="toObject">A <see cref="Page"/> to compare, or a null reference.</param>
		/// <returns>True if the objects are the same; otherwise false.</returns>
		public virtual bool Equals(PageBase toObject)
		{
			if(toObject == null)
			{
				return false;
			}

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		Compares two entities and returns an indication of their
		///		relative values.
		/// </summary>
		/// <param name="Object1">A <see cref="Page"/> to compare, or a null reference.</param>
		/// <param name="Object2">A <see cref="Page"/> to compare, or a null reference.</param>
		/// <returns>True if the objects are the same; otherwise false.</returns>
		public static bool ValueEquals(PageBase Object1, PageBase Object2)
		{
			if(Object1 == null && Object2 == null)
			{
				return true;
			}
			
			// If 1 is null and the other isn't then they aren't equal
			if(Object1 == null ^ Object2 == null)
			{
				return false;
			}
			
			// Every column is checked even after a mismatch is found. The result is the same as
			// stopping early.
			bool equal = true;
			
			// Id
			if(Object1.Id != Object2.Id)
			{
				equal = false;
			}
			
			// Title
			if(Object1.Title != Object2.Title)
			{
				equal = false;
			}
			
			// Description
			if(Object1.Description !=null && Object2.Description != null)
			{
				if(Object1.Description != Object2.Description)
				{
					equal = false;
				}
			}
			else if(Object1.Description == null ^ Object2.Description == null)
			{
				equal = false;
			}
			
			// UserId
			if(Object1.UserId != Object2.UserId)
			{
				equal = false;
			}
			
			// CreatedDate
			if(Object1.CreatedDate != Object2.CreatedDate)
			{
				equal = false;
			}
			
			// LastUpdate
			if(Object1.LastUpdate != Object2.LastUpdate)
			{
				equal = false;
			}
			
			// VersionNo
			if(Object1.VersionNo != Object2.VersionNo)
			{
				equal = false;
			}
			
			// OrderNo
			if(Object1.OrderNo != Object2.OrderNo)
			{
				equal = false;
			}
			
			// IsSelected
			if(Object1.IsSelected != Object2.IsSelected)
			{
				equal = false;
			}
			
			// IsOpen
			if(Object1.IsOpen != Object2.IsOpen)
			{
				equal = false;
			}
			
			// UserPageType
			if(Object1.UserPageType != Object2.UserPageType)
			{
				equal = false;
			}
			
			return equal;
		}

		
		/// <summary>
		///		Compares this instance to a specified object and returns an indication of their relative sort order.
		///		This operation is not supported.
		/// </summary>
		/// <param name="obj">An object to compare.</param>
		/// <returns>
		///		A signed number indicating the relative values of this instance and value.
		/// </returns>
		public virtual int CompareTo(object obj)
		{
			// Sorting through the non-generic IComparable always throws. Use PageComparer instead.
			throw new NotSupportedException();
		}
		#endregion
		
		#region IComponent Members (ISite related)

		private ISite _site;

		/// <summary>
		/// Gets or sets the site of this Page.
		/// Is null if the entity is not associated with a component.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; } 
			set { _site = value; }
		}

		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the object.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent collection is dropped before Disposed fires, so handlers of
			// that event cannot reach the list through this entity.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed fires only from the public Dispose path, where disposing is true.
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Custom IEditableObject Implementation
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the values from before the
			// first BeginEdit. That backup is what CancelEdit restores.
			if ( !inTxn )
			{
				this.backupData = entityData.Clone() as PageEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( this.inTxn )
			{
				// The backup replaces the live data outright, undoing every change since
				// BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// An entity that was added through the binding list and then cancelled is removed
				// from its parent collection, so the list does not keep a half-created row.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( (Page) this );
				}
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if ( this.inTxn )
			{
				this.backupData = null;
				
				// The state moves only when something changed. A new binding row becomes Added,
				// and an Unchanged entity becomes Changed. An entity that is already Added or
				// Changed keeps its state.
				if ( this.IsDirty )
				{
					if ( bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
					{
						this.EntityState = EntityState.Changed;
					}
				}

				// This flag is cleared even when nothing was dirty, so a later CancelEdit will not
				// remove the entity from its list.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		#region EntityBase Implementation

		/// <summary>
		/// 	Represents the method that handles the cancellation of a new entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// 	Occurs when this entity is about to be canceled.
		/// </summary>
		public event CancelAddNewEventHandler CancelAddNew
		{
			add { this.onCancelAddNew += value; }
			remove { this.onCancelAddNew -= value; }
		}
		
		/// <summary>
		/// Responds to the user attempting to cancel the add new.
		/// </summary>
		public void OnCancelAddNew()
		{
			// A cancelled add-new raises nothing while events are suppressed.
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.onCancelAddNew;
				
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
					
			}
		}
					
		/// <summary>
		/// 	Gets the table name for the data represented by this entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "Page"; }
		}
		
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// These names are in the same order as the columns used by ToString and the
				// comparer. Note that the first name is "ID", while the property is named Id.
				return new string[]
				{
					"ID",
					"Title",
					"Description",
					"UserId",
					"CreatedDate",
					"LastUpdate",
					"VersionNo",
					"OrderNo",
					"IsSelected",
					"IsOpen",
					"UserPageType"
				};
			}
		}
		
	    [XmlIgnore]
	    [Browsable(false)]
	    public override object ParentCollection
	    {
	        // A value of any type other than a page list is stored as null, which leaves the
	        // entity with no parent.
	        set { this.parentCollection = value as TList<Page>; }
	        get { return this.parentCollection; }
	    }
		
		/// <summary>
		/// 	Notifies the parent collection that this entity has changed.
		/// </summary>
		private void RaiseBubbleEvent()
		{
			// During an IEditableObject edit (inTxn), changes do not bubble to the parent
			// collection. This keeps a bound list from reacting to every keystroke before EndEdit.
			if( !this.SuppressEntityEvents && !inTxn )
			{
				if ( this.parentCollection != null )
				{
					parentCollection.EntityChanged( this as Page );
				}
			}
		}
		
		#endregion EntityBase Implementation

		#region Entity Id / Key representation of this object
				
		/// <summary>
		/// 	Gets the <see cref="PageKey"/> object that contains the key values for the
		///  current instance.
		/// </summary>
		[XmlIgnore]
		public virtual PageKey EntityId
		{
			get
			{ 
				// The key is created on first read and bound to this entity, so it reads its
				// values from this page.
				if ( _entityId == null )
				{
					_entityId = new PageKey( this );
				}
				
				return _entityId; 
			} 
			set
			{
				// Assigning a key rebinds it to this entity. A null key is stored as is, and the
				// next read then creates a fresh key.
				if ( value != null )
					value.Entity = this;
				
				_entityId = value; 
			}
		}
		
		#endregion Entity Id / Key representation of this object
		
		#region Entity Tracking
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if ( entityTrackingKey == null )
				{
					// The key is built on first read from the Id at that moment, for example
					// "Page|42" for Id 42. It is then cached, so a later change to Id does not
					// change the key unless a new key is assigned through the setter.
					entityTrackingKey = new System.Text.StringBuilder("Page").Append("|").Append(Id.ToString()).ToString();
				}
				return entityTrackingKey;
			}
			// A null assignment is ignored, so the cached key can be replaced but never cleared.
			set
			{
				if ( value != null )
				{
					entityTrackingKey = value;
				}
			}
		}

		#endregion
		
	
		/// <summary>
		/// 	Creates a string that represents the current object.
		/// </summary>			
		public override string ToString()
		{
			System.IFormatProvider dpf = System.Globalization.CultureInfo.InvariantCulture;
	
			string temp;
			// Argument 12 is the runtime type name, which prints first. Argument 11 is the newline
			// between fields. The output uses the invariant culture so that dates and numbers do
			// not vary by machine.
			temp = string.Format(dpf, "{12}{11}- Id: {0}{11}- Title: {1}{11}- Description: {2}{11}- UserId: {3}{11}- CreatedDate: {4}{11}- LastUpdate: {5}{11}- VersionNo: {6}{11}- OrderNo: {7}{11}- IsSelected: {8}{11}- IsOpen: {9}{11}- UserPageType: {10}{11}",
			Id,
			Title,
			(Description == null ? string.Empty : Description.ToString()),
			UserId,
			CreatedDate,
			LastUpdate,
			VersionNo,
			OrderNo,
			IsSelected,
			IsOpen,
			UserPageType,
			System.Environment.NewLine,
			GetType());
			return temp;
		}
		
		#region Column Changed/Changing
		
		public virtual void OnColumnChanging(PageColumn column)
		{
			// These overloads pass a null value to the handlers, so subscribers must accept a null
			// Value.
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(PageColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(PageColumn column, object value)
		{
			// A tracked entity that is no longer Added stops being tracked as soon as any column
			// starts to change, unless the manager is set to keep tracking changed entities. This
			// runs before the event check, so it also happens while events are suppressed.
			if(this.IsEntityTracked && EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
				
			if(!SuppressEntityEvents)
			{
				PageEventHandler handler = this.onColumnChanging;
				if(handler != null)
				{
					handler(this, new PageEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(PageColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PageEventHandler handler = this.onColumnChanged;
				if(handler != null)
				{
					handler(this, new PageEventArgs(column, value));
				}
				
				// The parent collection is told only after the column handlers have run. Nothing
				// is told while events are suppressed.
				RaiseBubbleEvent();
			}
		}

		#endregion

	}
	
	#region PageComparer
	
	/// <summary>
	/// 	Represents the method that compares two objects of type Page
	/// </summary>
	/// <remarks>
	///		This class is typesafe IComparer helper class that helps to perform sorting operations
	///		on TList&lt;Entity&gt; collection.
	/// </remarks>    
	public class PageComparer : System.Collections.Generic.IComparer<Page> 
	{
		internal PageColumn whichComparison;
		
		public PageComparer()
		{ whichComparison = (PageColumn)System.Enum.GetValues(typeof(PageColumn)).GetValue(0); }

		public PageComparer(PageColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		///     Compares the two specified entities.
		/// </summary>
		/// <param name="a">Entity 1.</param>
		/// <param name="b">Entity 2.</param>
		/// <returns>True if the values are equal; False if they are not equal.</returns>
		public bool Equals(Page a, Page b)
		{
			// Equality here means equal in the chosen column only, not equal in value across the
			// whole entity.
			return this.Compare(a,b) == 0;
		}		
		
		/// <summary>
		///     Gets the hash code for the entity.
		/// </summary>
		/// <param name="entity">Page for which the hash code is to be returned.</param>
		/// <returns>The hash code for the entity.</returns>
		public int GetHashCode(Page entity)
		{
			// The hash covers every column, while Equals looks only at the chosen column. Two
			// entities that are equal here can therefore hash differently.
			return entity.GetHashCode();
		}
				
				
		/// <summary>
		/// 	Compares the specified entities.
		/// </summary>
		/// <param name="a">Page A.</param>
		/// <param name="b">Page B.</param>
		/// <returns>A value indicating the relative order of a and b.</returns>
		public int Compare(Page a, Page b)
		{
			// The comparer works by property name, using the column's enum name. A comparer built
			// with no arguments compares by the first PageColumn value.
			EntityPropertyComparer comparer = new EntityPropertyComparer( whichComparison.ToString() ) ;
			return comparer.Compare(a, b);
		}

		public PageColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
				
	} // End Comparer
	
	#endregion
	
	#region PageEventArgs
	/// <summary>
	/// 	Provides data for the <see cref="PageBase.ColumnChanging"/> or <see cref="PageBase.ColumnChanged"/> event.
	/// </summary>
	public class PageEventArgs : System.EventArgs
	{
		#region Constructors
		
		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public PageEventArgs( PageColumn column )
		{
			this.column = column;
		}
		
		public PageEventArgs( PageColumn column, object value )
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion
		
		#region Properties	
	
		internal PageColumn column;
			
		public PageColumn Column
		{
			get {return column;}
		}
		
		internal object value;
		
		public object Value
		{
			get {return this.value;}
		}

		#endregion
	}	
	#endregion
}
