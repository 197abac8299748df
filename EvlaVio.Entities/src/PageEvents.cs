#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for Page events.
	///</summary>
	public delegate void PageEventHandler(object sender, PageEventArgs e);

} // end namespace
