namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System.Data.SqlClient;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	#endregion
	
	#region IndicadoresNCProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="IndicadoresNCProviderBaseCore"/> implementation. It exposes predefined Save methods.
	/// </summary>
	public class IndicadoresNCProviderBase : IndicadoresNCProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the IndicadoresNCProviderBase class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public IndicadoresNCProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // End Class
	#endregion
} // End Namespace
