/*
 * Provides a constructible provider class that adds no members of its own; it only passes the
 * connection string to its base class.
 */
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region AccionesFormativasCargoEmpleadoProviderBase
	
	public class AccionesFormativasCargoEmpleadoProviderBase : AccionesFormativasCargoEmpleadoProviderBaseCore
	{
		public AccionesFormativasCargoEmpleadoProviderBase (string connectionString) : base(connectionString)
		{
		}
	} // End of Class

	#endregion
}
