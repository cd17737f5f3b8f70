using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		Provides the base implementation for the <see cref="ParametroOFProvider"/> class.
	/// </summary>
	public class ParametroOFProviderBase : ParametroOFProviderBaseCore
	{

		/// <summary>
		/// Initializes a new instance of the ParametroOFProviderBase class.
		/// </summary>
		public ParametroOFProviderBase(string connectionString) : base(connectionString)
		{
		}

	}
	
}
