using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides a base class for service components that enable the management of 
	/// <see cref="FacturacionContrato"/> instances.
	///</summary>
	public  class FacturacionContratoCompraProviderBase : FacturacionContratoCompraProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="FacturacionContratoCompraProviderBase"/> instance.
		/// </summary>
		public FacturacionContratoCompraProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	}
}
