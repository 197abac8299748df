/*
 * Completes the generated entity Base classes with related-parent properties (the *Source
 * members), child list properties, CompareTo methods, and Clone methods on each entity's nested
 * data record. The entity properties keep no state of their own: each reads and writes a member of
 * the entity's entityData record, so replacing or copying that record changes what they return.
 * Most CompareTo methods create the entity's comparer and pass it this and obj, each cast to the
 * concrete entity type; Timesheet compares its ids itself. Clone() returns a shallow copy of a
 * record, and Clone(IDictionary) hands such a copy to EntityBase.CopyRelated.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	// The members the entity interfaces declare that the generated Base classes lack: the
	// shallow and deep copies of each entity's data record, the default ordering (by the entity's
	// comparer), and the child collections and related (source) entities held by the data records.

	public abstract partial class AssignmentBase
	{
		/// <summary>
		/// Like every *Source property here, it forwards to the same-named member of entityData.
		/// Browsable(false) hides it from designers and property grids, and XmlIgnore keeps
		/// XmlSerializer from writing the related object with the entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Resource ResourceIdSource
		{
			get { return entityData.ResourceIdSource; }
			set { entityData.ResourceIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Task TaskIdSource
		{
			get { return entityData.TaskIdSource; }
			set { entityData.TaskIdSource = value; }
		}

		/// <summary>
		/// Bindable(true) offers the timesheet list to data binding. Get and set only forward to
		/// entityData, like the Source properties.
		/// </summary>
		[BindableAttribute(true)]
		public virtual TList<Timesheet> TimesheetCollection
		{
			get { return entityData.TimesheetCollection; }
			set { entityData.TimesheetCollection = value; }
		}

		/// <summary>
		/// Ordering is left to AssignmentComparer, and a new comparer is made on every call. The as
		/// casts give null when this or obj is not an Assignment, and the comparer receives that
		/// null.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			return new AssignmentComparer().Compare(this as Assignment, obj as Assignment);
		}

		protected internal partial class EntityData
		{
			/// <summary>
			/// Shallow copy. Value fields are duplicated, but reference fields still point at the
			/// same related objects and lists, so changing a shared list shows up in both records.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			/// <summary>
			/// Starts from the same kind of shallow copy and returns whatever
			/// EntityBase.CopyRelated makes of it with existingCopies. The original record is never
			/// the object passed in.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class BusinessBase
	{
		/// <summary>
		/// Read and written on entityData.DocumentCollection. Bindable(true) marks it for binding
		/// controls.
		/// </summary>
		[BindableAttribute(true)]
		public virtual TList<Document> DocumentCollection
		{
			get { return entityData.DocumentCollection; }
			set { entityData.DocumentCollection = value; }
		}
	}

	public abstract partial class BusinessUserBase
	{
		[BindableAttribute(true)]
		public virtual TList<ProjectAccess> ProjectAccessCollection
		{
			// The public name and the backing member differ: this list lives in
			// entityData.ProjectAccessUserId, so trace it under that name.
			get { return entityData.ProjectAccessUserId; }
			set { entityData.ProjectAccessUserId = value; }
		}

		[BindableAttribute(true)]
		public virtual UserPageSetting UserPageSetting
		{
			// Unlike the collection properties, this holds a single UserPageSetting, reached
			// through the record property defined further down in the nested class.
			get { return entityData.UserPageSetting; }
			set { entityData.UserPageSetting = value; }
		}

		protected internal partial class BusinessUserEntityData
		{
			/// <summary>
			/// A shallow copy of this record shares the UserPageSetting in _userPageSettingUserId
			/// with the original; it is not copied.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}

			/// <summary>
			/// Exposes the private _userPageSettingUserId field under the name the entity property
			/// uses. Setting it replaces the stored reference and leaves the previous object
			/// untouched.
			/// </summary>
			public UserPageSetting UserPageSetting
			{
				get { return _userPageSettingUserId; }
				set { _userPageSettingUserId = value; }
			}
		}
	}

	public abstract partial class CalendarBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		/// <summary>
		/// Returns a Calendar, so one calendar can refer to another calendar object through its own
		/// record.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Calendar CalendarBaseIdSource
		{
			get { return entityData.CalendarBaseIdSource; }
			set { entityData.CalendarBaseIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Resource ResourceIdSource
		{
			get { return entityData.ResourceIdSource; }
			set { entityData.ResourceIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<CalendarData> CalendarDataCollection
		{
			get { return entityData.CalendarDataCollection; }
			set { entityData.CalendarDataCollection = value; }
		}

		/// <summary>
		/// Ordering goes through CalendarComparer. When obj is not a Calendar the comparer gets
		/// null for it, and the outcome then depends on that comparer.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			return new CalendarComparer().Compare(this as Calendar, obj as Calendar);
		}

		protected internal partial class CalendarStruct
		{
			/// <summary>
			/// Returns object, so callers must cast the result back to CalendarStruct.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class CalendarDataBase
	{
		/// <summary>
		/// The calendar this data row belongs to, kept on entityData.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Calendar CalendarIdSource
		{
			get { return entityData.CalendarIdSource; }
			set { entityData.CalendarIdSource = value; }
		}

		protected internal partial class Key
		{
			/// <summary>
			/// Despite its name, Key receives the same pair of copy methods as the other records.
			/// MemberwiseClone runs no constructor or field initializer for the copy.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ChangeBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Resource ResourceIdSource
		{
			get { return entityData.ResourceIdSource; }
			set { entityData.ResourceIdSource = value; }
		}

		/// <summary>
		/// StatusSource drops the Id suffix the other Source names carry, but it still forwards to
		/// the same-named record member.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual StatusType StatusSource
		{
			get { return entityData.StatusSource; }
			set { entityData.StatusSource = value; }
		}

		/// <summary>
		/// Change and Issue both expose a Task list, each read from its own record.
		/// </summary>
		[BindableAttribute(true)]
		public virtual TList<Task> TaskCollection
		{
			get { return entityData.TaskCollection; }
			set { entityData.TaskCollection = value; }
		}

		protected internal partial class ChangeEntityData
		{
			/// <summary>
			/// MemberwiseClone keeps the runtime type, so the copy is a ChangeEntityData, or the
			/// same subclass as the original if the record is one.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ContactBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		/// <summary>
		/// The contact's related BusinessUser, stored on entityData.UserIdSource.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		protected internal partial class Data
		{
			/// <summary>
			/// Data here is nested in ContactBase and is a different type from
			/// ExpenseTypeBase.Data; the two share only the short name.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class DocumentBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<DocumentHistory> DocumentHistoryCollection
		{
			// Backed by entityData.DocumentHistoryDocumentId, not by a member named after the
			// property.
			get { return entityData.DocumentHistoryDocumentId; }
			set { entityData.DocumentHistoryDocumentId = value; }
		}

		/// <summary>
		/// Sorting is delegated to DocumentComparer, which gets null for any obj that is not a
		/// Document.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			return new DocumentComparer().Compare(this as Document, obj as Document);
		}
	}

	public abstract partial class DocumentHistoryBase
	{
		[Browsable(false), XmlIgnore]
		public virtual EvlaVio.Entities.Document DocumentIdSource
		{
			get { return entityData.DocumentIdSource; }
			set { entityData.DocumentIdSource = value; }
		}

		protected internal partial class DocumentHistoryEntityData
		{
			/// <summary>
			/// Callers must cast the object this returns back to DocumentHistoryEntityData.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class DocumentLinkBase
	{
		/// <summary>
		/// Returns a DocumentLink, so a link can point to a parent of its own type.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual DocumentLink ParentIdSource
		{
			get { return entityData.ParentIdSource; }
			set { entityData.ParentIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<DocumentLink> DocumentLinkCollection
		{
			// The child link list is stored in entityData.DocumentLinkParentId.
			get { return entityData.DocumentLinkParentId; }
			set { entityData.DocumentLinkParentId = value; }
		}
	}

	public abstract partial class ExpenseBase
	{
		[Browsable(false), XmlIgnore]
		public virtual ExpenseRecurrence ExpenseRecurrenceIdSource
		{
			// Each of the expense's three parents has its own member on the record; setting one
			// leaves the others as they are.
			get { return entityData.ExpenseRecurrenceIdSource; }
			set { entityData.ExpenseRecurrenceIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual ExpenseType ExpenseTypeIdSource
		{
			get { return entityData.ExpenseTypeIdSource; }
			set { entityData.ExpenseTypeIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		protected internal partial class EntityData
		{
			/// <summary>
			/// MemberwiseClone is protected, so these public methods are how code outside the
			/// record obtains a copy of it.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ExpenseRecurrenceBase
	{
		[BindableAttribute(true)]
		public virtual TList<Expense> ExpenseCollection
		{
			// An expense list also appears on ExpenseTypeBase; each is read from its own entity's
			// record.
			get { return entityData.ExpenseCollection; }
			set { entityData.ExpenseCollection = value; }
		}

		protected internal partial class ExpenseRecurrenceBaseData
		{
			/// <summary>
			/// Changing a value field on the copy leaves the original untouched. Adding to a list
			/// both records reference shows up in both; assigning a new list to the copy's member
			/// does not.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ExpenseRecurrenceMonthlyBase
	{
		public virtual int CompareTo(object obj)
		{
			// Ordering is left to ExpenseRecurrenceMonthlyComparer, which is given null for any
			// obj that is not an ExpenseRecurrenceMonthly.
			return new ExpenseRecurrenceMonthlyComparer().Compare(this as ExpenseRecurrenceMonthly, obj as ExpenseRecurrenceMonthly);
		}

		protected internal partial class ExpenseRecurrenceMonthlyEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ExpenseRecurrenceYearlyBase
	{
		[Browsable(false), XmlIgnore]
		public virtual RecurrenceDayType RecurrenceDayTypeIdSource
		{
			// Yearly recurrences point at a RecurrenceDayType and a RecurrenceSelectionType. Both
			// of those classes expose the matching ExpenseRecurrenceYearly lists.
			get { return entityData.RecurrenceDayTypeIdSource; }
			set { entityData.RecurrenceDayTypeIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual RecurrenceSelectionType RecurrenceSelectionTypeIdSource
		{
			get { return entityData.RecurrenceSelectionTypeIdSource; }
			set { entityData.RecurrenceSelectionTypeIdSource = value; }
		}

		protected internal partial class ExpenseRecurrenceYearlyEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			/// <summary>
			/// Clone() and this overload begin from identical shallow copies; only the CopyRelated
			/// step sets them apart.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ExpenseTypeBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<Expense> ExpenseCollection
		{
			get { return entityData.ExpenseCollection; }
			set { entityData.ExpenseCollection = value; }
		}

		protected internal partial class Data
		{
			/// <summary>
			/// The copy has the runtime type of this ExpenseTypeBase.Data instance.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ExtendedColumnBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<ExtendedColumnValue> ExtendedColumnValueCollection
		{
			// Values of an extended column, held in entityData.ExtendedColumnValueCollection.
			get { return entityData.ExtendedColumnValueCollection; }
			set { entityData.ExtendedColumnValueCollection = value; }
		}
	}

	public abstract partial class ExtendedColumnValueBase
	{
		[Browsable(false), XmlIgnore]
		public virtual ExtendedColumn ExtendedColumnIdSource
		{
			get { return entityData.ExtendedColumnIdSource; }
			set { entityData.ExtendedColumnIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Task TaskIdSource
		{
			get { return entityData.TaskIdSource; }
			set { entityData.TaskIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// ExtendedColumnValueComparer receives null when either side is not an
			// ExtendedColumnValue.
			return new ExtendedColumnValueComparer().Compare(this as ExtendedColumnValue, obj as ExtendedColumnValue);
		}

		protected internal partial class ExtendedColumnValueBaseEntity
		{
			/// <summary>
			/// The record class here is named ExtendedColumnValueBaseEntity; its copies still go
			/// through the same two paths.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class FavoriteBase
	{
		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// FavoriteComparer decides the order. A fresh comparer is built per call, so it holds
			// no state between calls.
			return new FavoriteComparer().Compare(this as Favorite, obj as Favorite);
		}
	}

	public abstract partial class FixedCostBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// Ordering via FixedCostComparer, with the same null-on-mismatch casts as the other
			// comparer-based CompareTo methods.
			return new FixedCostComparer().Compare(this as FixedCost, obj as FixedCost);
		}

		protected internal partial class FixedCostEntityData
		{
			public object Clone()
			{
				// The copied record shares its related Project with the original.
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class IssueBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Resource ResourceIdSource
		{
			get { return entityData.ResourceIdSource; }
			set { entityData.ResourceIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual StatusType StatusSource
		{
			get { return entityData.StatusSource; }
			set { entityData.StatusSource = value; }
		}

		/// <summary>
		/// Issue has the same three parents and Task list as Change, each kept on IssueData.
		/// </summary>
		[BindableAttribute(true)]
		public virtual TList<Task> TaskCollection
		{
			get { return entityData.TaskCollection; }
			set { entityData.TaskCollection = value; }
		}

		protected internal partial class IssueData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class LinkBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Task PredIdSource
		{
			// Returns a Task, so a link reaches a task through this record member.
			get { return entityData.PredIdSource; }
			set { entityData.PredIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// LinkComparer orders links, and gets null for any obj that is not a Link.
			return new LinkComparer().Compare(this as Link, obj as Link);
		}

		protected internal partial class LinkBaseData
		{
			public object Clone()
			{
				// Cast the returned object to LinkBaseData to use it.
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class PageBase
	{
		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<PageProject> PageProjectCollection
		{
			// The PageProject list of a page, held on PageEntityData through entityData.
			get { return entityData.PageProjectCollection; }
			set { entityData.PageProjectCollection = value; }
		}

		protected internal partial class PageEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class PageProjectBase
	{
		protected internal partial class PageProjectEntity
		{
			/// <summary>
			/// PageProjectBase adds copy methods for its PageProjectEntity record here, but no
			/// entity properties.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ProjectAccessBase
	{
		/// <summary>
		/// Spelled ProjectidSource, with a lower-case i, both here and on the record; renaming one
		/// side alone breaks the build.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectidSource
		{
			get { return entityData.ProjectidSource; }
			set { entityData.ProjectidSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		protected internal partial class ProjectAccessStruct
		{
			/// <summary>
			/// Despite the Struct suffix, this is declared a class, so MemberwiseClone copies a
			/// reference-type object and the result is a separate instance.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ProjectAreaAccessBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual ProjectArea ProjectAreaIdSource
		{
			get { return entityData.ProjectAreaIdSource; }
			set { entityData.ProjectAreaIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// ProjectAreaAccessComparer sorts these; non-matching obj values reach it as null.
			return new ProjectAreaAccessComparer().Compare(this as ProjectAreaAccess, obj as ProjectAreaAccess);
		}

		protected internal partial class ProjectAreaAccessEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ProjectAreaBase
	{
		[BindableAttribute(true)]
		public virtual TList<ProjectAreaAccess> ProjectAreaAccessCollection
		{
			// Backed by entityData.ProjectAreaAccessProjectAreaId.
			get { return entityData.ProjectAreaAccessProjectAreaId; }
			set { entityData.ProjectAreaAccessProjectAreaId = value; }
		}
	}

	public abstract partial class ProjectBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Calendar DefaultCalendarIdSource
		{
			// The project's default Calendar, stored on entityData.DefaultCalendarIdSource.
			get { return entityData.DefaultCalendarIdSource; }
			set { entityData.DefaultCalendarIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<Risk> RiskCollection
		{
			// Risk lists are reachable from both a Project and a StatusType, each through its own
			// record.
			get { return entityData.RiskCollection; }
			set { entityData.RiskCollection = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// ProjectComparer decides project order.
			return new ProjectComparer().Compare(this as Project, obj as Project);
		}

		protected internal partial class ProjectEntityData
		{
			public object Clone()
			{
				// The copy shares the project's Risk list and related Business and Calendar
				// objects with the original.
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ProjectItemTypeBase
	{
		[BindableAttribute(true)]
		public virtual TList<UserPageSetting> UserPageSettingCollection
		{
			// Backed by entityData.UserPageSettingCurrentProjectItemId.
			get { return entityData.UserPageSettingCurrentProjectItemId; }
			set { entityData.UserPageSettingCurrentProjectItemId = value; }
		}

		protected internal partial class ProjectItemTypeBaseData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ProjectTeamBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Resource ResourceIdSource
		{
			get { return entityData.ResourceIdSource; }
			set { entityData.ResourceIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// ProjectTeamComparer is given this and obj cast to ProjectTeam.
			return new ProjectTeamComparer().Compare(this as ProjectTeam, obj as ProjectTeam);
		}

		protected internal partial class ProjectTeamEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class RecurrenceDayTypeBase
	{
		[BindableAttribute(true)]
		public virtual TList<ExpenseRecurrenceYearly> ExpenseRecurrenceYearlyCollection
		{
			// Backed by entityData.ExpenseRecurrenceYearlyRecurrenceDayTypeId.
			get { return entityData.ExpenseRecurrenceYearlyRecurrenceDayTypeId; }
			set { entityData.ExpenseRecurrenceYearlyRecurrenceDayTypeId = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// RecurrenceDayTypeComparer orders day types.
			return new RecurrenceDayTypeComparer().Compare(this as RecurrenceDayType, obj as RecurrenceDayType);
		}

		protected internal partial class EntityData
		{
			/// <summary>
			/// This EntityData is nested in RecurrenceDayTypeBase and differs from the EntityData
			/// classes of AssignmentBase and ExpenseBase.
			/// </summary>
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class RecurrenceSelectionTypeBase : IEditableObject
	{
		/// <summary>
		/// The class declaration adds IEditableObject, which commits RecurrenceSelectionTypeBase to
		/// BeginEdit, EndEdit and CancelEdit. This list is read from
		/// entityData.ExpenseRecurrenceYearlyRecurrenceSelectionTypeId.
		/// </summary>
		[BindableAttribute(true)]
		public virtual TList<ExpenseRecurrenceYearly> ExpenseRecurrenceYearlyCollection
		{
			get { return entityData.ExpenseRecurrenceYearlyRecurrenceSelectionTypeId; }
			set { entityData.ExpenseRecurrenceYearlyRecurrenceSelectionTypeId = value; }
		}

		protected internal partial class RecurrenceSelectionTypeEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ResourceBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Business BusinessIdSource
		{
			get { return entityData.BusinessIdSource; }
			set { entityData.BusinessIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<ProjectTeam> ProjectTeamCollection
		{
			// The ProjectTeam rows for this resource, kept on entityData.ProjectTeamCollection.
			get { return entityData.ProjectTeamCollection; }
			set { entityData.ProjectTeamCollection = value; }
		}

		protected internal partial class ResourceEntityData
		{
			/// <summary>
			/// The shallow copy here still passes through CopyRelated with existingCopies, like the
			/// other records.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class RiskBase
	{
		protected internal partial class RiskEntityData
		{
			public object Clone()
			{
				// A memberwise copy of RiskEntityData.
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class StatusTypeBase
	{
		[BindableAttribute(true)]
		public virtual TList<Risk> RiskCollection
		{
			get { return entityData.RiskCollection; }
			set { entityData.RiskCollection = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// StatusTypeComparer orders status types.
			return new StatusTypeComparer().Compare(this as StatusType, obj as StatusType);
		}

		protected internal partial class StatusTypeEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class TaskAlertUserBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Task TaskIdSource
		{
			get { return entityData.TaskIdSource; }
			set { entityData.TaskIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// TaskAlertUserComparer orders alert subscriptions.
			return new TaskAlertUserComparer().Compare(this as TaskAlertUser, obj as TaskAlertUser);
		}

		protected internal partial class TaskAlertUserEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class TaskBase
	{
		[BindableAttribute(true)]
		public virtual TList<TaskAlertUser> TaskAlertUserCollection
		{
			// Backed by entityData.TaskAlertUserTaskId.
			get { return entityData.TaskAlertUserTaskId; }
			set { entityData.TaskAlertUserTaskId = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// TaskComparer decides task order; a non-Task obj reaches it as null.
			return new TaskComparer().Compare(this as Task, obj as Task);
		}

		protected internal partial class TaskEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class TaskBaselineBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Task TaskIdSource
		{
			get { return entityData.TaskIdSource; }
			set { entityData.TaskIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// TaskBaselineComparer orders baseline rows.
			return new TaskBaselineComparer().Compare(this as TaskBaseline, obj as TaskBaseline);
		}

		protected internal partial class TaskBaselineEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class TimesheetBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Resource ResourceIdSource
		{
			get { return entityData.ResourceIdSource; }
			set { entityData.ResourceIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Assignment TaskIdProjectIdResourceIdSource
		{
			// Returns an Assignment under a name built from three ids. It forwards to entityData
			// like the other Source members.
			get { return entityData.TaskIdProjectIdResourceIdSource; }
			set { entityData.TaskIdProjectIdResourceIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Task TaskIdSource
		{
			get { return entityData.TaskIdSource; }
			set { entityData.TaskIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// Casting to TimesheetBase rather than Timesheet lets any subclass compare here.
			TimesheetBase other = obj as TimesheetBase;
			// No comparer is used. A null or non-TimesheetBase obj gives 1, so it sorts before
			// this. Otherwise the TimesheetId values decide: with integer ids 3 and 7, the result
			// is negative and this sorts first.
			return other == null ? 1 : this.TimesheetId.CompareTo(other.TimesheetId);
		}

		protected internal partial class TimesheetEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ToDoBase
	{
		[Browsable(false), XmlIgnore]
		public virtual EvlaVio.Entities.ToDoCategory ToDoCategoryIdSource
		{
			// Fully qualified types here; they resolve to the same namespace as the rest of these
			// classes.
			get { return entityData.ToDoCategoryIdSource; }
			set { entityData.ToDoCategoryIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual EvlaVio.Entities.BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			return new ToDoComparer().Compare(this as ToDo, obj as ToDo);
		}

		protected internal partial class ToDoEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class ToDoCategoryBase
	{
		[Browsable(false), XmlIgnore]
		public virtual EvlaVio.Entities.BusinessUser UserIdSource
		{
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}

		[BindableAttribute(true)]
		public virtual TList<ToDo> ToDoCollection
		{
			get { return entityData.ToDoCollection; }
			set { entityData.ToDoCollection = value; }
		}

		protected internal partial class ToDoCategoryEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class WidgetBase
	{
		[BindableAttribute(true)]
		public virtual TList<WidgetInstance> WidgetInstanceCollection
		{
			// Backed by entityData.WidgetInstancesWidgetId, with a plural Instances.
			get { return entityData.WidgetInstancesWidgetId; }
			set { entityData.WidgetInstancesWidgetId = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// WidgetComparer orders widgets.
			return new WidgetComparer().Compare(this as Widget, obj as Widget);
		}
	}

	public abstract partial class WidgetInstanceBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Page PageIdSource
		{
			get { return entityData.PageIdSource; }
			set { entityData.PageIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual Widget WidgetIdSource
		{
			get { return entityData.WidgetIdSource; }
			set { entityData.WidgetIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// WidgetInstanceComparer orders instances on a page.
			return new WidgetInstanceComparer().Compare(this as WidgetInstance, obj as WidgetInstance);
		}

		protected internal partial class WidgetInstanceEntityData
		{
			public object Clone()
			{
				return MemberwiseClone();
			}

			public object Clone(IDictionary existingCopies)
			{
				return EntityBase.CopyRelated(MemberwiseClone(), existingCopies);
			}
		}
	}

	public abstract partial class BaselineHeaderBase
	{
		[Browsable(false), XmlIgnore]
		public virtual Project ProjectIdSource
		{
			get { return entityData.ProjectIdSource; }
			set { entityData.ProjectIdSource = value; }
		}

		public virtual int CompareTo(object obj)
		{
			// BaselineHeaderComparer orders baseline headers.
			return new BaselineHeaderComparer().Compare(this as BaselineHeader, obj as BaselineHeader);
		}
	}


	public abstract partial class UserPageSettingBase
	{
		[Browsable(false), XmlIgnore]
		public virtual ProjectItemType CurrentProjectItemIdSource
		{
			// Returns a ProjectItemType. ProjectItemTypeBase's list of settings reads
			// entityData.UserPageSettingCurrentProjectItemId.
			get { return entityData.CurrentProjectItemIdSource; }
			set { entityData.CurrentProjectItemIdSource = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual BusinessUser UserIdSource
		{
			// The BusinessUser this setting belongs to. BusinessUserBase reaches its single
			// UserPageSetting through its own record field.
			get { return entityData.UserIdSource; }
			set { entityData.UserIdSource = value; }
		}
	}
}
