using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Contiene los datos para le evento <c>JobTareaMantenimiento</c>
	/// </summary>
	/// <remarks>
	/// La clase JobTareaMantenimientoEventArgs contiene propiedades que segun los casos pueden facilitar el tratamiento de los eventos definidos en la clase <c>JobTareaMantenimiento</c>.
	/// El comportamiento de cada evento puede variarse según la forma en que se responda a cada uno de ellos.
	/// </remarks>
	public class JobTareaMantenimientoEventArgs: EventArgs
	{
		// Atributos
		private JobTareaMantenimientoColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must not assume a
		/// value was supplied.
		/// </summary>
		private object value;

		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoEventArgs</c>
		/// </summary>
		/// <param name="column">Una de las columnas del catálogo</param>
		public JobTareaMantenimientoEventArgs(JobTareaMantenimientoColumn column)
		{
			// Only the column is set here; Value reads as null for events that carry no new value.
			this.column = column;
		}

		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoEventArgs</c>
		/// </summary>
		/// <param name="column">Una de las columnas del catálogo</param>
		/// <param name="value">El valor que se añadirá a nuestra columna</param>
		public JobTareaMantenimientoEventArgs(JobTareaMantenimientoColumn column, object value)
		{
			this.column = column;
			// The value is stored as given, with no conversion to the column's type; handlers cast
			// it themselves.
			this.value = value;
		}

		/// <summary>
		/// Devuelve una de las columnas de nuestro catálogo
		/// </summary>
		public JobTareaMantenimientoColumn Column
		{
			get{ return column; }
		}

		/// <summary>
		/// Devuelve el valor que se envía a nuestra columna.
		/// </summary>
		public object Value
		{
			// Read-only: handlers can inspect the proposed value but cannot replace it through
			// these arguments.
			get{ return value; }
		}
	}
}
