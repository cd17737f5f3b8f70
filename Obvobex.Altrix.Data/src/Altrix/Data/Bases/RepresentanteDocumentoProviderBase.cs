using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	#region RepresentanteDocumentoProviderBase

	///<summary>
	/// This class is the base class for any <see cref="RepresentanteDocumentoProviderBaseCore"/> implementation.
	/// </summary>
	public class RepresentanteDocumentoProviderBase : RepresentanteDocumentoProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the RepresentanteDocumentoProviderBase class.
		///</summary>
		public RepresentanteDocumentoProviderBase(string connectionString) : base (connectionString)
		{
		}
	}
	
	#endregion
}
