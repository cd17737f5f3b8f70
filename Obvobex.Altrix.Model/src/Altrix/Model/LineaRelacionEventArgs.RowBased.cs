using System;

namespace Obvobex.Altrix.Model
{
	#region LineaRelacionEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaRelacion
	/// </summary>
	public delegate void LineaRelacionEventHandler(object sender, LineaRelacionEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaRelacion
		/// </summary>
		public class LineaRelacionEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// A reference to the row that raised the event.
			/// </summary>
			private LineaRelacionRow _row;
			/// <summary>
			/// Stays at 0, which is not a member, when only the row is passed.
			/// </summary>
			private LineaRelacionColumn _column;
			/// <summary>
			/// The value before the change. It is null when the row-only constructor is used.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaRelacionEventArgs(LineaRelacionRow row)
			{
				// This constructor is for row-level events, where no single column is involved.
				_row = row;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			/// <param name="column">Columna empleada en el evento</param>
			/// <param name="originalValue">Valor de la columna antes de cambiarla</param>
			public LineaRelacionEventArgs(LineaRelacionRow row, LineaRelacionColumn column, object originalValue)
			{
				// These fields are fixed after construction because the class offers only getters.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaRelacionRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaRelacionColumn Column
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
