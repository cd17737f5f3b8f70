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
	public class PropiedadLoteEventArgs : EventArgs
	{
		private PropiedadLoteColumn column;
		private object value;

		/// <summary>
		///Constructor for <see cref="PropiedadLoteEventArgs"/>
		///<param name="column">Column being operated on</param>
		///</summary>
		public PropiedadLoteEventArgs(PropiedadLoteColumn column)
        {
            // Value stays null when only the column is given.
            this.column = column;
        }

		/// <summary>
		///Constructor for <see cref="PropiedadLoteEventArgs"/>
		///<param name="column">Column being operated on</param>
		///<param name="value">The new value for the column</param>
		///</summary>
		public PropiedadLoteEventArgs(PropiedadLoteColumn column, object value)
		{
            this.column = column;
            // Callers in this model pass the column's value at the time of the event: the old
            // value on changing, the new one on changed.
            this.value = value;
		}

		/// <summary>
		/// Returns the column
		/// </summary>
		public PropiedadLoteColumn Column
		{
			get { return column;}
		}

		/// <summary>
		///Returns the value for column.
		///</summary>
		///<remarks>
		/// Will return <c>null</c> when the value does not apply for the specified method being called.
		/// <see cref="Obvobex.Altrix.Model.PropiedadLoteEventArgs"/> when the method <c>EventArgs.Value</c> applies.
		/// </remarks>
		public object Value
		{
			// Read-only after construction; handlers cannot change the value carried with the
			// event.
			get { return value; }
		}
	}
}
