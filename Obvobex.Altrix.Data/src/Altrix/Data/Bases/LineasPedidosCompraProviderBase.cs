using System.Data.SqlTypes;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class represent the base provider class for the 'LineasPedidosCompra' table.
	///</summary>
	public  class LineasPedidosCompraProviderBase : LineasPedidosCompraProviderBaseCore
	{			
        #region Constructors

		///<summary>
		/// Creates a new <see cref="LineasPedidosCompraProviderBase"></see> instance.
		///</summary>
		///<param name="connectionString">The connection string for database.</param>
		public LineasPedidosCompraProviderBase(string connectionString) : base(connectionString)
		{
		}		
	
		#endregion
	}
}
