using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroLineaOFProviderBase"/> implementation. It exposes predefined ADO.NET-like methods for accessing data.
	///</summary>
	
	public class ParametroLineaOFProviderBase : ParametroLineaOFProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string; all data access comes from
		/// ParametroLineaOFProviderBaseCore.
		/// </summary>
		public ParametroLineaOFProviderBase(string connectionString) : base(connectionString)
		{
		}

	} // end class
} // end namespace
