using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="GPConfiguracionProviderBaseCore"/> implementation.
	/// It provides abstract methods as well as a transaction wrapper
	/// </summary>
	public class GPConfiguracionProviderBase : GPConfiguracionProviderBaseCore
	{
		/// <summary>
		/// Constructs the object using the connection string
		/// </summary>
		/// <param name="connectionString">The initializing connection string</param>
		public GPConfiguracionProviderBase(string connectionString):base(connectionString)
		{
		}
	} // end class
}
