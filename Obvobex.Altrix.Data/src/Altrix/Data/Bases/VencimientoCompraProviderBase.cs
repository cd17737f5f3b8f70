using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	#region VencimientoCompraProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="VencimientoCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve (select)/insert/update/delete items from the '[Altrix].[dbo].[Vencimiento]' table that can be overriden and customized.
	/// </summary>
	public class VencimientoCompraProviderBase : VencimientoCompraProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to VencimientoCompraProviderBaseCore; this class
		/// adds no members, so all loading and saving behaviour comes from that base.
		/// </summary>
		public VencimientoCompraProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	#endregion
}
