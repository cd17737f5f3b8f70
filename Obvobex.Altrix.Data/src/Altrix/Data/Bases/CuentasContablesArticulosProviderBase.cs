using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CuentasContablesArticulosProviderBase"/> implementation.
	/// It exposes predefined (CRUD) as well as custom defined methods to query, execute and manage 
	/// <see cref="Obvobex.Altrix.Model.CuentasContablesArticulos"/> objects.
	///</summary>
	public class CuentasContablesArticulosProviderBase : CuentasContablesArticulosProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesArticulosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string used to access the database.</param>
		public CuentasContablesArticulosProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
