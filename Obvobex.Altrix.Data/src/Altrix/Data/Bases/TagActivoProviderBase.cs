#region Using Directives
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TagActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the TagActivo table.
	/// </summary>
	
	
	public class TagActivoProviderBase : TagActivoProviderBaseCore
	{
		/// <summary>
		/// The connection string is only handed to the core base; every command this provider
		/// issues opens its own database object from it unless a transaction manager is supplied.
		/// </summary>
		public TagActivoProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#region Get from Many To Many Relationship Functions
		#endregion
	}
}
