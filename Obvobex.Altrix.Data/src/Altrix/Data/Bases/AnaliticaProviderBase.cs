using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for implementation of ADO.NET data access methods for the Analitica table .
	///</summary>	
	public class AnaliticaProviderBase : AnaliticaProviderBaseCore
	{	
		#region Constructors
			
		///<summary>
		/// Creates a new <see cref="AnaliticaProviderBase"/> instance.
		///</summary>
		/// <param name="connectionString">The connection string for the database.</param>
		public AnaliticaProviderBase(string connectionString) : base(connectionString)
		{	
		}
		#endregion Constructors
	} // end class
}
