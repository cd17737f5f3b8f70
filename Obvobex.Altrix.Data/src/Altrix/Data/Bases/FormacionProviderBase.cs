using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FormacionProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Formacion tables in the Altrix Database.
	///</summary>
	public class FormacionProviderBase : FormacionProviderBaseCore
	{
		///<summary>
		/// Initializes a new instance of the <see cref="FormacionProviderBase"/> class with the given connection string.
		///</summary>
		public FormacionProviderBase(string connectionString) : base(connectionString)
		{}
	}
}
