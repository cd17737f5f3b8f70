using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is an interface to resolve types by name.
	///</summary>
	public interface ITypeResolution{
		/// <summary>
		/// Resolves a type from its name given as a string.
		/// </summary>
		Type GetType(string typeName);
	}//End of TypeResolution
}
