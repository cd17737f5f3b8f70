#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="EstimacionProviderBase"/> that
	/// represents the Provider for <see cref="Estimacion"/> instances.
	///</summary>	
	/// <remarks>
	/// </remarks>
	public class EstimacionProviderBase : EstimacionProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstimacionProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public EstimacionProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructors
	} // end class
} // end namespace
