using System;
using System.Xml.Serialization;

using EvlaVio.Entities;
using EvlaVio.Entities.Validation;

namespace EvlaVio.Entities
{	
	/// <summary>
	/// This is Entity class which maps to the 'Favorite' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Favorite : FavoriteBase
	{
		#region Constructors

		/// <summary>
		/// Behaviour is inherited from FavoriteBase; this class adds nothing of its own.
		/// </summary>
		public Favorite() : base()
		{
		}
		#endregion
	}
}
