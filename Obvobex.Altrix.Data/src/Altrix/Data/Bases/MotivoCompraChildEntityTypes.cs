using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MotivoCompraChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MotivoCompraChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MotivoCompraChildEntityTypes
	{
		/// <summary>
		/// Collection of MotivoCompra as LineasPedidosCompraCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
	}
	
	#endregion MotivoCompraChildEntityTypes
}
