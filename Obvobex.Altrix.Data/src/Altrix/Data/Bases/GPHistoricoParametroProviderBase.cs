#region Using Directives
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPHistoricoParametroProviderBaseCore"/> implementation.
	/// It exposes predefined (CRUD) methods for interacting with a specific type of datasource; ie. DBMS, XML, WEBSERVICE...
	/// </summary>
	public class GPHistoricoParametroProviderBase : GPHistoricoParametroProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPHistoricoParametroProviderBase"/> instance.
		/// </summary>
		public GPHistoricoParametroProviderBase(string connectionString) : base (connectionString) { }

		#endregion
	} // end class
} // end namespace
