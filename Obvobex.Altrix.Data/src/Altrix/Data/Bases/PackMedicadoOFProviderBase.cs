using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PackMedicadoOFProviderBase"/> implementation.
	/// </summary>
	public class PackMedicadoOFProviderBase : PackMedicadoOFProviderBaseCore
	{
		/// <summary>
		/// Extension point over PackMedicadoOFProviderBaseCore; it only forwards the connection
		/// string.
		/// </summary>
		public PackMedicadoOFProviderBase(string connectionString) : base(connectionString) {}
	} // End Class
} // End Namespace
