using System;

namespace Obvobex.Altrix.Model
{
	#region LineaTarifaEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaTarifa
	/// </summary>
	public delegate void LineaTarifaEventHandler(object sender, LineaTarifaEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaTarifa
		/// </summary>
		public class LineaTarifaEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// A reference to the row that raised the event.
			/// </summary>
			private LineaTarifaRow _row;
			/// <summary>
			/// Left at 0, which matches no LineaTarifaColumn, when only the row is passed.
			/// </summary>
			private LineaTarifaColumn _column;
			/// <summary>
			/// The value before the change. Null is ambiguous when the row-only constructor was
			/// used.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaTarifaEventArgs(LineaTarifaRow row)
			{
				// This constructor is for row-level events, which carry no column.
				_row = row;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			/// <param name="column">Columna empleada en el evento</param>
			/// <param name="originalValue">Valor de la columna antes de cambiarla</param>
			public LineaTarifaEventArgs(LineaTarifaRow row, LineaTarifaColumn column, object originalValue)
			{
				// These are read-only after construction, because only getters are exposed.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaTarifaRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaTarifaColumn Column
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
