/*
 * Lists four columns linking an order line and lot to a pallet. Three members have their first
 * flag set; AsignacionPalet does not.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PaletLoteLineaPedidoColumn 
	{
		[EnumTextValue("IdLineaPedido")]
	[ColumnEnum("IdLineaPedido", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaPedido = 1,
		/// <summary>
		/// IdLote is a flagged string with trailing number 30, the same as PaletColumn's IdLote.
		/// </summary>
		[EnumTextValue("IdLote")]
	[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, true, false, false, 30)]
		IdLote = 2,
		[EnumTextValue("AsignacionPalet")]
	[ColumnEnum("AsignacionPalet", typeof(int), System.Data.DbType.Int32, false, false, false)]
		AsignacionPalet = 3,
		[EnumTextValue("IdSysPalet")]
	[ColumnEnum("IdSysPalet", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPalet = 4
	}
	
}
