using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Extends <see cref="EventArgs"/>
	/// </summary>
	public class ActivoEventArgs : EventArgs
	{
		private ActivoColumn column;
		private object value;
		/// <summary>
		/// Value stays null when only the column is given, so handlers must not assume a value was
		/// supplied.
		/// </summary>
		public ActivoEventArgs(ActivoColumn column)
		{
			this.column = column;
		}
		public ActivoEventArgs(ActivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// Gets the column that raised the event.
		/// </summary>
		public ActivoColumn Column
		{
			
			get
			{
				return column;
			}
		}
		/// <summary>
		/// Gets the value of the column that raised the event.
		/// </summary>
		public object Value
		{
			
			get
			{
				return value;
			}
		}


	}
}
