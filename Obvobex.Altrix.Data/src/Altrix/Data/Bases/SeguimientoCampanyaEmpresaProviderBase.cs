using System.Data.Common;

using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SeguimientoCampanyaEmpresaProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update and delete items from the [call].[SeguimientoCampanyaEmpresa] table that can be overridden by subclasses.
	///	</summary>	
	public class SeguimientoCampanyaEmpresaProviderBase : SeguimientoCampanyaEmpresaProviderBaseCore
	{
		#region Constructors	
		
		///<summary>
		/// Creates a new <see cref="SeguimientoCampanyaEmpresaProviderBase"></see> instance.
		///</summary>		
		///<param name="connectionString"></param>
		public SeguimientoCampanyaEmpresaProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion		
	}
}
