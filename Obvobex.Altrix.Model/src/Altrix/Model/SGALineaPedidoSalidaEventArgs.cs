using System;

#region using directives

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// SGALineaPedidoSalida event argument class.
	///</summary>
	public class SGALineaPedidoSalidaEventArgs : EventArgs
	{
		SGALineaPedidoSalidaColumn column;
		Object value;

		///<summary>
		/// Initializes new instance.
		///</summary>
		/// <param name="column"></param>
		public SGALineaPedidoSalidaEventArgs(SGALineaPedidoSalidaColumn column)
		{
			// Value stays null with this constructor, so handlers cannot tell a missing value from
			// a column explicitly set to null.
			this.column = column;		
		}

		///<summary>
		/// Initializes new instance.
		///</summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public SGALineaPedidoSalidaEventArgs(SGALineaPedidoSalidaColumn column, Object value)
		{
			// Value is whatever the raiser passes; the tag entity passes the old value on changing
			// and the new value on changed.
			this.column = column;			
			this.value = value;
		}

		/// <summary>
		/// Which Column changed
		/// </summary>
		public SGALineaPedidoSalidaColumn Column
		{
			get{return this.column;}
		}

		/// <summary>
		/// What is the current value of this Column
		/// </summary>
		public Object Value
		{
			get{return this.value;}
		}
	}
}
