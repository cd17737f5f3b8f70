using System;

using Obvobex.Altrix.Model;
			
namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'PaletLoteLineaPedido' table. [No description found]
	///<para>
	/// Primary Key: PaletLoteLineaPedido.IdLineaPedido, PaletLoteLineaPedido.IdLote, PaletLoteLineaPedido.IdSysPalet
	/// </para>
	/// </summary>
	[Serializable]
	[CLSCompliant( true )]
	public partial class PaletLoteLineaPedido : PaletLoteLineaPedidoBase
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="PaletLoteLineaPedido"/> instance.
		///</summary>
		public PaletLoteLineaPedido():base()
		{}
		#endregion Constructors
	}//End Class
} // end namespace
