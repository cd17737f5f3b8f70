#region using directives

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using System.Web.UI.WebControls;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///This class is used to give strong types for each
	/// column while firing an event of changing or changed of that column.
	///</summary>
	public class FormaPagosEventArgs : EventArgs
	{
		private FormaPagosColumn column;
		private object value;

		/// <summary>
		///Constructor for <see cref="FormaPagosEventArgs"/>
		///<param name="column">Column being operated on</param>
		///</summary>
		public FormaPagosEventArgs(FormaPagosColumn column)
        {
            // The one-argument constructor leaves Value null, so handlers cannot tell "no value
            // supplied" from a column whose value is null.
            this.column = column;
        }

		/// <summary>
		///Constructor for <see cref="FormaPagosEventArgs"/>
		///<param name="column">Column being operated on</param>
		///<param name="value">The new value for the column</param>
		///</summary>
		public FormaPagosEventArgs(FormaPagosColumn column, object value)
		{
            this.column = column;
            // Callers in this model pass the column's value as it stood when the event fired, so
            // for a changing event this is the old value.
            this.value = value;
		}

		/// <summary>
		/// Returns the column
		/// </summary>
		public FormaPagosColumn Column
		{
			get { return column;}
		}

		/// <summary>
		///Returns the value for column.
		///</summary>
		///<remarks>
		/// Will return <c>null</c> when the value does not apply for the specified method being called.
		/// <see cref="Obvobex.Altrix.Model.FormaPagosEventArgs"/> when the method <c>EventArgs.Value</c> applies.
		/// </remarks>
		public object Value
		{
			// Read-only after construction; handlers cannot alter the value carried by the event.
			get { return value; }
		}
	}
}
