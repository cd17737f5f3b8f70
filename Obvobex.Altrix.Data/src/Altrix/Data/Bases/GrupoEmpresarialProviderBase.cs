using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GrupoEmpresarialProviderBase
	
	/// <summary>
	/// This class is an base EntityProvider which provides generic
	/// parameterized CRUD (Create, Read, Update And Delete) methods to any 
	/// EntityProviderBaseBase implementation that inherits it. Each CRUD method 
	/// calls a stored procedure where [Stored Procedure Name] is substituted with the 
	/// current table name or view name that was used to generate the class.
	/// This class supports transactions, and business object
	/// (Composite Entity) persistence and has basic Error handling.
	/// </summary>
	public class GrupoEmpresarialProviderBase : GrupoEmpresarialProviderBaseCore
	{
		#region Contructors
		/// <summary>
		/// Create a new instance of GrupoEmpresarialProviderBase class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public GrupoEmpresarialProviderBase(string connectionString) 
					:				
				base(connectionString)
		{}
		#endregion
	} // End Class
	#endregion		
} // End Namespace
