#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for Link events.
	///</summary>
	public delegate void LinkEventHandler(object sender, LinkEventArgs e);

} // end namespace
