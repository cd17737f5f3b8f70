using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPPesadaPublicaProviderBase"/> implementation.
	/// It exposes methods to retrieve and persiste GPPesadaPublica objects.
	///</summary>		
	public class GPPesadaPublicaProviderBase : GPPesadaPublicaProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="GPPesadaPublicaProviderBase"/>.
		///</summary>
		public GPPesadaPublicaProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
