using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the method that allows CentroTrabajo to return column values for specific events.
    /// </summary>
	public class CentroTrabajoEventArgs : EventArgs
	{
		private CentroTrabajoColumn column;
		private object value;

		/// <summary>
		/// Constructs a new instance of the <see cref="CentroTrabajoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column which fired the event.</param>
		public CentroTrabajoEventArgs(CentroTrabajoColumn column)
		{
			// Value stays null with this constructor, so handlers cannot tell an unset value from
			// a null one.
			this.column = column;
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="CentroTrabajoEventArgs"/> class.
		/// </summary>
		/// <param name="column">Tthe column which fired the event</param>
    	/// <param name="value">value</param>
		public CentroTrabajoEventArgs(CentroTrabajoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Value
		/// </summary>
		public CentroTrabajoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Value
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
