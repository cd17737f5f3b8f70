/*
 * Carries which ProcedimientoCliente column an event concerns and, optionally, a value for it;
 * both are set only in a constructor and exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for ProcedimientoClienteEventArgs.
	/// </summary>
	public class ProcedimientoClienteEventArgs : EventArgs
	{
		private ProcedimientoClienteColumn column;
		private object value;
		
		/// <summary>
		/// Value stays null when this constructor is used.
		/// </summary>
		public ProcedimientoClienteEventArgs(ProcedimientoClienteColumn column)
		{
			this.column = column;
		}
		
		public ProcedimientoClienteEventArgs(ProcedimientoClienteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public ProcedimientoClienteColumn Column
		{
			get{return this.column;}
		}
		
		public object Value
		{
			get{return this.value;}
		}
	}
}
