using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Passes the connection string unchanged to FichajeProviderBaseCore; this class adds no
	/// behaviour of its own.
	/// </summary>
	public class FichajeProviderBase : FichajeProviderBaseCore
	{		
		#region Constructors	
		
	
		/// <summary>
		/// Creates a new <see cref="FichajeProviderBase"/> instance.
		/// </summary>
		public FichajeProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion
	}
}
