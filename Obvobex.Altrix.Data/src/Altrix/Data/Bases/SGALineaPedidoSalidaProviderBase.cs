using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides the base class which provides Data Access Logic for <see cref="SGALineaPedidoSalida"/> objects.	
	///</summary>
	public class SGALineaPedidoSalidaProviderBase : SGALineaPedidoSalidaProviderBaseCore
	{
		#region Constructors	
		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoSalidaProviderBase"/> class.
		///</summary>
		public SGALineaPedidoSalidaProviderBase(string connectionString) : 
			base(connectionString)
		{
		}

		#endregion Constructors
	}
}
