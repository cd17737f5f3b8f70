/*
 * Delegate signature for Pedidos event handlers: sender plus PedidosEventArgs payload.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
    #region delegados
	
	public delegate void PedidosEventHandler(object sender, PedidosEventArgs e);

    #endregion
}
