using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
    /// <summary>
    /// This class is used to provide common methods overriden from the <see cref="ArchivoNodoActivoProviderBaseCore"/> class to access ArchivoNodoActivo.
    /// </summary>
    public class ArchivoNodoActivoProviderBase : ArchivoNodoActivoProviderBaseCore
    {        
        /// <summary>
        /// Initializes a new instance of the ArchivoNodoActivoProviderBase class.
        /// </summary>
        /// <param name="connectionString">The connection string to the database.</param>
        public ArchivoNodoActivoProviderBase(string connectionString):base(connectionString)
        {
        }
    }
}
