/*
 * Task extends TaskBase with extra public state for a client: change flags, a temporary id, dates
 * held as strings, nullable work and duration figures, paging flags and five related collections.
 * Each collection has one private TList backing field and two properties over it. One property is
 * an untyped IList that XmlSerializer skips. The other is a typed TList that is serialized as a
 * named XML element. Writing through either property replaces the list that both of them return.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace EvlaVio.Entities
{
	///<summary>
	/// A POCOEntity entity for Task business object.
	///</summary>
	[System.Serializable()]
    [System.CLSCompliant( true )]
	public class Task : TaskBase
	{	
		#region Flex-Specific DataMembers and Properties

        public TaskBaseline FlexTaskBaseline;

        /// <summary>
        /// These three flags are plain fields that this class never reads or writes, so callers are
        /// solely responsible for keeping them consistent with each other.
        /// </summary>
        public bool FlexIsNew;
        public bool FlexIsDirty;
        public bool FlexIsDeleted;

        public string FlexTempId;

        /// <summary>
        /// Dates are kept as strings here and are not parsed or checked by this class, so their
        /// format is whatever the caller assigns.
        /// </summary>
        public string FlexStart;
        public string FlexFinish;
        public string FlexActualStart;
        public string FlexActualFinish;
        /// <summary>
        /// These values are nullable so that a value that was not supplied stays null and is not
        /// confused with zero.
        /// </summary>
        public decimal? FlexActualWork;
        public decimal? FlexActualDuration;
        public decimal? FlexWork;
        public decimal? FlexDuration;

        public bool FlexFromPreviousPage;
        public bool FlexHasChildrenOnOtherPage;

        public int FlexCopyFromTaskId;

        public string FlexOriginalOutlineNumber;

        public bool InTimesheet;

        /// <summary>
        /// Every backing collection starts as an empty TList, so its getters return a list rather
        /// than null until a setter replaces it.
        /// </summary>
        private TList<Resource> _FlexResourceCollection = new TList<Resource>();

        private TList<Link> _FlexLinkCollectionGetByPredId = new TList<Link>();

        private TList<Link> _FlexLinkCollectionGetBySuccId = new TList<Link>();

        private TList<TaskAlertUser> _FlexTaskAlertUserCollection = new TList<TaskAlertUser>();

        private TList<Assignment> _FlexAssignmentCollection = new TList<Assignment>();

        /// <summary>
        /// This defaults to true for every new instance, and nothing in this class clears it.
        /// </summary>
        public bool IsFirstLoad = true;

        /// <summary>
        /// XmlSerializer ignores this IList view, so each collection is written to XML only once,
        /// through its typed twin below.
        /// </summary>
        [XmlIgnore()]
        public System.Collections.IList FlexResourceCollection
        {
            get
            {
                return _FlexResourceCollection;
            }
            set
            {
                // The setter does not keep the caller's IList object; it stores a new TList built
                // from it, so the field stays a TList whatever list type is passed.
                _FlexResourceCollection = new TList<Resource>( value );
            }
        }

        /// <summary>
        /// This typed twin is what XmlSerializer uses, under this element name, and its setter
        /// stores the given TList reference unchanged.
        /// </summary>
        [XmlElement(ElementName="FlexResourceCollection", Type=typeof(TList<Resource>))]
        public TList<Resource> XMLFlexResourceCollection
        {
            get
            {
                return _FlexResourceCollection;
            }
            set
            {
                _FlexResourceCollection = value;
            }
        }

        [XmlIgnore()]
        public System.Collections.IList FlexLinkCollectionGetByPredId
        {
            get
            {
                return _FlexLinkCollectionGetByPredId;
            }
            set
            {
                _FlexLinkCollectionGetByPredId = new TList<Link>( value );
            }
        }

        [XmlElement(ElementName="FlexLinkCollectionGetByPredId", Type=typeof(TList<Link>))]
        public TList<Link> XMLFlexLinkCollectionGetByPredId
        {
            get
            {
                return _FlexLinkCollectionGetByPredId;
            }
            set
            {
                _FlexLinkCollectionGetByPredId = value;
            }
        }

        [XmlIgnore()]
        public System.Collections.IList FlexLinkCollectionGetBySuccId
        {
            get
            {
                return _FlexLinkCollectionGetBySuccId;
            }
            set
            {
                _FlexLinkCollectionGetBySuccId = new TList<Link>( value );
            }
        }

        /// <summary>
        /// The property name has no Flex prefix, but XML uses the ElementName, so the element is
        /// still FlexLinkCollectionGetBySuccId like the IList property above.
        /// </summary>
        [XmlElement(ElementName="FlexLinkCollectionGetBySuccId", Type=typeof(TList<Link>))]
        public TList<Link> XMLLinkCollectionGetBySuccId
        {
            get
            {
                return _FlexLinkCollectionGetBySuccId;
            }
            set
            {
                _FlexLinkCollectionGetBySuccId = value;
            }
        }

        [XmlIgnore()]
        public System.Collections.IList FlexTaskAlertUserCollection
        {
            get
            {
                return _FlexTaskAlertUserCollection;
            }
            set
            {
                _FlexTaskAlertUserCollection = new TList<TaskAlertUser>( value );
            }
        }

        [XmlElement(ElementName="FlexTaskAlertUserCollection", Type=typeof(TList<TaskAlertUser>))]
        public TList<TaskAlertUser> XMLFlexTaskAlertUserCollection
        {
            get
            {
                return _FlexTaskAlertUserCollection;
            }
            set
            {
                _FlexTaskAlertUserCollection = value;
            }
        }

        [XmlIgnore()]
        public System.Collections.IList FlexAssignmentCollection
        {
            get
            {
                return _FlexAssignmentCollection;
            }
            set
            {
                _FlexAssignmentCollection = new TList<Assignment>( value );
            }
        }

        [XmlElement(ElementName="FlexAssignmentCollection", Type=typeof(TList<Assignment>))]
        public TList<Assignment> XMLFlexAssignmentCollection
        {
            get
            {
                return _FlexAssignmentCollection;
            }
            set
            {
                _FlexAssignmentCollection = value;
            }
        }

		#endregion
	} // End Business Class
} // End namespace
