using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Purchase contract provider that only passes the connection string to its core base class,
	/// where all data access is defined.
	/// </summary>
	public class ContratosCompraProviderBase : ContratosCompraProviderBaseCore
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="ContratosCompraProviderBase"/> instance.
		///</summary>
		public ContratosCompraProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	} // end class

} // end namespace
