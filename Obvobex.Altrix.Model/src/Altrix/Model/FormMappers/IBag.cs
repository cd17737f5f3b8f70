namespace Obvobex.Altrix.Model.FormMappers
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Interfaz usada por las clases que actúan como contenedores de propiedades.
	/// </summary>
	public interface IBag
	{
		/// <summary>
		/// Este método debería ser llamado por los valores del contenedor cuando una propiedad ha sido cambiada.
		/// </summary>
		/// <param name="propertyName">Nombre de la propiedad</param>
		void OnAfterValueChanged(string propertyName);

		/// <summary>
		/// Añade un manejador de eventos al contenedor
		/// </summary>
		/// <param name="key">Clave del evento</param>
		/// <param name="value">Manejador del evento</param>
		void AddHandler(Object key, EventHandler value);

		/// <summary>
		/// Elimina un manejador de eventos del contenedor
		/// </summary>
		/// <param name="key">Clave del evento</param>
		/// <param name="value">Manejador del evento</param>
		void RemoveHandler(Object key, EventHandler value);

		/// <summary>
		/// Dispara un evento desde el contenedor
		/// </summary>
		/// <param name="key">Clave del evento</param>
		void OnEvent(Object key);

		/// <summary>
		/// Devuelve el valor actual de una propiedad
		/// </summary>
		/// <param name="propertyName">Nombre de la propiedad</param>
		/// <returns>El valor actual de la propiedad</returns>
		IBagValue GetValue(string propertyName);

		/// <summary>
		/// Devuelve la colección de propiedades gestionadas por el contenedor.
		/// </summary>
		/// <returns>Una colección de las propiedades gestionadas por el contenedor.</returns>
		PropertyDescriptorCollection GetProperties();
	}
}
