namespace Obvobex.Altrix.Data.Bases
{
  /// <summary>
	/// The base class to inherit from when creating a DataAccess Provider Class.
  /// </summary>
  public class LineasPedidosProviderBase : LineasPedidosProviderBaseCore
  {
    /// <summary>
    /// Passes the connection string unchanged to LineasPedidosProviderBaseCore.
    /// </summary>
    public LineasPedidosProviderBase (string connectionString) : base (connectionString) { }
  }
}
