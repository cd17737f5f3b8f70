namespace Obvobex.Altrix.Data.Bases
{
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;

	/// <summary>
	/// This class is the base class for any CentroCosteDocumentoProviderBase implementation.
	/// </summary>	
	public class CentroCosteDocumentoProviderBase : CentroCosteDocumentoProviderBaseCore
	{
		#region Constructors

        /// <summary>
		/// Initializes a new instance of the CentroCosteDocumentoProviderBase class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public CentroCosteDocumentoProviderBase(string connectionString): base(connectionString)
		{
		}
		#endregion
	}
}
