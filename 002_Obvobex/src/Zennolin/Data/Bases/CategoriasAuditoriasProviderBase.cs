using System.Data.SqlClient;

using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.SqlClient;
using Obvobex.Zennolin.Data.Bases;

namespace Obvobex.Zennolin.Data.Bases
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
