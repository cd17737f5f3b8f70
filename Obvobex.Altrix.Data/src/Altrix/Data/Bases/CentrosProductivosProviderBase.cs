namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System.Data.SqlClient;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	#endregion	
	
	/// <summary>
	///	This class is the provider class for CentrosProductivos, holding
	///	the various data access methods for this database.
	///	This class supplement CentrosProductivosProviderBaseCore class.
	/// </summary>
	public class CentrosProductivosProviderBase : CentrosProductivosProviderBaseCore
	{

	#region Constructors

		/// <summary>
		/// Only forwards the connection string to CentrosProductivosProviderBaseCore; this class
		/// adds no state or checks of its own.
		/// </summary>
		public CentrosProductivosProviderBase(string connectionString) : base(connectionString)
		{
		}
	#endregion
	}
}
