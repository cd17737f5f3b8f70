#region Using Directives

using System;

#endregion

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region DetallePackEventArgs class

	/// <summary>
	/// Use this class for the arguments of the events that are associated
	/// with the columns of the <see cref="DetallePack"/> Entity.
	/// </summary>	
	public class DetallePackEventArgs : EventArgs
	{
		/// <summary>
		/// Column is always set; value stays null when the single-argument constructor is used.
		/// </summary>
		private DetallePackColumn column;
        private object value;

		/// <summary>
		/// Initializes an instance of the DetallePackEventArgs class.
		/// </summary>
		/// <param name="column">A DetallePackColumn that contains a value of the DetallePack Entity.</param>
		public DetallePackEventArgs(DetallePackColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes an instance of the DetallePackEventArgs class.
		/// </summary>
		/// <param name="column">A DetallePackColumn that contains a value of the DetallePack Entity.</param>
		/// <param name="value">The column value.</param>
		public DetallePackEventArgs(DetallePackColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column of the DetallePack Entity.
		/// </summary>
		public DetallePackColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public object Value
		{
			// For ColumnChanging this is the old value of the column; for ColumnChanged it is the
			// new value.
			get { return this.value; }
		}
	}

	#endregion
}
