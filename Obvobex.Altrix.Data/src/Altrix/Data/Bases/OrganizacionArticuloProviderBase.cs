using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="OrganizacionArticuloProviderBase"/> implementation.
	/// It exposes methods to manipulate the items in the [OrganizacionArticulo] table.
	/// </summary>	
	public class OrganizacionArticuloProviderBase : OrganizacionArticuloProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="OrganizacionArticuloProviderBase"/> class.
		/// </summary>
		public OrganizacionArticuloProviderBase(string connectionString) : base(connectionString) { }
	}
}
