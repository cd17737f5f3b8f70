using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AccionFormativaProviderBase"/> implementation.
	/// It exposes predefined search methods which access the database directly.
	/// To get all the search methods please see the AccionFormativaProviderBaseCore Class
	///</summary>
	public class AccionFormativaProviderBase : AccionFormativaProviderBaseCore
	{
		///<summary>
		/// Creates a new instance using the given connection string.
		///</summary>
		///<param name="connectionString">The connection string to the database.</param>
		public AccionFormativaProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
