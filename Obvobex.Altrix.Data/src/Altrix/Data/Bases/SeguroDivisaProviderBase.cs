using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the Base class for any <see cref="SeguroDivisaProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the SEGURO_DIVISA table. 
	/// </summary>
	public class SeguroDivisaProviderBase : SeguroDivisaProviderBaseCore
	{
		 #region Constructors

		/// <summary>
		/// Passes the connection string to SeguroDivisaProviderBaseCore, which handles its storage
		/// and use; this type adds no state or members of its own.
		/// </summary>
		public SeguroDivisaProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion
	} // End of Class

} // End of Namespace
