#region Using Directives

using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region CopiasDocumentoProviderBase
	
	///<summary>
	/// This class is the base class for any <see cref="CopiasDocumentoProviderBase"/> implementation.
	/// It exposes a strongly typed collection of business objects.
	/// </summary>
	public class CopiasDocumentoProviderBase : CopiasDocumentoProviderBaseCore
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="CopiasDocumentoProviderBase"/> instance.
		///</summary>
		public CopiasDocumentoProviderBase(string connectionString) : base(connectionString){}	
		#endregion
	} // End Class

	#endregion
} // end namespace
