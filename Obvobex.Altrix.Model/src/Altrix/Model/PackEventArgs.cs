using System;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Provides data for the Pack entity property's Changed event.
	/// </summary>
	public class PackEventArgs : EventArgs
	{
		private PackColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so Value is null for events
		/// that carry only the column.
		/// </summary>
		private object value;

		/// <summary>
		/// Creates a new <see cref="PackEventArgs"/> instance.
		/// </summary>
		public PackEventArgs(PackColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new <see cref="PackEventArgs"/> instance.
		/// </summary>
		public PackEventArgs(PackColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets a <see cref="PackColumn"/>
		/// </summary>
		public PackColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the value associated with this event.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	} // End Class

} // End Namespace
