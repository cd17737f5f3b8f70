using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// LoteLineaPedido Entity Event Args Class 
	/// </summary>
	public class LoteLineaPedidoEventArgs : System.EventArgs
	{
		private LoteLineaPedidoColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so a null Value can mean no
		/// value was supplied.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LoteLineaPedidoEventArgs( LoteLineaPedidoColumn column )
		{
			// Only the changed column is recorded here; handlers must not rely on Value being set.
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LoteLineaPedidoEventArgs(LoteLineaPedidoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Retreives the data entity column ordinal
		/// </summary>
		public LoteLineaPedidoColumn Column
		{
			get { return this.column; }
		}
			
		/// <summary>
		/// Gets the value for this column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
				
	}
}//End namespace
