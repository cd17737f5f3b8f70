#region Using Directives

using System;

#endregion

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region DiscusionEventArgs class

	/// <summary>
	/// Use this class for the arguments of the events that are associated
	/// with the columns of the <see cref="Discusion"/> Entity.
	/// </summary>	
	public class DiscusionEventArgs : EventArgs
	{
		/// <summary>
		/// Column is always set by both constructors; value stays null when the single-argument
		/// constructor is used, so handlers cannot tell "no value given" from a null column value.
		/// </summary>
		private DiscusionColumn column;
        private object value;

		/// <summary>
		/// Initializes an instance of the DiscusionEventArgs class.
		/// </summary>
		/// <param name="column">A DiscusionColumn that contains a value of the Discusion Entity.</param>
		public DiscusionEventArgs(DiscusionColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes an instance of the DiscusionEventArgs class.
		/// </summary>
		/// <param name="column">A DiscusionColumn that contains a value of the Discusion Entity.</param>
		/// <param name="value">The column value.</param>
		public DiscusionEventArgs(DiscusionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column of the Discusion Entity.
		/// </summary>
		public DiscusionColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public object Value
		{
			// For ColumnChanging this holds the value before the change is applied, since the
			// entity passes its old field value when raising that event.
			get { return this.value; }
		}
	}

	#endregion
}
