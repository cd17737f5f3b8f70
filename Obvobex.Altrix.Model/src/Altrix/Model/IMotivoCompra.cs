/*
 * Declares a lookup record with an Int32 IdMotivoCompra and its Original-prefixed twin, a
 * MotivoCompra text, Clone, and the LineasPedidosCompra rows that reference it.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IMotivoCompra
	{
		#region Properties
		
		System.Int32 IdMotivoCompra
		{
			get; set;
		} 
		
		System.Int32 OriginalIdMotivoCompra
		{
			get; set;
		} 
		
		string MotivoCompra
		{
			get; set;
		} 
		
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
