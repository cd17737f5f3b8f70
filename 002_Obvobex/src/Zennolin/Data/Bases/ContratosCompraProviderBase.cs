using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Model.Properties;

namespace Obvobex.Zennolin.Data.Bases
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
