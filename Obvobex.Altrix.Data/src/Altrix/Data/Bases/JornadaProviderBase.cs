/*
 * Passes the connection string unchanged to the JornadaProviderBaseCore constructor and adds no
 * members of its own, so all behaviour is inherited.
 */
#region Using Directives

using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Data.Bases
{
    public class JornadaProviderBase : JornadaProviderBaseCore
    {
        //------------------------------------------------------------------------
        public JornadaProviderBase(string connectionString)
            : base(connectionString)
        {
        }
    } // End public class
} // End namespace
