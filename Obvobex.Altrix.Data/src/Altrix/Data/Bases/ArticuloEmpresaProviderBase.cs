#region Using Directives
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is the provider base for the ArticuloEmpresa object.
	///</summary>
	public class ArticuloEmpresaProviderBase : ArticuloEmpresaProviderBaseCore
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaProviderBase"/> class.
		///</summary>
		public ArticuloEmpresaProviderBase(string connectionString) : base(connectionString) { }
		
		#endregion
		
	} //End Class

} //end namespace
