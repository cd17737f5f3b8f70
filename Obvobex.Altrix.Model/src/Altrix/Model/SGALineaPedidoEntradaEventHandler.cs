/*
 * Declares the handler signature taking a sender and SGALineaPedidoEntradaEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGALineaPedidoEntradaEventArgs

    public delegate void SGALineaPedidoEntradaEventHandler(object sender, SGALineaPedidoEntradaEventArgs e);

    #endregion
}
