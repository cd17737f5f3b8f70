using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a method that will handle column level events for a SeguimientoTarea entity object.
	/// </summary>
	public class SeguimientoTareaEventArgs : EventArgs
	{
		/// <summary>
		/// Column is fixed at construction; there is no setter, so handlers cannot redirect an
		/// event to another column.
		/// </summary>
		private SeguimientoTareaColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow a
		/// missing value.
		/// </summary>
		private Object value;

		/// <summary>
		/// Instantiate a new instance of the <see cref="SeguimientoTareaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="SeguimientoTareaColumn"/> that was affected.</param>	
		public SeguimientoTareaEventArgs( SeguimientoTareaColumn column )
		{
			this.column = column;
		}

		/// <summary>
		/// Instantiate a new instance of the <see cref="SeguimientoTareaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="SeguimientoTareaColumn"/> that was affected.</param>
		/// <param name="value">The value of the <see cref="SeguimientoTarea"/> object's <see cref="SeguimientoTareaColumn"/>.</param>	
		public SeguimientoTareaEventArgs( SeguimientoTareaColumn column, object value)
		{
			// Value may legitimately be null, for instance when a nullable column is cleared.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="SeguimientoTareaColumn"/> with the event.
		/// </summary>
		public SeguimientoTareaColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the Value of the <see cref="SeguimientoTareaColumn"/> with the event.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}

	}
}
