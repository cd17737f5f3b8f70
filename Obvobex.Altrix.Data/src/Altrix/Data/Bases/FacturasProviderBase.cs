using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
    ///<summary>
    /// This class is the base class for any <see cref="FacturasProviderBaseCore"/> implementation.
    ///</summary>
    public class FacturasProviderBase : FacturasProviderBaseCore
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="FacturasProviderBase"/> object.
        /// </summary>
        public FacturasProviderBase(string connectionString)
            : base(connectionString)
        {
        }

        #endregion
    }
} // end namespace
