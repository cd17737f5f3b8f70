using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a method that will handle column level events for a Lote entity object.
	/// </summary>
	public class LoteEventArgs : EventArgs
	{
		private LoteColumn column;
		private Object value;

		/// <summary>
		/// Instantiate a new instance of the <see cref="LoteEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="LoteColumn"/> that was affected.</param>	
		public LoteEventArgs( LoteColumn column )
		{
			this.column = column;
		}

		/// <summary>
		/// Instantiate a new instance of the <see cref="LoteEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="LoteColumn"/> that was affected.</param>
		/// <param name="value">The value of the <see cref="Lote"/> object's <see cref="LoteColumn"/>.</param>	
		public LoteEventArgs( LoteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="LoteColumn"/> with the event.
		/// </summary>
		public LoteColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the Value of the <see cref="LoteColumn"/> with the event.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}

	}
}
