#region Using Directives
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="GPComposicionMedicadoProviderBase"/> implementation. It exposes predefined Data Access Methods.
	///</summary>
	public class GPComposicionMedicadoProviderBase : GPComposicionMedicadoProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public GPComposicionMedicadoProviderBase(string connectionString) : base (connectionString) { }

		#endregion
	}
} // end namespace
