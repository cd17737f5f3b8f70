using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Entities = Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="LoteLineaPedidoProviderBase"/> implementation.
	/// </summary>
	public class LoteLineaPedidoProviderBase : LoteLineaPedidoProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string to the core base; this class adds no state or
		/// behaviour of its own.
		/// </summary>
		public LoteLineaPedidoProviderBase(string connectionString) : base (connectionString) { }
	}
}
