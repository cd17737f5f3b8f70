using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Provee los datos de un evento con la columna y el valor de la propiedad que a cambiado.
	/// </summary>
	public class LineasOfertasEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column identifies which property changed; Value is left null when the event reports a
		/// deletion on that column.
		/// </summary>
		private LineasOfertasColumn column;
		private object value;

		/// <summary>
		/// 	Constructor para acciones de borrado sobre columna
		/// </summary>
		public LineasOfertasEventArgs(LineasOfertasColumn column)
		{
			// Only the column is stored here, so Value stays null for deletion events.
			this.column = column;
		}

		/// <summary>
		///		Constructor para acciones de cambio de valor sobre columna
		/// </summary>
		/// <param name="column">Columna que ha cambiado</param>
		/// <param name="value">Valor nuevo para la clase</param>
		public LineasOfertasEventArgs(LineasOfertasColumn column, object value)
		{
			// Value is kept as an object, so handlers must cast it to the column's actual type.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		///		La columna que ha cambiado
		/// </summary>
		public LineasOfertasColumn Column { get { return column; } }

		/// <summary>
		///		El valor nuevo para la propiedad
		/// </summary>
		public object Value { get { return value; } }
	}
}
