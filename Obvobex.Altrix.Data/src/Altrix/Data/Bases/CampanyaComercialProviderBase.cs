using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Adds only a constructor; the connection string is passed unchanged to the base class, so all
    /// data access behaviour comes from CampanyaComercialProviderBaseCore.
    /// </summary>
    public class CampanyaComercialProviderBase : CampanyaComercialProviderBaseCore
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CampanyaComercialProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public CampanyaComercialProviderBase(string connectionString) : base(connectionString) { }

        #endregion
    }

}
