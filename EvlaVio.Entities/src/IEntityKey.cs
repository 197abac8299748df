using System;
using System.Collections;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity Key Interface
	/// </summary>
	public interface IEntityKey
	{
		/// <summary>
		/// Load Enity from an IDictionary
		/// </summary>
		/// <param name="values"></param>
		void Load(IDictionary values);
		
		/// <summary>
		/// Convert the PK to an IDictionary
		/// </summary>
		/// <returns></returns>
		IDictionary ToDictionary();
		
	}//End Interface
}//End Namespace
