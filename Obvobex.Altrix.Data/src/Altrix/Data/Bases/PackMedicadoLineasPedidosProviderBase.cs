#region Using Directives
using System.Data.SqlClient;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The base class for <see cref="PackMedicadoLineasPedidosProvider"/> that 
	/// represents the Data Access Layer for the <c>PackMedicadoLineasPedidos</c> object.
	/// </summary>
	public class PackMedicadoLineasPedidosProviderBase : PackMedicadoLineasPedidosProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineasPedidosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string.</param>
		public PackMedicadoLineasPedidosProviderBase(string connectionString): base (connectionString)
		{                        
		}		
		
		#endregion
	} // end class
} // end namespace
