using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineasContratosCompraProviderBase"/> implementation.
	///</summary>
	public class LineasContratosCompraProviderBase : LineasContratosCompraProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to the core base; this class adds no setup or
		/// validation of its own.
		/// </summary>
		public LineasContratosCompraProviderBase(string connectionString) : base(connectionString) {}
	}
} // end namespace
