using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to serve strong-typed collections.
	/// </summary>
	public class ItemsDelegacionProviderBase : ItemsDelegacionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Allow simple construction of this class
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public ItemsDelegacionProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	} // end of ItemsDelegacionProviderBase
} // end of namespace Obvobex.Altrix.Data.Bases
