using System;
using System.Xml.Serialization;
using System.Reflection;
namespace EvlaVio.Entities
{
	/// <summary>
	/// Entity Factory Interface
	/// </summary>
	public interface IEntityFactory
	{
		/// <summary>
		/// Create an instance according the type set in config file. 
		/// </summary>
		/// <param name="typeString">Optional conversion type value via configuration. Type or MappedType value</param>
		/// <param name="defaultType">default conversion type</param>
		/// <returns></returns>
		IEntity CreateEntity(string typeString, System.Type defaultType);
		
		/// <summary>
		/// Create a View Type Instance according the type set in config file.
		/// </summary>
		/// <param name="typeString">Optional conversion type value via configuration. Type or MappedType value</param>
		/// <param name="defaultType">default conversion type</param>
		/// <returns></returns>
		System.Object CreateViewEntity(string typeString, System.Type defaultType);
	
		/// <summary>
		/// Gets/Sets the Runtime Assembly to create Type
		/// </summary>
		System.Reflection.Assembly CurrentEntityAssembly{get;set;}
	}
}
