/*
 * Used by LineaGrupoPropiedadBase, whose property setters pass the old value to ColumnChanging and
 * the new value to ColumnChanged; the one-argument constructor leaves Value null.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region LineaGrupoPropiedadEventArgs
	public class LineaGrupoPropiedadEventArgs : EventArgs
	{
		LineaGrupoPropiedadColumn column;
		object value;	
	
	    public LineaGrupoPropiedadEventArgs(LineaGrupoPropiedadColumn column)
		{
			this.column = column;
		}

	    public LineaGrupoPropiedadEventArgs(LineaGrupoPropiedadColumn column, object value)
		{
			this.column = column;
		    this.value = value;
		}
		
		public LineaGrupoPropiedadColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
}
