using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="EspeciesMedicadosProviderBase"/> implementation.
	///</summary>
	public class EspeciesMedicadosProviderBase : EspeciesMedicadosProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed straight to the core provider, which reads it on every
		/// call.
		/// </summary>
		public EspeciesMedicadosProviderBase(string connectionString) : base (connectionString)
		{
		}
		
	}
}
