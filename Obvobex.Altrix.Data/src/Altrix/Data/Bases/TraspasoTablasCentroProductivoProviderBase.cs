using System.Data.SqlClient;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	#region TraspasoTablasCentroProductivoProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="TraspasoTablasCentroProductivoProviderBase"/> implementation.
	/// It exposes methods to retrieve result sets from stored procedures.
	/// </summary>
	public class TraspasoTablasCentroProductivoProviderBase : TraspasoTablasCentroProductivoProviderBaseCore
	{

		#region Constructors
		/// <summary>
		/// Passes the connection string straight to the core provider, which holds all data-access
		/// logic.
		/// </summary>
		public TraspasoTablasCentroProductivoProviderBase (string connectionString) : base(connectionString) {}
		#endregion
		
	} // end class
	#endregion TraspasoTablasCentroProductivoProviderBase
} // end namespace
