using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Interface base para los identificadores únicos de un registro en BBDD
	/// </summary>
	public interface IEntityKey
	{
		/// <summary>
		/// Poblar el identificador de la entidad a partir de un diccionario
		/// </summary>
		/// <param name="values">Diccionario para crear el identificador</param>
		void Load(IDictionary values);

		/// <summary>
		/// Convertir el identificador a un diccionario
		/// </summary>
		/// <returns></returns>
		IDictionary ToDictionary();
	}
}
