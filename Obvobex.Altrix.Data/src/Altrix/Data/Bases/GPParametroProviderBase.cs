using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPParametroProviderBase"/> implementation.
	/// It exposes methods that manipulates the underlying data store.
	///</summary>
	public class GPParametroProviderBase : GPParametroProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// The connection string is passed to GPParametroProviderBaseCore unchanged; this class
		/// adds no validation.
		/// </summary>
		public GPParametroProviderBase(string connectionString) : base(connectionString){}
		#endregion	
	}	
}
