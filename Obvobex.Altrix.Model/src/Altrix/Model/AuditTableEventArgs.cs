using System;

namespace Obvobex.Altrix.Model
{
	#region AuditTableEventArgs class
	/// <summary>
	/// Provides data for the column changed and column changing events.
	/// </summary>
	public class AuditTableEventArgs : System.EventArgs
	{
		private AuditTableColumn column;
		/// <summary>
		/// Holds the column value the setter passed. ColumnChanging receives the old value and
		/// ColumnChanged the new one, and it stays null when built without a value.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the ColumnEventArgs class.
		/// </summary>
		/// <param name="column">The column for which to raise the event.</param>
		public AuditTableEventArgs(AuditTableColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the ColumnEventArgs class.
		/// </summary>
		/// <param name="column">The column for which to raise the event.</param>
		/// <param name="value">The value of the column.</param>
		public AuditTableEventArgs(AuditTableColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column for which to raise the event.
		/// </summary>
		public AuditTableColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the columns value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}

	}
	#endregion

}
