using System.Data.SqlClient;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases{
	/// <summary>
	/// This class is the Data Access Logic Component implementation for GastoEmpleado
	/// </summary>
	
	#region GastoEmpleadoProviderBase
	public class GastoEmpleadoProviderBase : GastoEmpleadoProviderBaseCore
	{
	    /// <summary>
        /// Initializes a new instance of the GastoEmpleadoProviderBase class.
        /// </summary>
        /// <param name="connectionString">Connection Sql</param>
        public GastoEmpleadoProviderBase(string connectionString) : base(connectionString)
        {
        }

	} //End of Class
	#endregion
}
