#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for ProjectArea events.
	///</summary>
	public delegate void ProjectAreaEventHandler(object sender, ProjectAreaEventArgs e);

} // end namespace
