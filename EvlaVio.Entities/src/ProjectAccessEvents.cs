#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for ProjectAccess events.
	///</summary>
	public delegate void ProjectAccessEventHandler(object sender, ProjectAccessEventArgs e);

} // end namespace
