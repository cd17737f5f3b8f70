using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of the <see cref="MotivoMailing"/> class.
	/// </summary>
	public class MotivoMailingEventArgs : EventArgs
	{
		private MotivoMailingColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public MotivoMailingEventArgs(MotivoMailingColumn column)
		{
			// Only the column is recorded here; Value is left at its default of null.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value being assigned.</param>
		public MotivoMailingEventArgs(MotivoMailingColumn column, object value)
		{
			this.column = column;
			// Value stays null when the single-argument constructor is used; the entity passes the
			// old value on changing and the new value on changed.
			this.value = value;
		}

		/// <summary>
		/// Gets a value indicating the column that has changed.
		/// </summary>
		public MotivoMailingColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets a value indicating the new value being assigned to the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
