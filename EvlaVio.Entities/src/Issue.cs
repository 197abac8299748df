/*
 * Makes IssueBase concrete and serializable, adding no members of its own.
 */
using System;

using System.Xml.Serialization;

namespace EvlaVio.Entities
{
	[Serializable()]
	[CLSCompliant(true)]
	public class Issue : IssueBase 
	{		
	}
}
