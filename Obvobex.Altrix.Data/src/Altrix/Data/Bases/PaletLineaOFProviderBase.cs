using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the data access class for the PaletLineaOF business entity.
	/// This class inherit from base class PaletLineaOFProviderBaseCore.
	/// </summary>	
	public class PaletLineaOFProviderBase : PaletLineaOFProviderBaseCore
	{		
		#region Constructors
	
		#region PaletLineaOFProviderBase(string connectionString) : base(connectionString)
		/// <summary>
		/// Initializes a new instance of the PaletLineaOFProviderBase class.
		/// </summary>
		/// <param name="connectionString">Specifies the connection string for the provider base.</param>
		public PaletLineaOFProviderBase(string connectionString) : base(connectionString) {}
		#endregion

		#endregion
	}
}
