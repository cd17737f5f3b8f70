using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is responsible for exposing all of the FindBy methods associated with the
	/// table/view that is defined by its base class.
	///</summary>
	public class GPOrdenCargaProviderBase : GPOrdenCargaProviderBaseCore
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenCargaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public GPOrdenCargaProviderBase(string connectionString) : base(connectionString){}
	}
	
} // end namespace
