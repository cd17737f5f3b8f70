/*
 * Declares the handler signature taking a sender and SGAOrdenMovimientoEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGAOrdenMovimientoEventArgs

    public delegate void SGAOrdenMovimientoEventHandler(object sender, SGAOrdenMovimientoEventArgs e);

    #endregion
}
