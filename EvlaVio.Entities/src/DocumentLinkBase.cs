#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvlaVio.Entities;
using EvlaVio.Entities.Validation;
using CmnRules = EvlaVio.Entities.Validation.CommonRules;

#endregion

namespace EvlaVio.Entities
{
	/// <summary>
	/// This type supports the Entity Architecture infrastructure and is not intended to be used directly from your code.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	[DataObject]
	public abstract partial class DocumentLinkBase 
		: EntityBase, System.ICloneable, IEntityId<DocumentLinkKey>, ICloneableEx, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDocumentLink
	{
		#region Variable Declarations

		/// <summary>
		/// Internal variable which holds the data for the entity columns
		/// </summary>		
		private DocumentLinkEntityData entityData;
		/// <summary>
		/// Snapshot of the column values taken by AcceptChanges. It stays null until AcceptChanges
		/// runs, so IsPropertyChanged and HasDataChanged dereference a null snapshot before then.
		/// </summary>
		private DocumentLinkEntityData _originalData;
		/// <summary>
		/// Holds the values copied when a bound edit starts. CancelEdit puts them back, and the
		/// field is non-null only while inTxn is true.
		/// </summary>
		private DocumentLinkEntityData backupData;

		/// <summary>
		/// Built lazily from DocumentLinkId on first read, so it keeps that first value even if
		/// DocumentLinkId changes afterwards.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// These fields are marked non-serialized. After deserialization the owning list and any
		/// subscribers are gone, so they have to be attached again.
		/// </summary>
		[field:NonSerialized]
		private TList<DocumentLink> parentCollection;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, the owning collection
		/// is not notified of column changes.
		/// </summary>
		private bool inTxn = false;
		[field:NonSerialized]
		private DocumentLinkEventHandler onDocumentLinkColumnChanging;
		[field:NonSerialized]
		private DocumentLinkEventHandler onDocumentLinkColumnChanged;
		
		private System.ComponentModel.ISite _site;
		
		#endregion
		#region Constructors
		///<summary>
		/// Creates a new <see cref="DocumentLinkBase"/> instance.
		///</summary>
		public DocumentLinkBase()
		{
			// The column values start from the defaults in r: zero id, empty Guid, empty Name,
			// null ParentId and ProjectId, and all flags false.
			this.entityData = new DocumentLinkEntityData();
			// A null backup means no bound edit is open.
			this.backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="DocumentLinkBase"/> instance.
		///</summary>
		public DocumentLinkBase(System.Guid _businessId, string _name, System.Nullable<int> _parentId, System.Nullable<int> _projectId, bool _projectRootFolder, bool _recycleBinFolder, bool _isProjectFolder)
		{
			this.entityData = new DocumentLinkEntityData();
			this.backupData = null;
			// These assignments go through the property setters. Each one that differs from the
			// default raises ColumnChanging and ColumnChanged and moves an Unchanged state to
			// Changed.
			this.BusinessId = _businessId;
			this.Name = _name;
			this.ParentId = _parentId;
			this.ProjectId = _projectId;
			this.ProjectRootFolder = _projectRootFolder;
			this.RecycleBinFolder = _recycleBinFolder;
			this.IsProjectFolder = _isProjectFolder;
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs before a change is made to one of the DocumentLink's properties.
		/// </summary>
		public event DocumentLinkEventHandler ColumnChanging
		{
			// The Synchronized attribute locks on the instance. Two threads can then subscribe or
			// unsubscribe without losing a delegate from the combined list.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				onDocumentLinkColumnChanging = (DocumentLinkEventHandler) Delegate.Combine(onDocumentLinkColumnChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onDocumentLinkColumnChanging = (DocumentLinkEventHandler) Delegate.Remove(onDocumentLinkColumnChanging, value);
			}
		}
		/// <summary>
		/// Occurs after a change is made to one of the DocumentLink's properties.
		/// </summary>
		public event DocumentLinkEventHandler ColumnChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
			onDocumentLinkColumnChanged = (DocumentLinkEventHandler) Delegate.Combine(onDocumentLinkColumnChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
			onDocumentLinkColumnChanged = (DocumentLinkEventHandler) Delegate.Remove(onDocumentLinkColumnChanged, value);
			}
		}
		#endregion
		
		#region Factory Methods
		
		///<summary>
		/// Creates a new <see cref="DocumentLink"/> instance.
		///</summary>
		public static DocumentLink CreateDocumentLink(System.Guid _businessId, string _name, System.Nullable<int> _parentId, System.Nullable<int> _projectId, bool _projectRootFolder, bool _recycleBinFolder, bool _isProjectFolder)
		{
			// This factory leaves DocumentLinkId at 0. The id is expected to be assigned later,
			// for example from the stored row.
			DocumentLink newDocumentLink = new DocumentLink();
			// Assigning through the setters means subscribers and validation see every value that
			// differs from its default.
			newDocumentLink.BusinessId = _businessId;
			newDocumentLink.Name = _name;
			newDocumentLink.ParentId = _parentId;
			newDocumentLink.ProjectId = _projectId;
			newDocumentLink.ProjectRootFolder = _projectRootFolder;
			newDocumentLink.RecycleBinFolder = _recycleBinFolder;
			newDocumentLink.IsProjectFolder = _isProjectFolder;
			return newDocumentLink;
		}
				
		#endregion Factory Methods
		
		#region Properties	
				
		/// <summary>
		/// Marked as primary key and identity for data binding. Its setter also updates EntityId so
		/// the key object stays equal to the column value.
		/// </summary>
		[ReadOnly(false), DataObjectField(true, true, false), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description("")]
		public virtual System.Int32 DocumentLinkId
		{
			get { return entityData.DocumentLinkId; }
			set
			{
				// Assigning an equal value returns early, so no events fire and EntityState does
				// not change.
				if(entityData.DocumentLinkId == value)
					return;
					
				// The changing event carries the old value, and the changed event carries the new
				// one.
				OnColumnChanging(DocumentLinkColumn.DocumentLinkId, this.entityData.DocumentLinkId);

				this.entityData.DocumentLinkId = value;
				// The cached key is kept in step with the id. Without this line, key-based lookups
				// would still use the old id.
				this.EntityId.DocumentLinkId = value;				
				
				// Only Unchanged becomes Changed. Added and other states are kept, so a new row
				// still reads as Added after edits.
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.DocumentLinkId, this.entityData.DocumentLinkId);
				OnPropertyChanged("DocumentLinkId");

			}
		}  		
		
		[DataObjectField(false, false, false), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description("")]
		public virtual System.Guid BusinessId
		{
			get { return entityData.BusinessId; }
			set
			{
				if(entityData.BusinessId == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.BusinessId, this.entityData.BusinessId);

				this.entityData.BusinessId = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.BusinessId, this.entityData.BusinessId);
				OnPropertyChanged("BusinessId");

			}
		}  		
		
		[DataObjectField(false, false, false, 255), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description("")]
		public virtual System.String Name
		{
			get { return entityData.Name; }
			set
			{
				// For strings, == compares content, not reference. Setting an equal string is
				// therefore a no-op.
				if(entityData.Name == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.Name, this.entityData.Name);

				this.entityData.Name = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.Name, this.entityData.Name);
				OnPropertyChanged("Name");

			}
		}  		
		
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description(""), XmlElement(IsNullable=true)]
		public virtual System.Nullable<System.Int32> ParentId
		{
			get { return entityData.ParentId; }
			set
			{
				// Nullable comparison here counts null equal to null and null unequal to any
				// number.
				if(entityData.ParentId == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.ParentId, this.entityData.ParentId);

				this.entityData.ParentId = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.ParentId, this.entityData.ParentId);
				OnPropertyChanged("ParentId");

			}
		}  		
		
		[DataObjectField(false, false, true), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description(""), XmlElement(IsNullable=true)]
		public virtual System.Nullable<System.Int32> ProjectId
		{
			get { return entityData.ProjectId; }
			set
			{
				if(entityData.ProjectId == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.ProjectId, this.entityData.ProjectId);

				this.entityData.ProjectId = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.ProjectId, this.entityData.ProjectId);
				OnPropertyChanged("ProjectId");

			}
		}  		
		
		[DataObjectField(false, false, false), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description("")]
		public virtual System.Boolean ProjectRootFolder
		{
			get { return entityData.ProjectRootFolder; }
			set
			{
				if(entityData.ProjectRootFolder == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.ProjectRootFolder, this.entityData.ProjectRootFolder);

				this.entityData.ProjectRootFolder = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.ProjectRootFolder, this.entityData.ProjectRootFolder);
				OnPropertyChanged("ProjectRootFolder");

			}
		}  		
		
		[DataObjectField(false, false, false), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description("")]
		public virtual System.Boolean RecycleBinFolder
		{
			get { return entityData.RecycleBinFolder; }
			set
			{
				if(entityData.RecycleBinFolder == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.RecycleBinFolder, this.entityData.RecycleBinFolder);

				this.entityData.RecycleBinFolder = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.RecycleBinFolder, this.entityData.RecycleBinFolder);
				OnPropertyChanged("RecycleBinFolder");

			}
		}  		
		
		[DataObjectField(false, false, false), Bindable(BindableSupport.Yes, BindingDirection.OneWay), Description("")]
		public virtual System.Boolean IsProjectFolder
		{
			get { return entityData.IsProjectFolder; }
			set
			{
				if(entityData.IsProjectFolder == value)
					return;
					
				OnColumnChanging(DocumentLinkColumn.IsProjectFolder, this.entityData.IsProjectFolder);

				this.entityData.IsProjectFolder = value;
				
				
				if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
					this.EntityState = EvlaVio.Entities.EntityState.Changed;
					
				OnColumnChanged(DocumentLinkColumn.IsProjectFolder, this.entityData.IsProjectFolder);
				OnPropertyChanged("IsProjectFolder");

			}
		}  		
		
		
		#endregion
		#region Validation
		
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules can be accessed by the ValidationRules property
		/// </remarks>
		protected override void AddValidationRules()
		{	
		
			// Name must not be null and may hold at most 255 characters, which matches the 255 in
			// its DataObjectField size.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("Name", "Name"));
		
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Name", "Name", 255));
		}
		#endregion
		
		#region Misc	
		
		/// <summary>
		/// Gets the name of the table this Business Entity type maps to.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get	{ return "DocumentLink"; }
		}
		
		/// <summary>
		/// Helper method to retrieve te column names.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
										"DocumentLinkId",
										"BusinessId",
										"Name",
										"ParentId",
										"ProjectId",
										"ProjectRootFolder",
										"RecycleBinFolder",
										"IsProjectFolder"									 };
			}
		}
		
		#endregion
		#region IEditableObject members
		#region CancelAddNewEventHandler
		
		/// <summary>
		/// The type of event handler for the CancelAddNew event.
		/// </summary>
		/// <seealso cref="CancelAddNew" />
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		
		/// <summary>
		/// Occurs when the bound list calls 'CancelNew'.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Notifies the contained IList that the bound list has called 'CancelNew'.
		/// </summary>
		public void OnCancelAddNew()
		{
			// When SuppressEntityEvents is set, the CancelAddNew notification is dropped.
			if (!base.SuppressEntityEvents)
			{
				// The delegate is copied to a local first, so a handler removed on another thread
				// cannot leave a null between the check and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
				
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first backup. Only the outermost edit can be undone.
			if (!this.inTxn)
			{
				// The backup is a full copy of r, related entities included, so CancelEdit can
				// swap it back whole.
				this.backupData = this.entityData.Clone() as DocumentLinkEntityData;
				
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The field is swapped for the backup, not copied into, so any reference to the
				// previous r now points at the discarded edits.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is also taken out of its owning
				// list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as DocumentLink);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
			   
				// Only a dirty entity gets its state changed. A row newly added by binding and
				// ending unchanged keeps its current state.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						// The first committed edit of a binding-added row marks it Added, so it is
						// inserted rather than updated.
						this.EntityState = EvlaVio.Entities.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EvlaVio.Entities.EntityState.Unchanged)
							this.EntityState = EvlaVio.Entities.EntityState.Changed;
					}
				}
				
				// The flag is cleared even when nothing changed. A later CancelEdit will then not
				// remove the row from its list.
				this.bindingIsNew = false;
		   
				this.inTxn = false;
			}
		}

		#endregion
		
		#region Parent Properties
		/// <summary>
		/// Gets or sets the parent <see cref="TList{DocumentLink}"/> object.
		/// </summary>
		/// <value>The parent <see cref="TList{DocumentLink}"/> object.</value>
		[XmlIgnore, Browsable(false)]		
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<DocumentLink> sets the parent to null, because of the
			// as cast.
			set { this.parentCollection = value as TList<DocumentLink>; }
		}
		#endregion
	
		#region EntityMethodHandlers
		private void EntityMethodHandlers()
		{// Notify Collection object that a change has been made with one of the objects properties
			// Collection notifications are held back during a bound edit. The owning list hears of
			// changes only outside BeginEdit and EndEdit.
			if (!SuppressEntityEvents && !inTxn)
			{	
				if (parentCollection != null)
					parentCollection.EntityChanged(this as DocumentLink);
			}
		}
		#endregion

		#region ICloneableEx members
		
		#region Copy Functions
		
		/// <summary>
		/// Returns a copy of the <see cref="DocumentLink"/> instance and optionally makes copies of all associated entities. 
		/// If a shallow copy is performed, you may encounter issues where two entity instances share references to the same object instance.  
		/// If a deep copy is performed, then we check for recursion by means of using the existingCopies Hashtable to maintain a list of already copied objects.
		/// </summary>
		/// <param name="existingCopies">A Hashtable object that provides a dictionary of already copied objects </param>
		/// <returns>A new <see cref="DocumentLink"/> instance</returns>
		protected virtual DocumentLink Copy(System.Collections.IDictionary existingCopies)
		{
			// Create new copy
			if (existingCopies == null)
				existingCopies = new Hashtable();
			
			DocumentLink newDocumentLink = new DocumentLink();
			
			// The copy is registered before its related entities are copied. A cycle that leads
			// back to this entity then reuses the new instance instead of recursing forever.
			existingCopies.Add(this, newDocumentLink);
			
			{
				// Events are off while fields are set, so copying does not notify handlers or the
				// owning collection of the copy.
				newDocumentLink.SuppressEntityEvents = true;
				
				// The id is copied through its setter, which also keeps the copy's EntityId in
				// step.
				newDocumentLink.DocumentLinkId = this.DocumentLinkId;
				newDocumentLink.BusinessId = this.BusinessId;
				newDocumentLink.Name = this.Name;
				newDocumentLink.ParentId = this.ParentId;
				newDocumentLink.ProjectId = this.ProjectId;
				newDocumentLink.ProjectRootFolder = this.ProjectRootFolder;
				newDocumentLink.RecycleBinFolder = this.RecycleBinFolder;
				newDocumentLink.IsProjectFolder = this.IsProjectFolder;
				// A parent already copied in this pass is reused, so shared parents stay shared in
				// the copied graph.
				if (this.ParentIdSource != null && existingCopies.Contains(this.ParentIdSource))
				{
					newDocumentLink.ParentIdSource = (existingCopies[this.ParentIdSource] as DocumentLink);
				}
				else
				{
					newDocumentLink.ParentIdSource = MakeCopyOf(this.ParentIdSource, existingCopies) as DocumentLink;
				}
				if (this.ProjectIdSource != null && existingCopies.Contains(this.ProjectIdSource))
				{
					newDocumentLink.ProjectIdSource = (existingCopies[this.ProjectIdSource] as Project);
				}
				else
				{
					newDocumentLink.ProjectIdSource = MakeCopyOf(this.ProjectIdSource, existingCopies) as Project;
				}

				// The child collection is copied with the same dictionary, so children that point
				// back to this entity get the new instance.
				newDocumentLink.DocumentLinkCollection = (TList<DocumentLink>) MakeCopyOf(this.DocumentLinkCollection, existingCopies);

				// The state is set last because the setters above move Unchanged to Changed. The
				// copy ends with the source's state.
				newDocumentLink.EntityState = this.EntityState;
				
				newDocumentLink.SuppressEntityEvents = false;
			}
			
			return newDocumentLink;
		}
		
		///<summary>
		/// Returns a copy of the <see cref="DocumentLink"/> instance and optionally makes copies of all associated entities
		/// If a shallow copy is performed, you may encounter issues where two entity instances share references to the same object instance.  
		/// If a deep copy is performed, then we check for recursion by means of using the existingCopies Hashtable to maintain a list of already copied objects.
		/// </summary>
		/// <returns>A new <see cref="DocumentLink"/> instance</returns>
		public virtual DocumentLink Copy()
		{
			// A null dictionary starts a new copy pass with an empty Hashtable.
			return Copy(null);
		}
		
		/// <summary>
		/// Create a clone of the DocumentLink
		/// </summary>
		/// <returns>A new <see cref="DocumentLink"/> instance</returns>
		public object Clone()
		{
			return Copy(null);
		}
		/// <summary>
		/// Create a clone of the DocumentLink, but creates copies all child collections too.
		/// If a shallow copy is performed, you may encounter issues where two entity instances share references to the same object instance.  
		/// If a deep copy is performed, then we check for recursion by means of using the existingCopies Hashtable to maintain a list of already copied objects.
		/// </summary>
		/// <param name="existingCopies">A Hashtable object that provides a dictionary of already copied objects </param>
		/// <returns>A new <see cref="DocumentLink"/> instance</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null, so absent related entities stay absent in the copy.
			if (x == null)
				return null;
				
			if (x is ICloneable)
				return (x as ICloneable).Clone();

			// Any other type throws NotSupportedException.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Returns a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <param name="existingCopies">A Hashtable object that provides a dictionary of already copied objects </param>
		/// <returns>A new object instance</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// ICloneableEx is checked before ICloneable. This lets entities share the dictionary
			// that tracks copies, where plain Clone would start a new pass.
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			
			if (x is ICloneable)
				return (x as ICloneable).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Returns a deep copy of the DocumentLink
		/// </summary>
		/// <returns></returns>
		public virtual DocumentLink DeepCopy()
		{
			return EntityHelper.Clone<DocumentLink>(this as DocumentLink);
		}
		
		#endregion
		#endregion
		
		#region Methods
		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// If AcceptChanges never ran, entityData keeps its current values.
			
			// copy back the original...
			if (this._originalData != null)
			{
				// The snapshot is cloned, not assigned, so later edits never change the original
				// values.
				this.entityData = _originalData.Clone() as DocumentLinkEntityData;
			}
		}

		/// <summary>
		/// Commits all changes to this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, and then the current values become the new baseline for
			// change checks.
			base.AcceptChanges();
			
			this._originalData = null;
			this._originalData = entityData.Clone() as DocumentLinkEntityData;
		}

		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(DocumentLinkColumn column)
		{
			if (this._originalData == null)
				return false;
			return safeIsPropertyChanged(column);
		}
		
		private bool safeIsPropertyChanged(DocumentLinkColumn columnEnum)
		{
			switch (columnEnum)
			{
				case DocumentLinkColumn.DocumentLinkId:
					// Each case compares with the AcceptChanges snapshot.
					return this.entityData.DocumentLinkId != _originalData.DocumentLinkId;
				case DocumentLinkColumn.BusinessId:
					return this.entityData.BusinessId != _originalData.BusinessId;
				case DocumentLinkColumn.Name:
					return this.entityData.Name != _originalData.Name;
				case DocumentLinkColumn.ParentId:
					return this.entityData.ParentId != _originalData.ParentId;
				case DocumentLinkColumn.ProjectId:
					return this.entityData.ProjectId != _originalData.ProjectId;
				case DocumentLinkColumn.ProjectRootFolder:
					return this.entityData.ProjectRootFolder != _originalData.ProjectRootFolder;
				case DocumentLinkColumn.RecycleBinFolder:
					return this.entityData.RecycleBinFolder != _originalData.RecycleBinFolder;
				case DocumentLinkColumn.IsProjectFolder:
					return this.entityData.IsProjectFolder != _originalData.IsProjectFolder;
				default:
					// Enum values not listed here count as unchanged.
					return false;
			}
		}

		/// <summary>
		/// Determines whether the <see cref="DocumentLink"/> instance has changed.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return false;
			bool propertiesChanged = false;
			
			// The || short-circuits, so later columns are not compared once one differs.
			propertiesChanged = propertiesChanged || this.entityData.DocumentLinkId != _originalData.DocumentLinkId;
			propertiesChanged = propertiesChanged || this.entityData.BusinessId != _originalData.BusinessId;
			propertiesChanged = propertiesChanged || this.entityData.Name != _originalData.Name;
			propertiesChanged = propertiesChanged || this.entityData.ParentId != _originalData.ParentId;
			propertiesChanged = propertiesChanged || this.entityData.ProjectId != _originalData.ProjectId;
			propertiesChanged = propertiesChanged || this.entityData.ProjectRootFolder != _originalData.ProjectRootFolder;
			propertiesChanged = propertiesChanged || this.entityData.RecycleBinFolder != _originalData.RecycleBinFolder;
			propertiesChanged = propertiesChanged || this.entityData.IsProjectFolder != _originalData.IsProjectFolder;

			return propertiesChanged;
		}
		
		/// <summary>
		/// Returns a new DocumentLink instance that matches the values of the original data that filled this instance.
		/// </summary>
		public DocumentLink GetOriginalEntity()
		{
			if (this._originalData != null)
			{
				// The rebuilt entity does not carry DocumentLinkId, because the factory has no id
				// parameter, so it keeps 0.
				return CreateDocumentLink(_originalData.BusinessId, _originalData.Name, _originalData.ParentId, _originalData.ProjectId, _originalData.ProjectRootFolder, _originalData.RecycleBinFolder, _originalData.IsProjectFolder);
			}
			
			// With no snapshot, the current values are returned as a full copy instead.
			return (DocumentLink) this.Clone();
		}
		
		#endregion
		
		#region Equality
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other object; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value compares unequal to every entity.
			if (Object1 == null || Object1 == System.DBNull.Value) return false;
			
			// Equality is by column values only, and any subclass of DocumentLinkBase takes part.
			// Entities with the same values are equal even when they are different objects.
			if ( Object1 is DocumentLinkBase )
				return ValueEquals(this, (DocumentLinkBase) Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for this type.
		/// </summary>
		/// <returns>A hash code built from all column values.</returns>
		public override int GetHashCode()
		{
			int hash = 0;
			// The hash XORs the hashes of every column. Because of that, changing any column
			// changes the hash, so do not keep an entity in a hashed collection while editing it.
			hash = hash ^ DocumentLinkId.GetHashCode();
			hash = hash ^ BusinessId.GetHashCode();
			// A null Name hashes as an empty one, as the setter accepts null.
			hash = hash ^ (Name == null ? string.Empty : Name).GetHashCode();
			// Null ids hash as the empty string and present ids as their text, so 5 hashes like
			// "5".
			hash = hash ^ (ParentId == null ? string.Empty : ParentId.ToString()).GetHashCode();
			hash = hash ^ (ProjectId == null ? string.Empty : ProjectId.ToString()).GetHashCode();
			hash = hash ^ ProjectRootFolder.GetHashCode();
			hash = hash ^ RecycleBinFolder.GetHashCode();
			hash = hash ^ IsProjectFolder.GetHashCode();
			return hash;
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other object; otherwise false.</returns>
		public virtual bool Equals(DocumentLinkBase toObject)
		{
			if ( toObject == null ) return false;
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two instances hold the same column values.
		/// </summary>
		/// <param name="Object1">The left side object to compare.</param>
		/// <param name="Object2">The right side object to compare.</param>
		/// <returns>true if both of the instances are equal; otherwise false.</returns>
		public static bool ValueEquals(DocumentLinkBase Object1, DocumentLinkBase Object2)
		{			if ( Object1 == null && Object2 == null ) return true;
			
			if ( (Object1 == null && Object2 != null) || (Object1 != null && Object2 == null) )
				return false;
			
			bool Equal = true;
			
			
			if (Object1.DocumentLinkId != Object2.DocumentLinkId) Equal = false;
			if (Object1.BusinessId != Object2.BusinessId) Equal = false;
			if (Object1.Name != Object2.Name) Equal = false;
			// Two present ids that differ make the entities unequal.
			if ((Object1.ParentId != null && Object2.ParentId != null) && !Object1.ParentId.Equals(Object2.ParentId)) Equal = false;
			// Exactly one null among the two makes them unequal. Both null counts as equal.
			if ((Object1.ParentId == null && Object2.ParentId != null) || (Object1.ParentId != null && Object2.ParentId == null)) Equal = false;
			if ((Object1.ProjectId != null && Object2.ProjectId != null) && !Object1.ProjectId.Equals(Object2.ProjectId)) Equal = false;
			if ((Object1.ProjectId == null && Object2.ProjectId != null) || (Object1.ProjectId != null && Object2.ProjectId == null)) Equal = false;
			if (Object1.ProjectRootFolder != Object2.ProjectRootFolder) Equal = false;
			if (Object1.RecycleBinFolder != Object2.RecycleBinFolder) Equal = false;
			if (Object1.IsProjectFolder != Object2.IsProjectFolder) Equal = false;
			return Equal;
		}

		#endregion
		
		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> associated with the <see cref="System.ComponentModel.IComponent"/>.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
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
		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// The reference to the owning list is dropped before Disposed fires, so handlers no
			// longer see the entity as part of a list.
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
			if (disposing)
			{
				EventHandler handler = Disposed;
				
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region Entity Tracking
		/// <summary>
		/// Gets or sets the Entity key.
		/// </summary>
		/// <value>The Entity key.</value>
		[XmlIgnore]
		public virtual DocumentLinkKey EntityId
		{
			get
			{
				// The key is created lazily around this entity. The DocumentLinkId setter goes
				// through this getter, so the key exists after any id change.
				if (_entityId == null)
					_entityId = new DocumentLinkKey(this);
				
				return _entityId as DocumentLinkKey;
			}
			set
			{
				// The entity is attached to an assigned key. Null clears the key, and the next
				// read then builds a new one.
				if (value != null)
					value.Entity = this;
				
				_entityId = value;
			}
		}
		private DocumentLinkKey _entityId;

		/// <summary>
		/// Gets the unique tracking key that represents this instance.
		/// </summary>
		/// <value>The key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: an entity with id 42 gets the key "DocumentLink|42".
				if ( entityTrackingKey == null ) 
					entityTrackingKey = new StringBuilder("DocumentLink")
					.Append("|").Append( DocumentLinkId.ToString() ).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so an assigned key can be replaced but not cleared.
				if ( value != null ) entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString
		
		/// <summary>
		/// Returns a <see cref="String"/> that represents the instance.
		/// </summary>
		public override string ToString()
		{
			// Index 9 is the runtime type name and index 8 the line break, which starts every "-
			// Column: value" entry on its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{9}{8}- DocumentLinkId: {0}{8}- BusinessId: {1}{8}- Name: {2}{8}- ParentId: {3}{8}- ProjectId: {4}{8}- ProjectRootFolder: {5}{8}- RecycleBinFolder: {6}{8}- IsProjectFolder: {7}{8}", 
				this.DocumentLinkId,
				this.BusinessId,
				this.Name,
				(this.ParentId == null ? string.Empty : this.ParentId.ToString()),
				(this.ProjectId == null ? string.Empty : this.ProjectId.ToString()),
				this.ProjectRootFolder,
				this.RecycleBinFolder,
				this.IsProjectFolder,
				System.Environment.NewLine,
				this.GetType());
		}
		
		#endregion
		#region EntityColumnChanged

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event
		/// </summary>
		public virtual void OnColumnChanging(DocumentLinkColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event
		/// </summary>
		public virtual void OnColumnChanged(DocumentLinkColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event
		/// </summary>
		public virtual void OnColumnChanging(DocumentLinkColumn column, object value)
		{
			// A tracked entity that is not Added stops being tracked on its first edit when
			// changed entities are not tracked. The key used is the stored field, which is null if
			// EntityTrackingKey was never read.
			if (this.IsEntityTracked && this.EntityState != EvlaVio.Entities.EntityState.Added && !EntityManager.TrackChangedEntities)
				EntityManager.StopTracking(entityTrackingKey);
			
			if (!SuppressEntityEvents)
			{
				DocumentLinkEventHandler handler = onDocumentLinkColumnChanging;
				
				if( handler != null )
				{
					handler(this, new DocumentLinkEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event
		/// </summary>
		public virtual void OnColumnChanged(DocumentLinkColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				DocumentLinkEventHandler handler = onDocumentLinkColumnChanged;
				
				if( handler != null )
				{
					handler(this, new DocumentLinkEventArgs(column, value));
				}
				
				// The owning collection is told only when events are not suppressed. Copying
				// therefore never notifies it.
				EntityMethodHandlers();
			}
		}
		#endregion
		
		#region nested class
		
		/// <summary>
		/// This type supports the Entity Architecture and is not intended to be used directly from your code.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal class DocumentLinkEntityData : System.ICloneable
		, ICloneableEx
		{
			#region Private Variables
			
			DocumentLink _parentIdSource;
			Project _projectIdSource;
			TList<DocumentLink> _documentLinkParentId;
			
			/// <summary>
			/// A new value set starts in the Added state.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Properties
			
			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// These defaults are what a parameterless DocumentLinkBase exposes before any property
			/// is set.
			/// </summary>
			public System.Int32 DocumentLinkId = 0;
			public System.Guid BusinessId = Guid.Empty;
			public System.String Name = string.Empty;
			public System.Nullable<System.Int32> ParentId = null;
			public System.Nullable<System.Int32> ProjectId = null;
			public System.Boolean ProjectRootFolder = false;
			public System.Boolean RecycleBinFolder = false;
			public System.Boolean IsProjectFolder = false;
			#endregion
			#region Source Properties
			/// <summary>
			/// Gets or sets the DocumentLink object that is related to this object via the ParentId of this DocumentLink object.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual DocumentLink ParentIdSource
			{
				get { return _parentIdSource; }
				set { _parentIdSource = value; }
			}
			/// <summary>
			/// Gets or sets the Project object that is related to this object via the ProjectId of this DocumentLink object.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Project ProjectIdSource
			{
				get { return _projectIdSource; }
				set { _projectIdSource = value; }
			}
			/// <summary>
			/// Gets or sets the collection of DocumentLink objects where the ParentId property matches the DocumentLinkId of this collection.
			/// </summary>
			public TList<DocumentLink> DocumentLinkParentId
			{
				get
				{
					// The child list is created on first read, so the getter never returns null.
					if ( _documentLinkParentId == null )
						_documentLinkParentId = new TList<DocumentLink>();
					
					return _documentLinkParentId;
				}
				set
				{
					_documentLinkParentId = value;
				}
			}
			#endregion
			#region Misc members
			
			/// <summary>
			/// Create a clone of this object
			/// </summary>
			/// <returns>returns a new instance.</returns>
			public object Clone()
			{			
				return this.Clone(null);
			}
			
			/// <summary>
			/// Create a clone of this object, including child nodes
			/// </summary>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// Create new copy
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				DocumentLinkEntityData newInstance = new DocumentLinkEntityData();

				newInstance.DocumentLinkId = DocumentLinkId;
				newInstance.BusinessId = BusinessId;
				newInstance.Name = Name;
				newInstance.ParentId = ParentId;
				newInstance.ProjectId = ProjectId;
				newInstance.ProjectRootFolder = ProjectRootFolder;
				newInstance.RecycleBinFolder = RecycleBinFolder;
				newInstance.IsProjectFolder = IsProjectFolder;
				// The dictionary from the entity copy is used here too, so related entities
				// reached from several places are copied only once.
				if (this._parentIdSource != null && existingCopies.Contains(this._parentIdSource))
				{
						newInstance._parentIdSource = existingCopies[this._parentIdSource] as DocumentLink;
				}
				else
				{
						newInstance._parentIdSource = MakeCopyOf(this._parentIdSource, existingCopies) as DocumentLink;
				}
				if (this._projectIdSource != null && existingCopies.Contains(this._projectIdSource))
				{
						newInstance._projectIdSource = existingCopies[this._projectIdSource] as Project;
				}
				else
				{
						newInstance._projectIdSource = MakeCopyOf(this._projectIdSource, existingCopies) as Project;
				}

					// The backing field is passed, not the property, so a list that was never read
					// stays null in the copy.
					newInstance._documentLinkParentId = (TList<DocumentLink>) EntityBase.MakeCopyOf(this._documentLinkParentId, existingCopies);
				return newInstance;
			}

			#endregion
		}
	#endregion
	}
}
