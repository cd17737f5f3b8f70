using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ExpedicionBarcoProviderBase"/> implementation.
	/// Provides direct access to the database methods.	
	///	
	///</summary>
	public class ExpedicionBarcoProviderBase : ExpedicionBarcoProviderBaseCore
	{	
		/// <summary>
		/// Initializes a new instance of the <see cref="ExpedicionBarcoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ExpedicionBarcoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
} // end namespace
