using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Base class for the employee data provider, built on <see cref="EmpleadosProviderBaseCore"/>.
	/// </summary>
	public class EmpleadosProviderBase : EmpleadosProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string to the core provider, adding no checks or state.
		/// </summary>
		public EmpleadosProviderBase(string connectionString) : base(connectionString) {}
	}
}
