using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is responsible for managing all SQL related operations with the <c>Presupuesto</c> entity.
	/// </summary>
	public class PresupuestoProviderBase : PresupuestoProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PresupuestoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public PresupuestoProviderBase(string connectionString) : base(connectionString)  {}
	}
} // end namespace
