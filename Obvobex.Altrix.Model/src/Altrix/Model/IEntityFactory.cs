using System;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for IEntityFactory.
	/// </summary>
	public interface IEntityFactory
	{
		/// <summary>
		/// Builds an entity from a type name; defaultType is the fallback type passed with the
		/// name.
		/// </summary>
		IEntity CreateEntity(string typeString, Type defaultType);
		
		object CreateViewEntity(string typeString, Type defaultType);
		
		/// <summary>
		/// Assembly that type names are resolved in; it can be set at run time.
		/// </summary>
		Assembly CurrentEntityAssembly {get; set;} 
	} //end interface
}
