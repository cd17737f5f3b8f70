/*
 * Declares the handler signature taking a sender and SGALineaPedidoSalidaEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGALineaPedidoSalidaEventArgs

    public delegate void SGALineaPedidoSalidaEventHandler(object sender, SGALineaPedidoSalidaEventArgs e);

    #endregion
}
