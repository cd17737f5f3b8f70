using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for TipoControlCalidad provider implementations.
	/// </summary>
	public class TipoControlCalidadProviderBase : TipoControlCalidadProviderBaseCore
	{
		/// <summary>
		/// Keeps no state of its own; the connection string is handed unchanged to
		/// TipoControlCalidadProviderBaseCore.
		/// </summary>
		public TipoControlCalidadProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
} // end namespace
