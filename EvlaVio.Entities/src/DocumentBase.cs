/*
 * Holds one document row's fields in a nested data object and exposes them as bindable properties.
 * Each setter skips equal values, raises ColumnChanging with the old value, stores the new one,
 * moves the state from Unchanged to Changed, then raises ColumnChanged and PropertyChanged and
 * notifies the owning list. Two snapshots of the data object are kept: backupData for an
 * IEditableObject edit (BeginEdit to EndEdit or CancelEdit), and _originalData, taken by
 * AcceptChanges, for CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity.
 * Copying walks related objects through a shared map so each object is copied once. A comparer
 * sorts documents by one chosen column, and an event-args class carries the column and value of a
 * change.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Text;

using EvlaVio.Entities;
using System.Security.Permissions; 

namespace EvlaVio.Entities
{
[System.ComponentModel.DataObject(),CLSCompliant(true)]
[Serializable()]
public abstract partial class DocumentBase : 
		EntityBase, 
		IEntityId< DocumentKey >,
		System.ComponentModel.IComponent,
		System.ComponentModel.IEditableObject,
		System.ComponentModel.INotifyPropertyChanged,
		System.ICloneable,
		System.IComparable,
		System.IDisposable,
		ICloneableEx,
		IDocument,
		IEntity
{

	#region Variable Declarations
	/// <summary>
	/// Every property getter and setter reads and writes this object. CancelEdit and CancelChanges
	/// replace it with a whole new instance, so code holding the old instance sees stale data
	/// afterwards.
	/// </summary>
	private DocumentBase.DocumentEntityData entityData;
	/// <summary>
	/// Snapshot taken by AcceptChanges; IsPropertyChanged and HasDataChanged compare with it, and
	/// report no change until AcceptChanges has run once.
	/// </summary>
	private DocumentBase.DocumentEntityData _originalData;
	/// <summary>
	/// Non-null only between BeginEdit and the EndEdit or CancelEdit that follows it. CancelEdit
	/// restores entityData from it.
	/// </summary>
	private DocumentBase.DocumentEntityData backupData;
	/// <summary>
	/// Filled on the first read of EntityTrackingKey and kept after that. OnColumnChanging passes
	/// this field straight to EntityManager.StopTracking.
	/// </summary>
	private string entityTrackingKey;
	[NonSerialized]
	private TList<Document> parentCollection;
	/// <summary>
	/// True while an IEditableObject edit is open. It stops OnAfterColumnChanged from notifying the
	/// parent list and makes a second BeginEdit a no-op.
	/// </summary>
	private bool inTxn;
	[NonSerialized]
	private DocumentEventHandler onDocumentChanging;
	[NonSerialized]
	private DocumentEventHandler onDocumentChanged;
	/// <summary>
	/// Signature used by the CancelAddNew event, which OnCancelAddNew raises.
	/// </summary>
	public delegate void CancelAddNewEventHandler(Object sender, EventArgs e);
	[NonSerialized]
	private CancelAddNewEventHandler onCancelAddNew;
	#endregion
	
	#region Constructors

		
	/// <summary>
	///		<para>Initializes a new instance of the <see cref="DocumentBase"></see> class.</para>
	/// </summary>
	public DocumentBase()
	{
		// The new data object starts with Filename empty, CreatedDate at DateTime.MinValue,
		// TombstonePath and both nullable ids null, and DocumentId 0.
		this.entityData = new DocumentBase.DocumentEntityData();
		this.backupData = null;
	}
		

	/// <summary>
	///		<para>Initializes a new instance of the <see cref="DocumentBase"></see> class.</para>
	/// </summary>
	public DocumentBase(System.Guid _businessId, System.Nullable<System.Int32> _projectId, System.String _filename, System.Int32 _version, System.Int32 _size, System.DateTime _createdDate, System.String _tombstonePath, System.Nullable<System.Int32> _documentLinkId)
	{
		this.entityData = new DocumentBase.DocumentEntityData();
		this.backupData = null;

		// Each argument goes through its property setter, so an argument equal to the default is
		// skipped. No handler can be subscribed yet, so the column events reach nobody.
		this.BusinessId = _businessId;
		this.ProjectId = _projectId;
		this.Filename = _filename;
		this.Version = _version;
		this.Size = _size;
		this.CreatedDate = _createdDate;
		this.TombstonePath = _tombstonePath;
		this.DocumentLinkId = _documentLinkId;
	}
	#endregion 

	#region Events on columns
	
	/// <summary>
	/// Lock-free subscription. It reads the current delegate, builds the combined one, and swaps it
	/// in only if the field has not changed since the read. If another thread subscribed in
	/// between, the loop retries, so neither subscription is lost.
	/// </summary>
	public event DocumentEventHandler ColumnChanging
	{
		add
		{
			DocumentEventHandler handler;
			DocumentEventHandler preHandler;
			do
			{
				preHandler = this.onDocumentChanging;
				// Delegate.Combine with a null first argument returns value itself, so the first
				// subscriber needs no special case.
				DocumentEventHandler eScore = (DocumentEventHandler)System.Delegate.Combine(preHandler, value);
				handler = System.Threading.Interlocked.CompareExchange(ref this.onDocumentChanging, eScore, preHandler);
			} while (handler != preHandler);
		}
		remove
		{
			DocumentEventHandler handler;
			DocumentEventHandler preHandler;
			do
			{
				preHandler = this.onDocumentChanging;
				// Delegate.Remove returns null once the last handler is removed, which leaves the
				// field null, and OnColumnChanging then skips the call.
				DocumentEventHandler eScore = (DocumentEventHandler)System.Delegate.Remove(preHandler, value);
				handler = System.Threading.Interlocked.CompareExchange(ref this.onDocumentChanging, eScore, preHandler);
			} while (handler != preHandler);
		}
	}
	/// <summary>
	/// Same compare-exchange pattern as ColumnChanging, applied to the ColumnChanged handler list.
	/// </summary>
	public event DocumentEventHandler ColumnChanged
	{
		add
		{
			DocumentEventHandler handler;
			DocumentEventHandler preHandler;
			do
			{
				preHandler = this.onDocumentChanged;
				DocumentEventHandler eScore = (DocumentEventHandler)System.Delegate.Combine(preHandler, value);
				handler = System.Threading.Interlocked.CompareExchange(ref this.onDocumentChanged, eScore, preHandler);
			} while (handler != preHandler);
		}
		remove
		{
			DocumentEventHandler handler;
			DocumentEventHandler preHandler;
			do
			{
				preHandler = this.onDocumentChanged;
				DocumentEventHandler eScore = (DocumentEventHandler)System.Delegate.Remove(preHandler, value);
				handler = System.Threading.Interlocked.CompareExchange(ref this.onDocumentChanged, eScore, preHandler);
			} while (handler != preHandler);
		}
	}

	#endregion	
	#region Shallow copy
	/// <summary>
	/// Creates a shallow copy of Document.
	/// </summary>
	public static Document CreateDocument(System.Guid _businessId, System.Nullable<System.Int32> _projectId, System.String _filename, System.Int32 _version, System.Int32 _size, System.DateTime _createdDate, System.String _tombstonePath, System.Nullable<System.Int32> _documentLinkId)
	{
		// Builds a new Document through its setters. DocumentId is not a parameter, so the result
		// keeps DocumentId 0. GetOriginalEntity relies on this factory.
		Document newDocument = new Document();
		newDocument.BusinessId = _businessId;
		newDocument.ProjectId = _projectId;
		newDocument.Filename = _filename;
		newDocument.Version = _version;
		newDocument.Size = _size;
		newDocument.CreatedDate = _createdDate;
		newDocument.TombstonePath = _tombstonePath;
		newDocument.DocumentLinkId = _documentLinkId;
		return newDocument;
	}
	#endregion	
	#region Properties
	
	#region DocumentId
	
	///	<summary>
	/// Gets or sets the DocumentId property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[ReadOnly(false),
	DataObjectField(true, true, false), 
	Description("")]
	public virtual System.Int32 DocumentId
	{
		get
		{
			return this.entityData.DocumentId;	
		}
		
		set
		{
			// An equal value returns here, so no event fires and the state does not change.
			if(entityData.DocumentId == value)
               return;

			// The changing event gets the old value and the changed event gets the new one. For
			// example, changing 5 to 7 reports 5 and then 7.
			OnColumnChanging(DocumentColumn.DocumentId, this.entityData.DocumentId);
			this.entityData.DocumentId = value;

			// Keeps the key object from EntityId in step with the field. Reading EntityId creates
			// the key on first use.
			this.EntityId.DocumentId = value;

			// Only Unchanged moves to Changed. An Added entity stays Added, so a new row is still
			// inserted rather than updated.
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.DocumentId, this.entityData.DocumentId);
			OnPropertyChanged("DocumentId");
		}
	}
	#endregion
	
	#region BusinessId
	
	///	<summary>
	/// Gets or sets the BusinessId property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[DataObjectField(false, false, false), 
	Description("")]
	public virtual System.Guid BusinessId
	{
		get
		{
			return this.entityData.BusinessId;	
		}
		
		set
		{
			if(entityData.BusinessId == value)
               return;

			OnColumnChanging(DocumentColumn.BusinessId, this.entityData.BusinessId);
			this.entityData.BusinessId = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.BusinessId, this.entityData.BusinessId);
			OnPropertyChanged("BusinessId");
		}
	}
	#endregion
	
	#region ProjectId
	
	///	<summary>
	/// Gets or sets the ProjectId property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[XmlElement(IsNullable=true)]
	[DataObjectField(false, false, true), 
	Description("")]
	public virtual System.Nullable<System.Int32> ProjectId
	{
		get
		{
			return this.entityData.ProjectId;	
		}
		
		set
		{
			// Both the value and HasValue must match to skip. Null to 0 gives GetValueOrDefault 0
			// on both sides but different HasValue, so it counts as a change.
			if(entityData.ProjectId.GetValueOrDefault() == value.GetValueOrDefault() && entityData.ProjectId.HasValue == value.HasValue)
               return;

			OnColumnChanging(DocumentColumn.ProjectId, this.entityData.ProjectId);
			this.entityData.ProjectId = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.ProjectId, this.entityData.ProjectId);
			OnPropertyChanged("ProjectId");
		}
	}
	#endregion
	
	#region Filename
	
	///	<summary>
	/// Gets or sets the Filename property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[DataObjectField(false, false, false, 255), 
	Description("")]
	public virtual System.String Filename
	{
		get
		{
			return this.entityData.Filename;	
		}
		
		set
		{
			// String equality is ordinal and value-based. Null and an empty string differ, so
			// setting "" over null raises the events.
			if(entityData.Filename == value)
               return;

			OnColumnChanging(DocumentColumn.Filename, this.entityData.Filename);
			this.entityData.Filename = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.Filename, this.entityData.Filename);
			OnPropertyChanged("Filename");
		}
	}
	#endregion
	
	#region Version
	
	///	<summary>
	/// Gets or sets the Version property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[DataObjectField(false, false, false), 
	Description("")]
	public virtual System.Int32 Version
	{
		get
		{
			return this.entityData.Version;	
		}
		
		set
		{
			if(entityData.Version == value)
               return;

			OnColumnChanging(DocumentColumn.Version, this.entityData.Version);
			this.entityData.Version = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.Version, this.entityData.Version);
			OnPropertyChanged("Version");
		}
	}
	#endregion
	
	#region Size
	
	///	<summary>
	/// Gets or sets the Size property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[DataObjectField(false, false, false), 
	Description("")]
	public virtual System.Int32 Size
	{
		get
		{
			return this.entityData.Size;	
		}
		
		set
		{
			if(entityData.Size == value)
               return;

			OnColumnChanging(DocumentColumn.Size, this.entityData.Size);
			this.entityData.Size = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.Size, this.entityData.Size);
			OnPropertyChanged("Size");
		}
	}
	#endregion
	
	#region CreatedDate
	
	///	<summary>
	/// Gets or sets the CreatedDate property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[DataObjectField(false, false, false), 
	Description("")]
	public virtual System.DateTime CreatedDate
	{
		get
		{
			return this.entityData.CreatedDate;	
		}
		
		set
		{
			if(entityData.CreatedDate == value)
               return;

			OnColumnChanging(DocumentColumn.CreatedDate, this.entityData.CreatedDate);
			this.entityData.CreatedDate = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.CreatedDate, this.entityData.CreatedDate);
			OnPropertyChanged("CreatedDate");
		}
	}
	#endregion
	
	#region TombstonePath
	
	///	<summary>
	/// Gets or sets the TombstonePath property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[XmlElement(IsNullable=true)]
	[DataObjectField(false, false, true, 1000), 
	Description("")]
	public virtual System.String TombstonePath
	{
		get
		{
			return this.entityData.TombstonePath;	
		}
		
		set
		{
			if(entityData.TombstonePath == value)
               return;

			OnColumnChanging(DocumentColumn.TombstonePath, this.entityData.TombstonePath);
			this.entityData.TombstonePath = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.TombstonePath, this.entityData.TombstonePath);
			OnPropertyChanged("TombstonePath");
		}
	}
	#endregion
	
	#region DocumentLinkId
	
	///	<summary>
	/// Gets or sets the DocumentLinkId property.
	///	</summary>
	[Bindable(System.ComponentModel.BindableSupport.Yes)]
	[XmlElement(IsNullable=true)]
	[DataObjectField(false, false, true), 
	Description("")]
	public virtual System.Nullable<System.Int32> DocumentLinkId
	{
		get
		{
			return this.entityData.DocumentLinkId;	
		}
		
		set
		{
			// Same null-aware test as ProjectId. Null and 0 count as different values.
			if(entityData.DocumentLinkId.GetValueOrDefault() == value.GetValueOrDefault() && entityData.DocumentLinkId.HasValue == value.HasValue)
               return;

			OnColumnChanging(DocumentColumn.DocumentLinkId, this.entityData.DocumentLinkId);
			this.entityData.DocumentLinkId = value;

			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;

			OnColumnChanged(DocumentColumn.DocumentLinkId, this.entityData.DocumentLinkId);
			OnPropertyChanged("DocumentLinkId");
		}
	}
	#endregion
	
	

	#endregion
	
	#region Validation
	

	protected override void AddValidationRules()
	{
		// Filename must be non-null and at most 255 characters. TombstonePath has only a
		// 1000-character limit, so null passes. These limits match the lengths in the
		// DataObjectField attributes.
		ValidationRules.AddRule(new EvlaVio.Entities.Validation.ValidationRuleHandler( EvlaVio.Entities.Validation.CommonRules.NotNull ), new EvlaVio.Entities.Validation.ValidationRuleArgs( "Filename", "Filename" ));
		ValidationRules.AddRule(new EvlaVio.Entities.Validation.ValidationRuleHandler(EvlaVio.Entities.Validation.CommonRules.StringMaxLength), new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("Filename", "Filename", 255));
		ValidationRules.AddRule(new EvlaVio.Entities.Validation.ValidationRuleHandler(EvlaVio.Entities.Validation.CommonRules.StringMaxLength), new EvlaVio.Entities.Validation.CommonRules.MaxLengthRuleArgs("TombstonePath", "Tombstone Path", 1000));
	}
	
	#endregion	

	#region TableName
	/// <summary>
	/// Returns the name of the Document table.
	/// </summary>
	[XmlIgnore]
	[Browsable(false)]
	public override string TableName
	{
		// Constant table name that the rest of the entity layer can use to address this entity's
		// table.
		get { return "Document"; }
	}
	#endregion

	#region TableMetadata
	/// <summary>
	/// Returns the columns associated with the Document table.
	/// </summary>
	[XmlIgnore]
	[Browsable(false)]
	public override String[] TableColumns
	{
		get 
		{
			// Returns a new array on each read, in the same order as the properties. Changes a
			// caller makes to the array do not persist.
			return new String[] {
			"DocumentId",
			"BusinessId",
			"ProjectId",
			"Filename",
			"Version",
			"Size",
			"CreatedDate",
			"TombstonePath",
			"DocumentLinkId"};
		}
	}
	#endregion

	#region private class

	/// <summary>
	/// A plain bag of fields that is cloned to make backups and snapshots. MemberwiseClone copies
	/// field values, so both clones share the same Business and history-list references, while
	/// strings are immutable and safe to share.
	/// </summary>
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected internal class DocumentEntityData : ICloneable, ICloneableEx
	{
		public int DocumentId = 0;
		public System.Guid BusinessId = System.Guid.Empty;
		public System.Nullable<System.Int32> ProjectId = null;
		public System.String Filename = string.Empty;
		public System.Int32 Version = 0;
		public System.Int32 Size = 0;
		public System.DateTime CreatedDate = DateTime.MinValue;
		/// <summary>
		/// Has no initializer, so a new entity's TombstonePath is null, unlike Filename, which
		/// starts empty.
		/// </summary>
		public System.String TombstonePath;
		public System.Nullable<System.Int32> DocumentLinkId = null;



		/// <summary>
		/// Holds the related Business entity. Copy reads it through the entity's BusinessIdSource
		/// property.
		/// </summary>
		Business _businessIdSource;
		[XmlIgnore]
		[Browsable(false)]
		public virtual Business BusinessIdSource
		{
			get { return this._businessIdSource ; }
			set{ this._businessIdSource = value; }
		}

		TList< DocumentHistory > _documentHistoryDocumentId;
		public TList< DocumentHistory > DocumentHistoryDocumentId
		{
			get
			{
				// Created empty on first read, so this getter never returns null unless null is
				// assigned through the setter.
				if( this._documentHistoryDocumentId == null )
				{
					this._documentHistoryDocumentId = new TList< DocumentHistory >();
				}
				return this._documentHistoryDocumentId; 
			}
			set{ this._documentHistoryDocumentId = value; }
		}

		/// <summary>
		/// A fresh data object starts in the Added state.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
		[Browsable(false)]
		public  EntityState CurrentEntityState
		{
			get { return this.currentEntityState; }
			set{ this.currentEntityState = value; }
		}	
		#region Cloneable Implementation

		public object Clone()
		{
			return this.MemberwiseClone();
		}
		/// <summary>
		/// Ignores existingCopies and behaves exactly like Clone().
		/// </summary>
		public object Clone( IDictionary existingCopies )
		{
			return this.MemberwiseClone();
		}
		#endregion
	}
	#endregion

	#region ICloneable Members
	
	/// <summary>
	/// Creates a deep copy of the current Document instance.
	/// </summary>
	/// <param name="existingCopies">A dictionary of existing copies of objects, used to prevent infinite recursion.</param>
	/// <returns>A deep copy of the current Document instance.</returns>
	protected virtual Document Copy( IDictionary existingCopies )
	{
		// The map pairs each original with its copy. It is shared across the whole object graph,
		// so an object reached twice is copied once.
		if( existingCopies == null )
		{
			existingCopies = new Hashtable();
		}
		Document newDocument = new Document();
		// The entity is registered before its related objects are copied, so a cycle leading back
		// here finds this copy. Hashtable.Add throws ArgumentException if an equal key is already
		// present, and keys are matched with the value-based Equals and GetHashCode below.
		existingCopies.Add( this, newDocument );
		// Silences the setters' events while the fields are filled in. The state the setters
		// produce is then overwritten with the source's EntityState.
		newDocument.SuppressEntityEvents = true;
		newDocument.DocumentId = this.DocumentId;
		newDocument.BusinessId = this.BusinessId;
		newDocument.ProjectId = this.ProjectId;
		newDocument.Filename = this.Filename;
		newDocument.Version = this.Version;
		newDocument.Size = this.Size;
		newDocument.CreatedDate = this.CreatedDate;
		newDocument.TombstonePath = this.TombstonePath;
		newDocument.DocumentLinkId = this.DocumentLinkId;
		// Reuses the copy already made for this Business object, if any. Otherwise it copies the
		// object with the same map.
		if( this.BusinessIdSource != null 
				&& existingCopies.Contains( this.BusinessIdSource ) )
		{
			newDocument.BusinessIdSource = existingCopies[ this.BusinessIdSource ] as Business;
		}
		else
		{
			newDocument.BusinessIdSource = DocumentBase.MakeCopyOf( this.BusinessIdSource, existingCopies ) as Business;
		}
		// The history list is copied through the map too. MakeCopyOf returns null for a null
		// source.
		newDocument.DocumentHistoryCollection = (TList< DocumentHistory >)DocumentBase.MakeCopyOf( this.DocumentHistoryCollection, existingCopies );
		newDocument.EntityState = this.EntityState;
		newDocument.SuppressEntityEvents = false;
		return newDocument;
	}
		
	/// <summary>
	/// Returns a deep copy of the current Document instance.
	/// </summary>
	/// <returns>A deep copy of the current Document instance.</returns>
	public virtual Document Copy()
	{
		// Starts a fresh copy map, so nothing is shared with an earlier copy.
		return this.Copy(null);
	}
	
	/// <summary>
	/// Returns a deep copy of the current Document instance.
	/// </summary>
	/// <returns>A deep copy of the current Document instance.</returns>
	public object Clone()
	{
		return this.Copy(null);
	}
	
	/// <summary>
	/// Returns a deep copy of the current Document instance.
	/// </summary>
	/// <returns>A deep copy of the current Document instance.</returns>
	public object Clone( IDictionary existingCopies )
	{
		return this.Copy(existingCopies);
	}

	/// <summary>
	/// Returns null for null and uses ICloneable.Clone otherwise. Anything else throws
	/// NotSupportedException.
	/// </summary>
	public static object MakeCopyOf(object x)
	{
		if( x == null )
		{
			return null;
		}
		if( x is ICloneable )
		{
			return ((ICloneable)x).Clone();
		}
		throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
	}
	/// <summary>
	/// Prefers ICloneableEx so the copy map flows down into nested objects. Plain ICloneable
	/// objects are cloned without the map.
	/// </summary>
	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if( x == null )
		{
			return null;
		}
		if( x is ICloneableEx )
		{
			return ((ICloneableEx)x).Clone( existingCopies );
		}
		if ( x is ICloneable )
		{
			return ((ICloneable)x).Clone();
		}
		throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
	}

	/// <summary>
	/// Returns a Typed Document Entity which is a deep copy of the current entity.
	/// </summary>
	public virtual Document DeepCopy()
	{
		// Delegates to EntityHelper.Clone instead of the Copy path above.
		return EvlaVio.Entities.EntityHelper.Clone<Document>(this as Document);
	}
	#endregion

	#region Cancel	

	/// <summary>
	/// Reverts BusinessEntity to last accepted values.
	/// </summary>
	public override void CancelChanges()
	{
		((IEditableObject)this).CancelEdit();	

		// With no accepted snapshot the entity keeps its current data.
		if (this._originalData != null)
		{
			// Runs after CancelEdit, which has already dropped any open edit. It installs a clone,
			// so later edits never alter the snapshot.
			this.entityData = this._originalData.Clone() as DocumentBase.DocumentEntityData;
		}
	}
	#endregion

	#region AcceptChanges	/// <summary>
	/// AcceptChanges - Called after SubmitChanges
	/// </summary>
	public override void AcceptChanges()
	{
		// The snapshot is taken after base.AcceptChanges, from the current data, and later
		// comparisons use it.
		base.AcceptChanges();
		this._originalData = null;
		this._originalData = this.entityData.Clone() as DocumentBase.DocumentEntityData;
	}

	#endregion

	#region IsPropertyChanged
	/// <summary>
	/// Returns true if the original value for the field has changed.
	/// </summary>
	public bool IsPropertyChanged(DocumentColumn column)
	{
		// With no snapshot taken yet, every column reports unchanged.
		if (this._originalData == null)
			return false;
		switch (column)
		{
			case DocumentColumn.DocumentId:
				return !(this.entityData.DocumentId == this._originalData.DocumentId);
			
			case DocumentColumn.BusinessId:
				return this.entityData.BusinessId != this._originalData.BusinessId;
			
			case DocumentColumn.ProjectId:
				// Lifted nullable equality treats null == null as true and null == 3 as false. For
				// example, null against 3 reports a change.
				return !(this.entityData.ProjectId == this._originalData.ProjectId);
			
			case DocumentColumn.Filename:
				return this.entityData.Filename != this._originalData.Filename;
			
			case DocumentColumn.Version:
				return !(this.entityData.Version == this._originalData.Version);
			
			case DocumentColumn.Size:
				return !(this.entityData.Size == this._originalData.Size);
			
			case DocumentColumn.CreatedDate:
				return this.entityData.CreatedDate != this._originalData.CreatedDate;
			
			case DocumentColumn.TombstonePath:
				return this.entityData.TombstonePath != this._originalData.TombstonePath;
			
			case DocumentColumn.DocumentLinkId:
				return !(this.entityData.DocumentLinkId == this._originalData.DocumentLinkId);
			// A column value not listed here reports false.
			default:
				return false;
		}	
	}
    #endregion
    
	#region HasDataChanged
	/// <summary>
	/// Returns true if any of the variables has changed from the last accepted changes.
	/// </summary>
	public bool HasDataChanged()
	{
		if (this._originalData == null)
			return false;
		bool changed = false;
		// Short-circuits once one field differs; with no accepted snapshot nothing has changed.
		changed = changed || !(this.entityData.DocumentId == this._originalData.DocumentId);
		changed = changed || this.entityData.BusinessId != this._originalData.BusinessId;
		changed = changed || !(this.entityData.ProjectId == this._originalData.ProjectId);
		changed = changed || this.entityData.Filename != this._originalData.Filename;
		changed = changed || !(this.entityData.Version == this._originalData.Version);
		changed = changed || !(this.entityData.Size == this._originalData.Size);
		changed = changed || this.entityData.CreatedDate != this._originalData.CreatedDate;
		changed = changed || this.entityData.TombstonePath != this._originalData.TombstonePath;
		changed = changed || !(this.entityData.DocumentLinkId == this._originalData.DocumentLinkId);
		return changed;
	}
	#endregion
	
	#region GetOriginalEntity

	/// <summary>
	/// Returns the original instance of the Document class.
	/// </summary>
	public Document GetOriginalEntity()
	{
		// The result is built from the snapshot's fields, so its DocumentId is 0 rather than the
		// snapshot's. With no snapshot it returns a deep copy of the current entity.
		if (this._originalData != null)
			return DocumentBase.CreateDocument(this._originalData.BusinessId, this._originalData.ProjectId, this._originalData.Filename, this._originalData.Version, this._originalData.Size, this._originalData.CreatedDate, this._originalData.TombstonePath, this._originalData.DocumentLinkId);
		else
			return (Document)this.Clone();
	}

	#endregion
	
	#region GetHashCode, Equals, ToString

	/// <summary>
	///	Loosely checked equality. Checks to see if the Value Of the Object passed in, is equal to (only) the 
	///	primary keys (or all properties, if no primary key exists) of this value object.
	/// </summary>
	/// <param name="Object1">The Document to compare to this.</param>
	/// <returns>Returns a Boolean indicating if the valued properties of the parameter match this's Primary Key's.</returns>
	public override bool Equals(object Object1)
	{
		// Compares every field through ValueEquals, not only DocumentId. DBNull.Value and objects
		// of other types give false.
		return Object1 != null && Object1 != System.DBNull.Value && Object1 is DocumentBase && ValueEquals(this, (DocumentBase)Object1);
	}

	public override int GetHashCode()
	{
		// Hashes every field, so any setter call changes the hash; do not mutate an entity while
		// it is a key in a hashed collection. A null Filename hashes as an empty one.
		return this.DocumentId.GetHashCode() ^ this.BusinessId.GetHashCode() ^ ( !this.ProjectId.HasValue ? string.Empty : this.ProjectId.ToString() ).GetHashCode() ^ (this.Filename == null ? string.Empty : this.Filename).GetHashCode() ^ this.Version.GetHashCode() ^ this.Size.GetHashCode() ^ this.CreatedDate.GetHashCode() ^ ( this.TombstonePath == null ? string.Empty : this.TombstonePath.ToString() ).GetHashCode() ^ ( !this.DocumentLinkId.HasValue ? string.Empty : this.DocumentLinkId.ToString() ).GetHashCode();
	}

	/// <summary>
	/// Typed overload. Null gives false, and any other argument goes to ValueEquals.
	/// </summary>
	public virtual bool Equals(DocumentBase toObject)
	{
		if( toObject == null )
		{
			return false;
		}
		return ValueEquals(this, toObject);
	}

	/// <summary>
	/// Loosely checked comparison. It checks two objects of this type and returns with the values match on all 
	/// primary key properties (or all if no primary key exists).
	/// </summary>
	/// <param name="Object1">The Current Object</param>
	/// <param name="Object2">The Document to compare to this.</param>
	/// <returns>Returns a Boolean indicating if the valued properties of the two parameters match their the Primary Key's.</returns>
	public static bool ValueEquals(DocumentBase Object1, DocumentBase Object2)
	{
		// Two nulls are equal, and exactly one null is unequal. After this point both arguments
		// are non-null.
		if( Object1 == null && Object2 == null )
		{
			return true;
		}
		else if( Object1 == null ^ Object2 == null )
		{
			return false;
		}

		bool equal = true;
		if(Object1.DocumentId != Object2.DocumentId)
		{
			 	equal = false;
		}
		if(Object1.BusinessId != Object2.BusinessId)
		{
			 	equal = false;
		}
		// Non-null pairs are compared by value, and a pair where only one side is null is unequal.
		// This is the same result as lifted == on the nullable.
		if ((Object1.ProjectId != null && Object2.ProjectId != null))
		{
			if (Object1.ProjectId != Object2.ProjectId)
			{
				 	equal = false;
			}
		}
		else if (((Object1.ProjectId == null) ^ (Object2.ProjectId == null)))
		{
			equal = false;
		}
		// Ordinal string comparison, so "a.txt" and "A.TXT" differ.
		if(Object1.Filename != Object2.Filename)
		{
			 	equal = false;
		}
		if(Object1.Version != Object2.Version)
		{
			 	equal = false;
		}
		if(Object1.Size != Object2.Size)
		{
			 	equal = false;
		}
		if(Object1.CreatedDate != Object2.CreatedDate)
		{
			 	equal = false;
		}
		if ((Object1.TombstonePath != null && Object2.TombstonePath != null))
		{
			if (Object1.TombstonePath != Object2.TombstonePath)
			{
				 	equal = false;
			}
		}
		else if ((Object1.TombstonePath == null) ^ (Object2.TombstonePath == null))
		{
			equal = false;
		}

		if ((Object1.DocumentLinkId != null && Object2.DocumentLinkId != null))
		{
			if (Object1.DocumentLinkId != Object2.DocumentLinkId)
			{
				 	equal = false;
			}
		}
		else if (((Object1.DocumentLinkId == null) ^ (Object2.DocumentLinkId == null)))
		{
			equal = false;
		}
		return equal;
	}

	/// <summary>
	/// Backs IComponent.Site. It is stored and returned unchanged.
	/// </summary>
	private ISite _site; 

	[XmlIgnore(),
	SoapIgnore(),
	Browsable(false)]
	public System.ComponentModel.ISite Site
	{
		get { return _site; }
		set { _site = value; }
	}

    /// <summary>
    /// Subscribers of Disposed, updated with the same compare-exchange loop as the column events.
    /// </summary>
    [NonSerialized]
    EventHandler eh;
    
    public event EventHandler Disposed
    {
        add
        {
            EventHandler eh;
            EventHandler h;
            do
            {
                h = this.eh;
                eh = (EventHandler)System.Delegate.Combine(h, value);
            } while (System.Threading.Interlocked.CompareExchange(ref this.eh, eh, h) != h);
        }
        remove
        {
            EventHandler eh;
            EventHandler h;
            do
            {
                h = this.eh;
                eh = (EventHandler)System.Delegate.Remove(h, value);
            } while (System.Threading.Interlocked.CompareExchange(ref this.eh, eh, h) != h);
        }
    }
    /// <summary>
    /// Detaches the entity from its parent list, then raises Disposed. GC.SuppressFinalize skips
    /// finalization for this object.
    /// </summary>
    public virtual void Dispose()
    {
		this.parentCollection = null;
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing)
    { 
        if (disposing) {
            // Copies the delegate into a local first, so a concurrent removal cannot null it
            // between the check and the call.
            EventHandler eh = this.eh;
            if (eh != null)
            {
                eh(this, EventArgs.Empty);
            }
        }                
    }	
	#endregion
	
	#region EntityId

	/// <summary>
	/// Created on first read of EntityId. DocumentId's setter writes through to it.
	/// </summary>
	private DocumentKey _entityId;
	
	/// <summary>
	/// <para>You can use this Business Entity Key to pass to the Business layer
	/// for performing Add, Update and Delete operations.</para>
	/// </summary>
	[XmlIgnore]		
	public virtual DocumentKey EntityId
	{
		get
		{
			// The key is built from this entity the first time it is needed.
			if (this._entityId == null)
				this._entityId = new DocumentKey(this);
			return this._entityId;
		}
		set
		{
			// Points an assigned key back at this entity before storing it. Assigning null is
			// allowed and makes the next read build a fresh key.
			if (value != null)
            {
				value.Entity = this;
            }
			this._entityId = value;
		}
	}
	#endregion Entity Id
	#region EntityTrackingKey

	/// <summary>
	/// Gets the entity tracking key, used when tracking entities within an EntityTrackingCollection.
	/// </summary>
	[XmlIgnore()]
	public override String EntityTrackingKey
	{
		get
		{
			if (this.entityTrackingKey == null)
			{
				// The key is the table name, a bar and the id. For example, DocumentId 42 gives
				// "Document|42".
				System.Text.StringBuilder key = new System.Text.StringBuilder("Document").Append("|");
				key.Append(this.DocumentId.ToString());
				this.entityTrackingKey = key.ToString();
			}
			return this.entityTrackingKey;
		}
		set
		{
			// Null is ignored, so once the key is built it can only be replaced with another
			// non-null value.
			if (value != null)
			{
				this.entityTrackingKey = value;
			}
		}		
	}
	#endregion EntityTrackingKey

	#region ToString
	
	public override string ToString()
	{
		CultureInfo ci = CultureInfo.InvariantCulture;
		// Argument 10 is the runtime type and 9 is Environment.NewLine. The text is the type name
		// followed by one "- Name: value" line per field, with null nullables printed empty.
		const String TOSTRING_STRING = "{10}{9}- DocumentId: {0}{9}- BusinessId: {1}{9}- ProjectId: {2}{9}- Filename: {3}{9}- Version: {4}{9}- Size: {5}{9}- CreatedDate: {6}{9}- TombstonePath: {7}{9}- DocumentLinkId: {8}{9}";
		
		// InvariantCulture keeps the number and date formats the same on every machine.
		return string.Format( ci, TOSTRING_STRING, 
		this.DocumentId, this.BusinessId, ( !this.ProjectId.HasValue ? string.Empty : this.ProjectId.ToString() ), this.Filename, this.Version, this.Size, this.CreatedDate, ( this.TombstonePath == null ? string.Empty : this.TombstonePath.ToString() ), ( !this.DocumentLinkId.HasValue ? string.Empty : this.DocumentLinkId.ToString() ), System.Environment.NewLine, this.GetType() );
	}
	
	#endregion ToString
    #region String Properties

	#endregion	/// <summary>
	/// OnColumnChanging - Fires the ColumnChanging event.
	/// </summary>
	public virtual void OnColumnChanging(DocumentColumn column)
	{
		// Convenience overload that reports no value.
		OnColumnChanging(column, null);
	}
	/// <summary>
	/// OnColumnChanged - Fires the ColumnChanged event.
	/// </summary>
	public virtual void OnColumnChanged(DocumentColumn column)
	{
		OnColumnChanged(column, null);
	}
	/// <summary>
	/// OnColumnChanging - Fires the ColumnChanging event.
	/// </summary>
	public virtual void OnColumnChanging(DocumentColumn column, object value)
	{
		// This tracking check runs before the SuppressEntityEvents test, so it applies even during
		// Copy. An entity that is not Added leaves the manager's tracking when changed, unless the
		// manager keeps changed entities.
		if (this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			EntityManager.StopTracking(entityTrackingKey);

		if (SuppressEntityEvents)
		{
			return;
		}
		// Uses a local copy of the delegate for the same reason as in Dispose.
		DocumentEventHandler handler = this.onDocumentChanging;
		if (handler != null)
		{
			handler(this, new DocumentEventArgs(column, value)); 	
		}
	}
	/// <summary>
	/// OnColumnChanged - Fires the ColumnChanged event.
	/// </summary>
	public virtual void OnColumnChanged(DocumentColumn column, object value)
	{
		if (SuppressEntityEvents)
		{
			return;
		}
		DocumentEventHandler handler = this.onDocumentChanged;
		if (handler != null)
		{
			handler(this, new DocumentEventArgs(column, value)); 	
		}
		// The parent list hears of the change only after the ColumnChanged handlers have run.
		this.OnAfterColumnChanged();
	}
	#region OnAfterColumnChanged
	
	private void OnAfterColumnChanged()
	{
		// While an edit is open, the parent list is not told about each column. It is also silent
		// when events are suppressed.
		if (SuppressEntityEvents || this.inTxn)
		{
			return;
		}
		if (this.parentCollection != null)
		{
			// The parent is typed as TList<Document>, so this passes the entity cast to Document.
			this.parentCollection.EntityChanged(this as Document);
		}
	}
	#endregion OnAfterColumnChanged

	#region BeginEdit, CancelEdit, EndEdit
	void IEditableObject.BeginEdit()
	{
		// A nested BeginEdit returns at once, so the first backup is the one CancelEdit restores.
		if(inTxn)
			return;
		
		// A clone is stored, so edits made through entityData during the transaction leave the
		// backup untouched.
		this.backupData = this.entityData.Clone() as DocumentBase.DocumentEntityData;
		inTxn = true;	
	}
	
	void IEditableObject.CancelEdit()
	{
		if(!inTxn)
			return;
		// Swaps the backup object back in without raising any column or property events.
		this.entityData = this.backupData;
		this.backupData = null;
		inTxn = false;
		
	    // A row that data binding added and then cancelled is removed from its parent list.
	    if(this.bindingIsNew && this.parentCollection != null) 
		{
	          this.parentCollection.Remove(this as Document);
	    }
	}
	
	void IEditableObject.EndEdit()
	{
		if(!inTxn)
			return;
		this.backupData = null;
		// If the entity is not dirty, its state is left as it is. Either way, the edit closes and
		// bindingIsNew is cleared.
		if (this.IsDirty)
		{
			if (this.bindingIsNew)
			{
				// A bound new row that received data becomes Added, so it is inserted.
				this.EntityState = EntityState.Added;
				this.bindingIsNew = false;
			}
			else if (this.EntityState == EntityState.Unchanged)
			{
				this.EntityState = EntityState.Changed;
			}
		}
		this.bindingIsNew = false;
		inTxn = false;
	}
	#endregion BeginEdit, CancelEdit, EndEdit

	#region ParentCollection
	/// <summary>
	/// Returns or sets the parent collection... when used with entity binding
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public override object ParentCollection
	{
		get { return this.parentCollection; }
		// A value that is not a TList<Document> is stored as null.
		set { this.parentCollection = value as TList<Document>; }
	}
	#endregion ParentCollection

	#region CancelAddNew	

	/// <summary>
	/// Occurs when the user cancels adding a new row to data-bound source.
	/// </summary>
	public event CancelAddNewEventHandler CancelAddNew
	{
		add
		{
			CancelAddNewEventHandler handler;
			CancelAddNewEventHandler preHandler;
			do
			{
				preHandler = this.onCancelAddNew;
				CancelAddNewEventHandler eScore = (CancelAddNewEventHandler)System.Delegate.Combine(preHandler, value);
				handler = System.Threading.Interlocked.CompareExchange(ref this.onCancelAddNew, eScore, preHandler);
			} while (handler != preHandler);
		}
		remove
		{
			CancelAddNewEventHandler handler;
			CancelAddNewEventHandler preHandler;
			do
			{
				preHandler = this.onCancelAddNew;
				CancelAddNewEventHandler eScore = (CancelAddNewEventHandler)System.Delegate.Remove(preHandler, value);
				handler = System.Threading.Interlocked.CompareExchange(ref this.onCancelAddNew, eScore, preHandler);
			} while (handler != preHandler);
		}
	}
	/// <summary>
	///	External users can force a call to be made to the CancelAddNew method.
	/// </summary>
	public void OnCancelAddNew()
	{
		// Not raised while events are suppressed. A local copy guards the handler against
		// concurrent removal.
		if (!this.SuppressEntityEvents)
		{
			CancelAddNewEventHandler handler = this.onCancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);	
			}
		}
	}
	#endregion CancelAddNew
}

#region DocumentComparer
/// <summary>
/// Orders documents by a single column, chosen in the constructor or through WhichComparison.
/// </summary>
public class DocumentComparer : System.Collections.Generic.IComparer<Document>
{
	
	internal DocumentColumn Column;
	
	public DocumentComparer() : base()
	{
		// Picks the first element of Enum.GetValues, which is the member with the lowest
		// underlying value.
		Column = (DocumentColumn)System.Enum.GetValues(typeof(DocumentColumn)).GetValue(0);
	}
	
	public DocumentComparer(DocumentColumn column) : base()	{
		Column = column;
	}

	/// <summary>
	/// Two documents count as equal when Compare returns 0 for the chosen column only.
	/// </summary>
	public bool Equals(Document a, Document b)
	{
		return this.Compare(a, b) == 0;
	}
	
	public int GetHashCode(Document entity)
	{
		// Uses the entity's all-field hash. A null entity throws NullReferenceException.
		return entity.GetHashCode();
	}
	
	public int Compare(Document a, Document b)
	{
		// Creates a property comparer for the column's name on each call and delegates the
		// ordering to it.
		EntityPropertyComparer epc = new EntityPropertyComparer(this.Column.ToString());
		return epc.Compare(a,b);
	}
	
	/// <summary>
	/// Gets or Sets the <see cref="DocumentColumn" /> enumerated value represented 
	/// by this instance of the DocumentComparer class.
	/// </summary>
	public DocumentColumn WhichComparison
	{
		get{ return Column; }
		set{ Column = value;}
	}

}//End Comparer
#endregion DocumentComparer

#region DocumentEventArgs
/// <summary>
/// The DocumentEventArgs carry the Document column and value involved in a change.
/// </summary>
public class DocumentEventArgs : System.EventArgs
{
	/// <summary>
	/// Internal so code in this assembly can set them. Outside code reads them through Column and
	/// Value.
	/// </summary>
	internal DocumentColumn column;
	internal object value;

	/// <summary>
	/// Leaves Value null, which is also what the one-argument OnColumnChanging and OnColumnChanged
	/// overloads report.
	/// </summary>
	public DocumentEventArgs(DocumentColumn column)
	{
		this.column = column;	
	}
	public DocumentEventArgs(DocumentColumn column, object value)
	{
		this.column = column;	
		this.value = value;
	}

	public DocumentColumn Column
	{
	get{return this.column;}
	}
	public object Value
	{
		get{return this.value;}
	}
}//End DocumentEventArgs
#endregion DocumentEventArgs
}
