namespace Obvobex.Altrix.Model.FormMappers
{
	using System;

	/// <summary>
	/// Interfaz que deben implementar las clases que soporten valores.
	/// </summary>
	public interface IBagValue
	{
		/// <summary>
		/// Elimina valores de la propiedad
		/// </summary>
		void ResetValue();


		/// <summary>
		/// Indica si el valor de la propiedad es diferente del valor por defecto o de los calculados.
		/// </summary>
		bool IsDefaultValue
		{
			// Read-only. ResetValue is the member that brings the value back to its default state.
			get; 
		}

		/// <summary>
		/// Devuelve/Establece el valor de la propiedad
		/// </summary>
		object Value
		{
			// ValueChanged fires just after a set. Per IBag, values should also call
			// OnAfterValueChanged on their bag with the property name.
			get; set;
		}

		/// <summary>
		/// Se lanza este evento justo después haber sido cambiado el valor de la propiedad.
		/// </summary>
		event EventHandler ValueChanged;

	}
}
