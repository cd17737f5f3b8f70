using System.Data.SqlClient;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;

namespace Obvobex.Zennolin.Data.Bases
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
