using System.Data.SqlClient;

#region Altrix using
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{ 
	/// <summary>
	///This class is the base class for any <see cref="FacturacionOfertaProvider"/> implementation.
	/// </summary>
	public class FacturacionOfertaProviderBase : Obvobex.Altrix.Data.Bases.FacturacionOfertaProviderBaseCore
	{
		/// <summary>
		/// Creates a new instance of the <see cref="FacturacionOfertaProviderBase"/> class.
		/// </summary>
		public FacturacionOfertaProviderBase(string connectionString) : base (connectionString)
		{
		}
	}
}
