using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Adds nothing to the core provider; it passes the connection string straight through to the
	/// base constructor.
	/// </summary>
	public class GPPesadaEntradaInspeccionProviderBase : GPPesadaEntradaInspeccionProviderBaseCore
	{
		#region Constructor
		
		/// <summary>
		/// Initializes a new instance of the Obvobex.Altrix.Data.Bases.GPPesadaEntradaInspeccionProviderBase class.
		/// </summary>
		public GPPesadaEntradaInspeccionProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion

	}
}
