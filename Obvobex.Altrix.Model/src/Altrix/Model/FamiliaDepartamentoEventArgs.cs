using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the <see cref="FamiliaDepartamento.ColumnChanging"/> and the
	/// <see cref="FamiliaDepartamento.ColumnChanged"/> events. 
	/// </summary>
	public class FamiliaDepartamentoEventArgs : EventArgs
	{
		/// <summary>
		/// Both fields are set only in the constructors, so a handler sees a fixed column and value
		/// for the life of the event.
		/// </summary>
		private FamiliaDepartamentoColumn column;
		private object value;

		/// <summary>
		/// Constructs a new EventArgs instance.
		/// </summary>
		/// <param name="column">The column that triggered the event</param>
		public FamiliaDepartamentoEventArgs(FamiliaDepartamentoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs a new EventArgs instance.
		/// </summary>
		/// <param name="column">The column that triggered the event</param>
		/// <param name="value">The new value for the column</param>
		public FamiliaDepartamentoEventArgs(FamiliaDepartamentoColumn column, object value) : this(column)
		{
			// Value stays null when the single-argument constructor is used; the entity setters
			// always pass a value, though it can itself be null.
			this.value = value;
		}

		/// <summary>
		/// The column that triggered the event
		/// </summary>
		public FamiliaDepartamentoColumn Column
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
