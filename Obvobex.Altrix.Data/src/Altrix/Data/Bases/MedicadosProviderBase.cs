using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="MedicadosProviderBase"/> implementation.
	/// It exposes methods that wrap the stored procedures you defined in your database.
	/// </summary>
	public class MedicadosProviderBase : MedicadosProviderBaseCore
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MedicadosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public MedicadosProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	} // End Class
} // End Namespace
