using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using System.Transactions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;




namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is responsible to create the instances of class dynamically.
	///</summary>
	public class RolProviderBase : RolProviderBaseCore
	{
		/// <summary>
		/// Concrete Rol provider. It only forwards the connection string to RolProviderBaseCore.
		/// </summary>
		public RolProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	

} // end namespace
