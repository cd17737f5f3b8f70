using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries the changed column and, when supplied, its new value; built with the column-only
	/// constructor, Value stays null.
	/// </summary>
	public class SGAPedidoEntradaEventArgs : System.EventArgs
	{
		#region Private Fields
		
		/// <summary>
		/// Column and value are set only by the constructors, so handlers receive them as fixed at
		/// raising time.
		/// </summary>
		private SGAPedidoEntradaColumn column;
		private object value;
		
		#endregion
		
		///<summary>Constructor for a column only event</summary>
		///<param name="column">The column which was changed</param>
		public SGAPedidoEntradaEventArgs(SGAPedidoEntradaColumn column)
		{
			this.column = column;
		}
		
		///<summary>Constructor for a column and the value that the column was changed to</summary>
		///<param name="column">The column which was changed</param>
		///<param name="value">The column value that changed</param>
		public SGAPedidoEntradaEventArgs(SGAPedidoEntradaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#region Properties
		
		///<summary>
		///The column which was changed
		///</summary>
		public SGAPedidoEntradaColumn Column
		{
			get
			{
				return column;
			}
		}
		
		///<summary>
		///The column value that changed
		///</summary>
		public object Value
		{
			get
			{
				return value;
			}
		}
		#endregion
	}
}
