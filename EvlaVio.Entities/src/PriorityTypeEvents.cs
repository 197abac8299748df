#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for PriorityType events.
	///</summary>
	public delegate void PriorityTypeEventHandler(object sender, PriorityTypeEventArgs e);

} // end namespace
