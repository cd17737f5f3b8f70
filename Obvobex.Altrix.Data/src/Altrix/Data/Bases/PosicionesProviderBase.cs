/*
 * Declares a provider class that adds no members of its own and inherits all its behavior from
 * PosicionesProviderBaseCore.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;



using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	public class PosicionesProviderBase : PosicionesProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed to the base constructor unchanged.
		/// </summary>
		public PosicionesProviderBase(string connectionString) : base(connectionString) {}
	} // end class
} // end namespace
