using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provider class for granulation operations, derived from <see cref="GPOperacionGranulacionProviderBaseCore"/>.
	///</summary>
	public class GPOperacionGranulacionProviderBase : GPOperacionGranulacionProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOperacionGranulacionProviderBase"/> class.
		/// </summary>
		public GPOperacionGranulacionProviderBase(string connectionString) : base(connectionString) { }

		#endregion
	}	
} // end namespace
