#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AsistenteFormacionProviderBase"/> implementation.
	/// It exposes the methods to deal with the underlying datastore.
	/// </summary>
	public class AsistenteFormacionProviderBase : AsistenteFormacionProviderBaseCore
	{
		#region Get from Many To Many Relationship Functions

		#endregion
		
		/// <summary>
		/// The connection string is stored by the base class. This class adds no behavior of its
		/// own.
		/// </summary>
		public AsistenteFormacionProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
