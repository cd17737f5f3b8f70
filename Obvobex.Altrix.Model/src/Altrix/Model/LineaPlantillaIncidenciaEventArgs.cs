using System;

namespace Obvobex.Altrix.Model
{
	#region LineaPlantillaIncidenciaEventArgs
	/// <summary>
	/// Delegado para realizar cosas relacionadas con eventos de la tabla: LineaPlantillaIncidencia
	/// </summary>
	public delegate void LineaPlantillaIncidenciaEventHandler(object sender, LineaPlantillaIncidenciaEventArgs e);
		/// <summary>
		/// Argumentos empleados en los eventos de la tabla: LineaPlantillaIncidencia
		/// </summary>
		public class LineaPlantillaIncidenciaEventArgs : EventArgs
		{
			#region Atributos

			/// <summary>
			/// This holds a reference to the row that raised the event, not a snapshot of its
			/// values.
			/// </summary>
			private LineaPlantillaIncidenciaRow _row;
			/// <summary>
			/// Left at 0 by the row-only constructor, and 0 is not a LineaPlantillaIncidenciaColumn
			/// member.
			/// </summary>
			private LineaPlantillaIncidenciaColumn _column;
			/// <summary>
			/// Null here may mean the old value was null, or that no column was given at all.
			/// </summary>
			private object _originalValue;

			#endregion

			#region Constructores

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			public LineaPlantillaIncidenciaEventArgs(LineaPlantillaIncidenciaRow row)
			{
				// This constructor is for events about the whole row, so Column and OriginalValue
				// keep their defaults.
				_row = row;
			}

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="row">Registro que origina el evento.</param>
			/// <param name="column">Columna empleada en el evento</param>
			/// <param name="originalValue">Valor de la columna antes de cambiarla</param>
			public LineaPlantillaIncidenciaEventArgs(LineaPlantillaIncidenciaRow row, LineaPlantillaIncidenciaColumn column, object originalValue)
			{
				// The class has no setters, so these three values stay as given for the life of
				// the event arguments.
				_row = row;
				_column = column;
				_originalValue = originalValue;
			}

			#endregion

			#region Propiedades

			/// <summary>
			/// Registro que origina el evento.
			/// </summary>
			public LineaPlantillaIncidenciaRow Row
			{
				get
				{
					return _row;
				}
			}

			/// <summary>
			/// Columna que origina el evento.
			/// </summary>
			public LineaPlantillaIncidenciaColumn Column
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
