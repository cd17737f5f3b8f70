/*
 * Carries which LineaTransporte column an event concerns and, optionally, a value for it. Both are
 * fixed at construction and read-only afterwards.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for LineaTransporteEventArgs.
	/// </summary>
	public class LineaTransporteEventArgs : EventArgs
	{
		private LineaTransporteColumn column;
		private object value;

		/// <summary>
		/// With this constructor Value stays null.
		/// </summary>
		public LineaTransporteEventArgs(LineaTransporteColumn column)
		{
			this.column = column;
		}

		public LineaTransporteEventArgs(LineaTransporteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaTransporteColumn Column
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}
	}
}
