using System;
using System.Collections;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The base of the entity key classes, which load their values from and into a dictionary.
	/// </summary>
	[Serializable]
	public abstract class EntityKeyBase : IEntityKey
	{
		public abstract void Load(IDictionary values);

		public abstract IDictionary ToDictionary();
	}
}
