using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the <see cref="FacturacionEntreCentros.ColumnChanging"/> and the
	/// <see cref="FacturacionEntreCentros.ColumnChanged"/> events. 
	/// </summary>
	public class FacturacionEntreCentrosEventArgs : EventArgs
	{
		/// <summary>
		/// Both fields are set only in the constructors, so a handler sees a fixed column and value
		/// for the life of the event.
		/// </summary>
		private FacturacionEntreCentrosColumn column;
		private object value;

		/// <summary>
		/// Constructs a new EventArgs instance.
		/// </summary>
		/// <param name="column">The column that triggered the event</param>
		public FacturacionEntreCentrosEventArgs(FacturacionEntreCentrosColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs a new EventArgs instance.
		/// </summary>
		/// <param name="column">The column that triggered the event</param>
		/// <param name="value">The new value for the column</param>
		public FacturacionEntreCentrosEventArgs(FacturacionEntreCentrosColumn column, object value) : this(column)
		{
			// Value stays null when the single-argument constructor is used, so handlers cannot
			// tell a null new value from one that was never supplied.
			this.value = value;
		}

		/// <summary>
		/// The column that triggered the event
		/// </summary>
		public FacturacionEntreCentrosColumn Column
		{
			get
			{
				return this.column;
			}
		}

		/// <summary>
		/// The new value for the column
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}
}
