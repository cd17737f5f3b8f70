using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The SGAReglasProviderBase class provides a default 
	/// implementation of the core data access methods for the SGAReglas object.
	///</summary>
	public class SGAReglasProviderBase : SGAReglasProviderBaseCore
	{
		#region Contructors
		/// <summary>
		/// Passes the connection string unchanged to SGAReglasProviderBaseCore; this constructor
		/// adds no validation or handling of its own.
		/// </summary>
		public SGAReglasProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
}
