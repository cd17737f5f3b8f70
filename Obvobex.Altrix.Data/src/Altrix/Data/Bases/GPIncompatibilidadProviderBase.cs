/*
 * Adds nothing to its core base class except a constructor that forwards the connection string.
 */
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace Obvobex.Altrix.Data.Bases
{
    public class GPIncompatibilidadProviderBase : GPIncompatibilidadProviderBaseCore
    {
        #region Constructors
        /// <summary>
        /// The connection string goes to the base constructor unchanged; no other state is set
        /// here.
        /// </summary>
        public GPIncompatibilidadProviderBase(string connectionString) : base(connectionString)
        {}
        #endregion
    } // end class
} // end namespace
