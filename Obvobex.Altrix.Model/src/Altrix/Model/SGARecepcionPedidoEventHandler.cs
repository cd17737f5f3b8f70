/*
 * Declares the handler signature taking a sender and SGARecepcionPedidoEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGARecepcionPedidoEventArgs

    public delegate void SGARecepcionPedidoEventHandler(object sender, SGARecepcionPedidoEventArgs e);

    #endregion
}
