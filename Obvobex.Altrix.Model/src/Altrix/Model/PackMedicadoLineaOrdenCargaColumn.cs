/*
 * Lists the two flagged columns linking a load-order line, Int64, to a recipe, Int32.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PackMedicadoLineaOrdenCargaColumn 
	{
		[EnumTextValue("IdLineaOrdenCarga")]
	[ColumnEnum("IdLineaOrdenCarga", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaOrdenCarga = 1,
		[EnumTextValue("IdReceta")]
	[ColumnEnum("IdReceta", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdReceta = 2
	}
	
}
