using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
	
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using DataSet = System.Data.DataSet;

#region Custom Using
using System.Data.SqlTypes; 
#endregion
	
namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is the base class for any <see cref="HistoricoParametroProviderBaseCore"/> implementation.
	/// It exposes custom methods, that is, methods made up of user-defined queries to the database.
	/// </summary>
	public class HistoricoParametroProviderBase : HistoricoParametroProviderBaseCore
	{
		/// <summary>
		/// The connection string is handed to the base class, which holds it for every data call;
		/// this subclass adds no state of its own.
		/// </summary>
		public HistoricoParametroProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
