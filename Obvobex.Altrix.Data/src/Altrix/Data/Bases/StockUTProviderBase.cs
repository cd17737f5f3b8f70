using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region StockUTProviderBase

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="StockUTProviderBaseCore"/> implementation.
	/// It exposes CRUD methods, as well as some abstract methods implemented in any concrete data provider class.
	///</summary>
	public class StockUTProviderBase : StockUTProviderBaseCore
	{
        /// <summary>
        /// Creates a new instance of the <see cref="StockUTProviderBase"/> class.
        /// </summary>
        public StockUTProviderBase(string connectionString) : base(connectionString)
        {
        }
    }
}
#endregion
