using System;

namespace Obvobex.Altrix.Model
{
	#region LineaParteOTMEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaParteOTM
	/// </summary>
	public delegate void LineaParteOTMEventHandler(object sender, LineaParteOTMEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaParteOTM
		/// </summary>
		public class LineaParteOTMEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// The row is held by reference, so the Row property returns the same object that
			/// raised the event, not a copy.
			/// </summary>
			private LineaParteOTMRow _row;
			/// <summary>
			/// The single-argument constructor leaves this field at 0, which matches no
			/// LineaParteOTMColumn member.
			/// </summary>
			private LineaParteOTMColumn _column;
			/// <summary>
			/// OriginalValue may be null either because the column held no value or because the
			/// row-only constructor was used. The two cases cannot be told apart here.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaParteOTMEventArgs(LineaParteOTMRow row)
			{
				// Use this constructor for events about the whole row. Column and OriginalValue
				// then carry no meaning.
				_row = row;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			/// <param name="column">Columna empleada en el evento</param>
			/// <param name="originalValue">Valor de la columna antes de cambiarla</param>
			public LineaParteOTMEventArgs(LineaParteOTMRow row, LineaParteOTMColumn column, object originalValue)
			{
				// The fields are set only here and have no setters, so the arguments cannot change
				// after construction.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaParteOTMRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaParteOTMColumn Column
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
