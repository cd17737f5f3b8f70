/*
 * Declares the handler signature taking a sender and SGAReglasEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region SGAReglasEventArgs

    public delegate void SGAReglasEventHandler(object sender, SGAReglasEventArgs e);

    #endregion
}
