using System;

namespace Obvobex.Altrix.Core.Services
{
	/// <summary>
	/// Resolution searches every loaded assembly, not only the caller's.
	/// </summary>
	public interface ITypeResolver
	{
		/// <summary>
		/// Obtiene una clase a partir de su nombre. Busca en
		/// todos los assemblies.
		/// </summary>
		/// <param name="typeName">Nombre de la clase</param>
		Type Resolve(string typeName);

		/// <summary>
		/// Busca el assembly al que pertenece una clase.
		/// </summary>
		/// <param name="typeName">Nombre de la clase</param>
		System.Reflection.Assembly GetAssembly(string typeName);
	}
}
