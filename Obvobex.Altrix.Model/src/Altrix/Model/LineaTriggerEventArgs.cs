using System;

namespace Obvobex.Altrix.Model
{
	#region LineaTriggerEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaTrigger
	/// </summary>
	public delegate void LineaTriggerEventHandler(object sender, LineaTriggerEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaTrigger
		/// </summary>
		public class LineaTriggerEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// A reference to the row that raised the event.
			/// </summary>
			private LineaTriggerRow _row;
			/// <summary>
			/// Stays at 0, which is not a member, when the row-only constructor is used.
			/// </summary>
			private LineaTriggerColumn _column;
			/// <summary>
			/// The previous value. It is null when no column was given.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaTriggerEventArgs(LineaTriggerRow row)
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
			public LineaTriggerEventArgs(LineaTriggerRow row, LineaTriggerColumn column, object originalValue)
			{
				// These are set once, and the class exposes only getters.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaTriggerRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaTriggerColumn Column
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
