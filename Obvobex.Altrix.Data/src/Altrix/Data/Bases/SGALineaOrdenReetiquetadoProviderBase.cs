using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SGALineaOrdenReetiquetadoProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>
	public class SGALineaOrdenReetiquetadoProviderBase : SGALineaOrdenReetiquetadoProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed unchanged to the core provider, which stores it for
		/// later use.
		/// </summary>
		public SGALineaOrdenReetiquetadoProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // End Class
} // End namespace
