using System;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Provides data for events raised on a <see cref="LineaEmpleadoOFColumn"/>.
	/// </summary>
	
  	
	public class LineaEmpleadoOFEventArgs:EventArgs
	{
		private LineaEmpleadoOFColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers cannot tell "no
		/// value" from a null value.
		/// </summary>
		private Object value;
		
		/// <summary>
		/// Initializes a new instance of the LineaEmpleadoOFEventArgs class.
		/// </summary>
		public LineaEmpleadoOFEventArgs(LineaEmpleadoOFColumn column)
		{
			// Only the column is recorded; Value will read as null for this event.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaEmpleadoOFEventArgs class.
		/// </summary>
		public LineaEmpleadoOFEventArgs(LineaEmpleadoOFColumn column,Object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="LineaEmpleadoOFColumn"/> value of this event.
		/// </summary>
		public LineaEmpleadoOFColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value associated with this event.
		/// </summary>
		public Object Value
		{
			get { return this.value; }
		}
		
	}
	
}
