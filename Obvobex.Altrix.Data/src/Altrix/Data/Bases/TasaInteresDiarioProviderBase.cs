/*
 * Concrete provider that adds no members and only hands its connection string to
 * TasaInteresDiarioProviderBaseCore.
 */
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	public class TasaInteresDiarioProviderBase : TasaInteresDiarioProviderBaseCore
	{
		/// <summary>
		/// The base keeps this string and builds a new SqlDatabase from it on every call.
		/// </summary>
		public TasaInteresDiarioProviderBase(string connectionString) : base(connectionString) {}
	} // end class
} // end namespace
