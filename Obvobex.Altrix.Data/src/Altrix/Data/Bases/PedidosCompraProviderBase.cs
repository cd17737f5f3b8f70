#region using

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="Obvobex.Altrix.Data.Bases.PedidosCompraProviderBase"/> implementation.
	/// </summary>
	public class PedidosCompraProviderBase : PedidosCompraProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string on to PedidosCompraProviderBaseCore without any checks.
		/// </summary>
		public PedidosCompraProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
