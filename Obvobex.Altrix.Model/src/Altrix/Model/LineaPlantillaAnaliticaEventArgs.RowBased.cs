using System;

namespace Obvobex.Altrix.Model
{
	#region LineaPlantillaAnaliticaEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaPlantillaAnalitica
	/// </summary>
	public delegate void LineaPlantillaAnaliticaEventHandler(object sender, LineaPlantillaAnaliticaEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaPlantillaAnalitica
		/// </summary>
		public class LineaPlantillaAnaliticaEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// A reference to the row that raised the event. It is not copied.
			/// </summary>
			private LineaPlantillaAnaliticaRow _row;
			/// <summary>
			/// When the row-only constructor is used, this stays at 0, which is not a defined
			/// LineaPlantillaAnaliticaColumn.
			/// </summary>
			private LineaPlantillaAnaliticaColumn _column;
			/// <summary>
			/// The value before the change, boxed as an object. Value-type columns arrive boxed and
			/// must be cast back by the handler.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaPlantillaAnaliticaEventArgs(LineaPlantillaAnaliticaRow row)
			{
				// This constructor is for row-level events. Column and OriginalValue are left at
				// their defaults.
				_row = row;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			/// <param name="column">Columna empleada en el evento</param>
			/// <param name="originalValue">Valor de la columna antes de cambiarla</param>
			public LineaPlantillaAnaliticaEventArgs(LineaPlantillaAnaliticaRow row, LineaPlantillaAnaliticaColumn column, object originalValue)
			{
				// The three values are fixed once assigned, because the class exposes only
				// getters.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaPlantillaAnaliticaRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaPlantillaAnaliticaColumn Column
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
