/*
 * Extends ProjectBase with public fields that sit beside the table columns: paging state and task
 * pages under Flex names, a set of working-day flags, and lists of deleted child entities. Each
 * task collection has one backing TList behind two properties: an IList property hidden from XML,
 * and a typed TList property that the XML serializer reads and writes under the collection's name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using EvlaVio.Entities;

namespace EvlaVio.Entities
{	
	/// <summary>
	///		Encapsulates the 'Project' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class Project : ProjectBase
	{
		public FlexReturn FlexUpdates = new FlexReturn();
		public SimplePMDesktopWorkingDays PMDesktopWorkingDays = new SimplePMDesktopWorkingDays();


		public string FlexStartDate;
		public string FlexFinishDate;

		private TList<EvlaVio.Entities.Task> _FlexTaskCollection = new TList<EvlaVio.Entities.Task>();
		[XmlIgnore()]
		public System.Collections.IList FlexTaskCollection
		{
			get {return _FlexTaskCollection;}
			// Builds a new TList from the given list instead of keeping the caller's IList object.
			set {_FlexTaskCollection = new TList<EvlaVio.Entities.Task>(value);}
		}
		[XmlElement(ElementName="FlexTaskCollection", Type=typeof(TList<EvlaVio.Entities.Task>))]
		public TList<EvlaVio.Entities.Task> XMLFlexTaskCollection
		{
			get {return _FlexTaskCollection;}
			// Shares the backing field, so assigning here replaces what FlexTaskCollection
			// returns.
			set {_FlexTaskCollection = value;}
		}

		[XmlIgnore()]
		public System.Collections.IList FlexLastPageCollection
		{
			get {return _FlexLastPageCollection;}
			set {_FlexLastPageCollection = new TList<Task>(value);}
		}
		private TList<EvlaVio.Entities.Task> _FlexLastPageCollection = new TList<EvlaVio.Entities.Task>();
		[XmlElement(ElementName="FlexLastPageCollection", Type=typeof(TList<EvlaVio.Entities.Task>))]
		public TList<EvlaVio.Entities.Task> XMLFlexLastPageCollection
		{
			get {return _FlexLastPageCollection;}
			set {_FlexLastPageCollection = value;}
		}

		public int FlexTotalTasks;
		public int FlexNumberOfTaskPerPage = 80;

		public int FlexCurrentPageNumber;

		/// <summary>
		/// These lists start null, unlike the Flex collections, which start empty.
		/// </summary>
		public TList<Task> DeletedTasks;
		public TList<Link> DeletedLinks;
		public TList<Assignment> DeletedAssignments;
		public TList<TaskAlertUser> DeletedTaskAlertUsers;
		public TList<Resource> DeletedResources;
		public TList<ExtendedColumn> DeletedExtendedColumns;

		public Project()
		{

		}

		public class SimplePMDesktopWorkingDays
		{
			public bool IsMondayWorkingDay = true;
			public bool IsTuesdayWorkingDay = true;
			public bool IsWednesdayWorkingDay = true;
			public bool IsThursdayWorkingDay = true;
			public bool IsFridayWorkingDay = true;
			/// <summary>
			/// Saturday and Sunday default to false, so a new instance treats Monday to Friday as
			/// working days.
			/// </summary>
			public bool IsSaturdayWorkingDay;
			public bool IsSundayWorkingDay;
		}
	}//End Class

}//end namespace
