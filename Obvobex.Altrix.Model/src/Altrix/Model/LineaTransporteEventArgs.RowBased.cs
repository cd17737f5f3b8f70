using System;

namespace Obvobex.Altrix.Model
{
	#region LineaTransporteEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaTransporte
	/// </summary>
	public delegate void LineaTransporteEventHandler(object sender, LineaTransporteEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaTransporte
		/// </summary>
		public class LineaTransporteEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// A reference to the row that raised the event, not a copy.
			/// </summary>
			private LineaTransporteRow _row;
			/// <summary>
			/// Left at 0 by the row-only constructor, and 0 is not a LineaTransporteColumn member.
			/// </summary>
			private LineaTransporteColumn _column;
			/// <summary>
			/// The previous column value, or null when no column was given.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaTransporteEventArgs(LineaTransporteRow row)
			{
				// This constructor is for events about the whole row.
				_row = row;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			/// <param name="column">Columna empleada en el evento</param>
			/// <param name="originalValue">Valor de la columna antes de cambiarla</param>
			public LineaTransporteEventArgs(LineaTransporteRow row, LineaTransporteColumn column, object originalValue)
			{
				// These are fixed after construction, because no setters exist.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaTransporteRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaTransporteColumn Column
			{
				get
				{
					return _column;
				}
			}

			/// <summary>
			/// Valor original de la columna.
			/// </summary>
			public object OriginalValue
			{
				get
				{
					return _originalValue;
				}
			}
			#endregion
		}
		#endregion
}
