#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for PageProject events.
	///</summary>
	public delegate void PageProjectEventHandler(object sender, PageProjectEventArgs e);

} // end namespace
