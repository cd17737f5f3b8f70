/*
 * Extends LineaEmpleadoOFProviderBaseCore with only a constructor, adding no behavior of its own.
 */
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	public class LineaEmpleadoOFProviderBase : LineaEmpleadoOFProviderBaseCore
	{
		/// <summary>
		/// Passes connectionString unchanged to the base constructor, without checking it here.
		/// </summary>
		public LineaEmpleadoOFProviderBase(string connectionString) : base(connectionString) {}
	}
}
