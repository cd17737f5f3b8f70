using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SubfamiliasProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Subfamilias table in a database.
	/// </summary>
	public class SubfamiliasProviderBase : SubfamiliasProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SubfamiliasProviderBase"/> class.
		/// </summary>
		public SubfamiliasProviderBase(string connectionString) : base(connectionString) { }
		#endregion Constructors
	}
}
