using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The EventArgs emitted by the <see cref="GPEspecieEventHandler">GPEspecie Entity ColumnChanged and ColumnChanging events.</see>
	/// </summary>
	public class GPEspecieEventArgs : System.EventArgs
	{
		private GPEspecieColumn column;
		/// <summary>
		/// The constructor that takes only a column leaves this null.
		/// </summary>
		private object value;

        /// <summary>
        /// Use this constructor when you want to specify which column has changed.
        /// </summary>
		public GPEspecieEventArgs(GPEspecieColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public GPEspecieEventArgs(GPEspecieColumn column, object value)
		{
			// Value is the column's value before the change for ColumnChanging, and after the
			// change for ColumnChanged.
			this.column = column;
			this.value = value;
		}

        /// <summary>
        /// Gets the column that was changed.
        /// </summary>
        public GPEspecieColumn Column
		{
			get { return this.column; }
		}

        /// <summary>
        /// Gets the changed value.
        /// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
