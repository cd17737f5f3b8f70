using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="CargosProviderBase"/> implementation.
	/// </summary>
	public class CargosProviderBase:CargosProviderBaseCore
	{
		/// <summary>
		/// The connection string goes straight to CargosProviderBaseCore; this constructor adds no
		/// checks or setup.
		/// </summary>
		public CargosProviderBase(string connectionString) : base(connectionString)
		{
		}
		
	}
	
}
