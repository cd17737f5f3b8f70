namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TriggerEventArgs : EventArgs
	{
		#region Variable Declarations
		TriggerColumn column;
		/// <summary>
		/// Old value for ColumnChanging, new value for ColumnChanged; null when raised through the
		/// single-argument overloads.
		/// </summary>
		object value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="TriggerEventArgs"/> class.
		/// </summary>
		public TriggerEventArgs(TriggerColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="TriggerEventArgs"/> class.
		/// </summary>
		public TriggerEventArgs(TriggerColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		public TriggerColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value for the column being changed.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
		#endregion
	}
}
