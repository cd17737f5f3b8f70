/*
 * Carries the column that a change event concerns. The one-argument constructor leaves Value null,
 * and the two-argument constructor also stores a value.
 */
using System;

namespace Obvobex.Altrix.Model
{
	#region JobLineaTareaMantenimientoEventArgs
	public class JobLineaTareaMantenimientoEventArgs : EventArgs
	{
		JobLineaTareaMantenimientoColumn column;
		object value;	
	
	    public JobLineaTareaMantenimientoEventArgs(JobLineaTareaMantenimientoColumn column)
		{
			this.column = column;
		}

	    public JobLineaTareaMantenimientoEventArgs(JobLineaTareaMantenimientoColumn column, object value)
		{
			this.column = column;
		    this.value = value;
		}
		
		public JobLineaTareaMantenimientoColumn Column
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
