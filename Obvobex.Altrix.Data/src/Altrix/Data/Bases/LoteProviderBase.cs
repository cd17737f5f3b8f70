using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LoteProviderBase"/> implementation.
	/// It exposes the methods to retrieve items and the more advanced CRUD operations.
	///</summary>
	public class LoteProviderBase : LoteProviderBaseCore
	{
		/// <summary>
		/// Passes the connection string unchanged to LoteProviderBaseCore; this class adds no state
		/// of its own.
		/// </summary>
		public LoteProviderBase(string connectionString)
			: base(connectionString)
		{
		}
	}
}
