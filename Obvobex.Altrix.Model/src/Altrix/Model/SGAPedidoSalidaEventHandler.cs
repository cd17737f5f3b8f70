/*
 * Declares the handler signature taking a sender and SGAPedidoSalidaEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGAPedidoSalidaEventArgs

    public delegate void SGAPedidoSalidaEventHandler(object sender, SGAPedidoSalidaEventArgs e);

    #endregion
}
