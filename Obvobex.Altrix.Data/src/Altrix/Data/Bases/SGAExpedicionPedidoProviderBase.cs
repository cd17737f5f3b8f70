#region Using Directives
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SGAExpedicionPedidoProviderBase"/> implementation.
	/// It exposes predefined data access methods (CRUD: Create, Read, Update, Delete). 
	///</summary>
	#region Derived from SGAExpedicionPedidoProviderBaseCore
	
	public abstract partial class SGAExpedicionPedidoProviderBase : Obvobex.Altrix.Data.Bases.SGAExpedicionPedidoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Only passes the connection string on; all the data access is in
		/// SGAExpedicionPedidoProviderBaseCore.
		/// </summary>
		public SGAExpedicionPedidoProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructors
				
	} // end class
	#endregion SGAExpedicionPedidoProviderBaseCore
} // end namespace
