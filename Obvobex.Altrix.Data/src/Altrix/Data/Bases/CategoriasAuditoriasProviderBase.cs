using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CategoriasAuditoriasProviderBase"/> implementation.
	/// It exposes predefined virtual methods that can be overridden in any derived class.
	///</summary>
	public class CategoriasAuditoriasProviderBase : CategoriasAuditoriasProviderBaseCore
	{
		#region Constructor
			
		/// <summary>
		///  Initializes a new instance of the <see cref="CategoriasAuditoriasProviderBase"/> class.
		/// </summary>
		public CategoriasAuditoriasProviderBase (string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructor
	} // End Class
} // End namespace
