namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	#endregion
	
	#region IncidenciaProduccionProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="IncidenciaProduccionProviderBaseCore"/> implementation. It exposes predefined Save methods.
	/// </summary>
	public class IncidenciaProduccionProviderBase : IncidenciaProduccionProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the IncidenciaProduccionProviderBase class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public IncidenciaProduccionProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // End Class
	#endregion
} // End Namespace
