using System;

namespace Obvobex.Altrix.Model
{
	#region LineaTablaEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaTabla
	/// </summary>
	public delegate void LineaTablaEventHandler(object sender, LineaTablaEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaTabla
		/// </summary>
		public class LineaTablaEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// A reference to the row that raised the event, returned as is by Row.
			/// </summary>
			private LineaTablaRow _row;
			/// <summary>
			/// Left at 0, which is not a member, by the single-argument constructor.
			/// </summary>
			private LineaTablaColumn _column;
			/// <summary>
			/// The value before the change, or null when no column was given.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaTablaEventArgs(LineaTablaRow row)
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
			public LineaTablaEventArgs(LineaTablaRow row, LineaTablaColumn column, object originalValue)
			{
				// These are set once here, and no setter exists to change them later.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaTablaRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaTablaColumn Column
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
