#region Using Directives
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SGALineaPedidoEntradaProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the SGALineaPedidoEntrada table.
	/// </summary>
	
	
	public class SGALineaPedidoEntradaProviderBase : SGALineaPedidoEntradaProviderBaseCore
	{
		/// <summary>
		/// The connection string is only handed to the core base, which builds each command from
		/// it.
		/// </summary>
		public SGALineaPedidoEntradaProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#region Get from Many To Many Relationship Functions
		#endregion
	}
}
