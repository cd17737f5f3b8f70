using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Implementa la clase base abstracta <see cref="SGAExpedicionPedidoProviderBaseCore"/>.
	/// </summary>
	public partial class SGAExpedicionPedidoProviderBase : SGAExpedicionPedidoProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Crea una nueva instancia de la clase <see cref="SGAExpedicionPedidoProviderBase"/>.
		/// </summary>
		/// <param name="connectionString">Cadena de conexiën para las operaciones de bases de datos.</param>
		public SGAExpedicionPedidoProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
}
