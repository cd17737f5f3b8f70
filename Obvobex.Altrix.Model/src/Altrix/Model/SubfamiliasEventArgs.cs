using System;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#region Obvobex.Altrix.Model
namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		An <see cref="System.EventArgs" /> that is fired when a <see cref="Subfamilias" /> property changes.
	/// </summary>
	public class SubfamiliasEventArgs : EventArgs
	{
		/// <summary>
		/// Column that changed or is about to change.
		/// </summary>
		private SubfamiliasColumn column;
		/// <summary>
		/// Old value on the changing event and new value on the changed event; null when raised
		/// through the one-argument overloads.
		/// </summary>
		private object value;


		/// <summary>
		/// 	Initializes a new instance of the <see cref="SubfamiliasEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public SubfamiliasEventArgs(SubfamiliasColumn column)
		{
			// Value is left null with this overload.
			this.column = column;
		}


		/// <summary>
		/// 	Initializes a new instance of the <see cref="SubfamiliasEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public SubfamiliasEventArgs(SubfamiliasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}


		/// <summary>
		/// 	Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public SubfamiliasColumn Column
		{
			get { return column; }
		}


		/// <summary>
		/// 	Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return value; }
		}
	}
}
#endregion
