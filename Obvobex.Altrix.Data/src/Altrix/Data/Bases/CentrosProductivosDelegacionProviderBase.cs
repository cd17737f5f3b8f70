using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CentrosProductivosDelegacionProviderBaseCore"/> implementation.
	/// It exposes methods to retrieve and manage data from the <c>CentrosProductivosDelegacion</c> view.
	/// All other <c>CentrosProductivosDelegacion</c> Provider classes can inherit from this class.
	///</summary>
	public class CentrosProductivosDelegacionProviderBase : CentrosProductivosDelegacionProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="CentrosProductivosDelegacionProviderBase"/> instance.
		///</summary>
		public CentrosProductivosDelegacionProviderBase(string connectionString) : base(connectionString) {}
	}
} // end namespace
