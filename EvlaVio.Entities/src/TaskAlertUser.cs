using System;
using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	///<summary>
	/// A POCOEntity entity for TaskAlertUser business object.
	///</summary>
	[System.Serializable()]
    [System.CLSCompliant( true )]
	public class TaskAlertUser : TaskAlertUserBase
	{	
		#region Flex-Specific DataMembers and Properties

        public bool FlexIsNew;
        public bool FlexIsDirty;
        public bool FlexIsDeleted;
		#endregion
	} // End Business Class
} // End namespace
