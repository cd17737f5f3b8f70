using System;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type supports the Obvobex Data Access Components infrastructure and is not intended to be used directly from your code.
	/// </summary>
	public class PedidosCompraEventArgs : System.EventArgs
	{

	    #region Constructors

		/// <summary>
		/// Used when only the changed column is reported; Value then stays null.
		/// </summary>
		public PedidosCompraEventArgs(PedidosCompraColumn column)
			{
			this.column = column;
			}

		public PedidosCompraEventArgs(PedidosCompraColumn column, object value)
			{
			this.column = column;
			this.value = value;
			}

	    #endregion

		#region Public Properties

		public PedidosCompraColumn Column
			{
			get
				{
				return this.column;
				}
			}

		public object Value
			{
			get
				{
				return this.value;
				}
			}

		#endregion

		#region Member Variables

	    private PedidosCompraColumn column;
	    private object value;

		#endregion

	}

}
