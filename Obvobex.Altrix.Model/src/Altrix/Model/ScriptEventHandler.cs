/*
 * Declares the handler signature taking a sender and ScriptEventArgs.
 */
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    #region ScriptEventArgs

    public delegate void ScriptEventHandler(object sender, ScriptEventArgs e);

    #endregion
}
