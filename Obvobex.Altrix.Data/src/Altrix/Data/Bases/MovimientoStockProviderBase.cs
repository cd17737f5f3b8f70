using System.Data.SqlTypes;

using SD = System.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;



namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Base class for any <see cref="MovimientoStockProviderBase"/> class.
	///</summary>
	public class MovimientoStockProviderBase : MovimientoStockProviderBaseCore
	{
		/// <summary>
		/// Create MovimientoStockProviderBase instance
		/// </summary>
		/// <param name="connectionString">conection</param>
		public MovimientoStockProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // End Class
} // End namespace
