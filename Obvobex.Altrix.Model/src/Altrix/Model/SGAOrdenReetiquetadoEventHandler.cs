/*
 * Declares the handler signature taking a sender and SGAOrdenReetiquetadoEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGAOrdenReetiquetadoEventArgs

    public delegate void SGAOrdenReetiquetadoEventHandler(object sender, SGAOrdenReetiquetadoEventArgs e);

    #endregion
}
