/*
 * Groups IdUpdate records into three lists, for tasks, resources and extended columns; each list
 * starts empty rather than null, so callers can add to it directly.
 */
using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// flex return object
	/// </summary>
	[Serializable()]
	public class FlexReturn
	{
		public System.Collections.Generic.List<IdUpdate> TaskIdUpdates = new System.Collections.Generic.List<IdUpdate>();
		public System.Collections.Generic.List<IdUpdate> ResourceIdUpdates = new System.Collections.Generic.List<IdUpdate>();
		public System.Collections.Generic.List<IdUpdate> ExtendedColumnIdUpdates = new System.Collections.Generic.List<IdUpdate>();
	}
}
