using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the <see cref="Consulta"/> events.
	/// </summary>
	public class ConsultaEventArgs : EventArgs
	{
		/// <summary>
		/// The changing column.
		/// </summary>
		private ConsultaColumn column;
		/// <summary>
		/// Holds the old value on ColumnChanging and the new value on ColumnChanged; null when
		/// raised without a value.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ConsultaEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="Obvobex.Altrix.Model.ConsultaColumn"/> that contains columan name of changing property </param>
		public ConsultaEventArgs(ConsultaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConsultaEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="Obvobex.Altrix.Model.ConsultaColumn"/> that contains columan name of changing property </param>
		/// <param name="value">A <see cref="System.Object"/> of new value of a property.</param>
		public ConsultaEventArgs(ConsultaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that changed, as passed in by the entity.
		/// </summary>
		public ConsultaColumn Column
		{
      get { return this.column; }
		}

		/// <summary>
		/// May be null, either as a real value or because none was given.
		/// </summary>
		public object Value
		{
      get { return this.value; }
		}
	}
}
