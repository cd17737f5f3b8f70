/*
 * Lists five columns linking a production-order part line to a pallet. Both Int64 identifiers,
 * IdLineaParteOF and IdSysPalet, have the first flag set.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PaletLineaOFColumn 
	{
		[EnumTextValue("IdLineaParteOF")]
	[ColumnEnum("IdLineaParteOF", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaParteOF = 1,
		[EnumTextValue("Unidades")]
	[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 2,
		[EnumTextValue("IdUnidadBase")]
	[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 3,
		[EnumTextValue("Bultos")]
	[ColumnEnum("Bultos", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Bultos = 4,
		/// <summary>
		/// IdSysPalet has the same Int64 type as PaletColumn's flagged IdSysPalet.
		/// </summary>
		[EnumTextValue("IdSysPalet")]
	[ColumnEnum("IdSysPalet", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPalet = 5
	}
	
}
