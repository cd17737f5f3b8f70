#region Using Directives

using System.Data.SqlClient;

using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The SGARecepcionPedidoProviderBase class extends the <see cref="SGARecepcionPedidoProviderBaseCore"/> class.
	/// </summary>
	public class SGARecepcionPedidoProviderBase : SGARecepcionPedidoProviderBaseCore
	{	
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the SGARecepcionPedidoProviderBase class.
		/// </summary>
		public SGARecepcionPedidoProviderBase(string connectionString) : base(connectionString) {}
		
		#endregion
	}
}
