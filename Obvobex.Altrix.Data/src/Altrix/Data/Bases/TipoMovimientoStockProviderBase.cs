using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoMovimientoStockProviderBase"/> implementation. It provides methods
	/// to insert, update, delete <see cref="TipoMovimientoStock"/> objects.
	///</summary>
	public class TipoMovimientoStockProviderBase : TipoMovimientoStockProviderBaseCore
	{
		#region Constructors
			
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoMovimientoStockProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoMovimientoStockProviderBase(string connectionString) : base(connectionString) {
		}
		
		#endregion
	}
}
