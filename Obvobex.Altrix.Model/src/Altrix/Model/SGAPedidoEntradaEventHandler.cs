/*
 * Declares the handler signature taking a sender and SGAPedidoEntradaEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGAPedidoEntradaEventArgs

    public delegate void SGAPedidoEntradaEventHandler(object sender, SGAPedidoEntradaEventArgs e);

    #endregion
}
