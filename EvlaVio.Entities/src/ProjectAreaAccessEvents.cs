#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for ProjectAreaAccess events.
	///</summary>
	public delegate void ProjectAreaAccessEventHandler(object sender, ProjectAreaAccessEventArgs e);

} // end namespace
