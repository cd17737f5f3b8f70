using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of a <c>CentroCoste</c>.
	/// </summary>
	public class CentroCosteEventArgs : EventArgs
	{
		private CentroCosteColumn column;
		/// <summary>
		/// Holds null when built with the one-argument constructor or raised through the
		/// single-argument On methods.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroCosteEventArgs"/> class.
		/// </summary>
		public CentroCosteEventArgs(CentroCosteColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroCosteEventArgs"/> class.
		/// </summary>
		public CentroCosteEventArgs(CentroCosteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The column that raised the event.
		/// </summary>
		public CentroCosteColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	} // End Class
} // End Namespace
