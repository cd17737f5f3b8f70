using System.Data.SqlClient;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#region Generated 

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="TransportistasProviderBase"/> implementation.
	/// It exposes methods to retrieve items of the Transportistas table using strongly typed collections.	
	/// </summary>	
	public class TransportistasProviderBase : TransportistasProviderBaseCore
	{		
		/// <summary>
		/// Creates a new <see cref="TransportistasProviderBase"/> instance.
		/// </summary>
		public TransportistasProviderBase(string connectionString) : base(connectionString)
		{			
		}
	}
}
#endregion
