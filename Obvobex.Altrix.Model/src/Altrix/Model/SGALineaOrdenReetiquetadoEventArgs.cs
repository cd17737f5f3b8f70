/*
 * Event data naming which SGALineaOrdenReetiquetado column an event concerns, optionally with a
 * value for that column.
 */
using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
    /// SGALineaOrdenReetiquetadoEventArgs.
    /// </summary>
	public class SGALineaOrdenReetiquetadoEventArgs : EventArgs
	{
		#region " Private Members "

		private SGALineaOrdenReetiquetadoColumn column;
		private object value;		//property value

		#endregion

		#region " Constructors " 

		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public SGALineaOrdenReetiquetadoEventArgs(SGALineaOrdenReetiquetadoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Value is stored as an untyped object, so handlers must cast it to the column's type.
		/// </summary>
		public SGALineaOrdenReetiquetadoEventArgs(SGALineaOrdenReetiquetadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion

		#region " Public Properties" 

		public SGALineaOrdenReetiquetadoColumn Column
		{
			get{ return this.column; }
		}
		public object Value
		{
			get{ return this.value; }
		}

		#endregion
	}
}
