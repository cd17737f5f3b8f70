/*
 * Declares the handler signature taking a sender and SGAReglasAlmacenEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGAReglasAlmacenEventArgs

    public delegate void SGAReglasAlmacenEventHandler(object sender, SGAReglasAlmacenEventArgs e);

    #endregion
}
