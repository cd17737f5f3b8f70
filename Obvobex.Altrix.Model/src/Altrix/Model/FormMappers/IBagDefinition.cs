namespace Obvobex.Altrix.Model.FormMappers
{
	using System.ComponentModel;

	/// <summary>
	/// Representa la definición de un valor para un <see cref="IBag"/>
	/// </summary>
	public interface IBagDefinition
	{
		/// <summary>
		/// Crea un almacén de valores para un contenedor de propiedades (<see cref="IBag"/>).
		/// </summary>
		/// <param name="bag"><see cref="IBag"/> que continene las propiedades</param>
		/// <returns>El almacén de valores</returns>
		IBagValue Create(IBag bag);

		/// <summary>
		/// Devuelve la propiedad
		/// </summary>
		/// <returns>La <see cref="PropertyDescriptor"/> representando the la propiedad actual</returns>
		PropertyDescriptor Property
		{
			// Read-only. The definition holds only the descriptor. Create builds a separate value
			// store for each IBag passed to it, so per-bag state lives there.
			get;
		}

	}
}
