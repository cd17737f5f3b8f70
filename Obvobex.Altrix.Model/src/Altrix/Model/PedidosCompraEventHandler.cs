/*
 * Delegate signature for PedidosCompra event handlers: sender plus PedidosCompraEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PedidosCompraEventHandler(object sender, PedidosCompraEventArgs e);

    #endregion
}
