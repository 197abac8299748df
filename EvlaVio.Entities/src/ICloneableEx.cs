using System;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity interface
	/// </summary>
	public interface ICloneableEx
	{
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns>A new Object instance</returns>
		object Clone(System.Collections.IDictionary existingCopies);
	}
	
}
