using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Event data for a column change of a <c><see cref="TipoIVA"/></c> instance.
	/// </summary> 
	public class TipoIVAEventArgs : System.EventArgs
	{
		private TipoIVAColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow a null
		/// Value.
		/// </summary>
		private Object value;

		/// <summary>
		///		Initializes a new instance of the <c><see cref="TipoIVAEventArgs"/></c> class.
		/// </summary> 
		/// <param name="column"></param>
		public TipoIVAEventArgs(TipoIVAColumn column)
		{
			this.column = column;
		}

		/// <summary>
		///		Initializes a new instance of the <c><see cref="TipoIVAEventArgs"/></c> class.
		/// </summary> 
		/// <param name="column"></param>
		/// <param name="value"></param>
		public TipoIVAEventArgs(TipoIVAColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		} 
		/// <summary>
		///		Gets the associated column.
		/// </summary>
		public TipoIVAColumn Column
		{
			get { return column; }
		}   
		
		/// <summary>
		///		Gets the new value for the column.
		/// </summary>
		public Object Value
		{
			get { return value; }
		}
	} // End Class
}
