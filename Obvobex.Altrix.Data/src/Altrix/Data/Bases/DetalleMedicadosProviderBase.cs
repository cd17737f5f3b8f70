#region Using Directives
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DetalleMedicadosProviderBase"/> implementation.
	/// </summary>
	
	public class DetalleMedicadosProviderBase : DetalleMedicadosProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to the core provider, which keeps it and opens a
		/// new database wrapper from it on each call.
		/// </summary>
		public DetalleMedicadosProviderBase(string connectionString) : base (connectionString)
		{
		}
	} // end class
} // end namespace
