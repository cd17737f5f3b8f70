using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Argumentos de evento para FacturacionContrato.
	/// </summary>
	public class FacturacionContratoEventArgs : EventArgs
	{
		/// <summary>
		/// The column is always set; the value stays null when the single-argument constructor is
		/// used.
		/// </summary>
		private FacturacionContratoColumn column;
		private object value;

		/// <summary>
		/// Creación de un nuevo objeto FacturacionContratoEventArgs con los datos proporcionados.
		/// </summary>
		/// <param name="column">Columna que ha cambiado de valor.</param>
		public FacturacionContratoEventArgs(FacturacionContratoColumn column)
		{
			// No value is stored here, so Value reads null for notifications that only name the
			// column.
			this.column = column;
		}

		/// <summary>
		/// Creación de un nuevo objeto FacturacionContratoEventArgs con los datos proporcionados.
		/// </summary>
		/// <param name="column">Columna que ha cambiado de valor.</param>
		/// <param name="value">Nuevo valor asignado a la columna.</param>
		public FacturacionContratoEventArgs(FacturacionContratoColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Columna que ha cambiado de valor.
		/// </summary>
		public FacturacionContratoColumn Column
		{
			get
			{
				return this.column;
			}
		}

		/// <summary>
		/// Nuevo valor asignado a la columna.
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}
}
