using Obvobex.Altrix.Data.SqlClient;
using System;

namespace Obvobex.Altrix.Data.SqlClient
{
	/// <summary>
	/// The SQL Server database the providers create for each call (Enterprise Library's SqlDatabase
	/// under the name the providers use).
	/// </summary>
	public class SqlDatabase : Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase
	{
		public SqlDatabase(string connectionString)
			: base(connectionString)
		{
		}
	}
}
