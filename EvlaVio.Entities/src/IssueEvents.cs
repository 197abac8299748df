#region EvlaVio Namespaces
using EvlaVio.Entities; 
#endregion

namespace EvlaVio.Entities
{
	///<summary>
	/// Event delegate for Issue events.
	///</summary>
	public delegate void IssueEventHandler(object sender, IssueEventArgs e);

} // end namespace
