/*
 * Lists the two flagged columns linking an order line, Int64, to a recipe, Int32.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PackMedicadoLineasPedidosColumn 
	{
		[EnumTextValue("IdLineaPedido")]
	[ColumnEnum("IdLineaPedido", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaPedido = 1,
		[EnumTextValue("IdReceta")]
	[ColumnEnum("IdReceta", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdReceta = 2
	}
	
}
