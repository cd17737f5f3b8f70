using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Data Repository class that provides high-level access to the datasource.
	///</summary>
	public class GrupoComercialClienteProviderBase : GrupoComercialClienteProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoComercialClienteProviderBase"/> class.
		/// </summary>
		public GrupoComercialClienteProviderBase(string connectionString) : base(connectionString) {}

		#endregion
	} // end class
} // end namespace
