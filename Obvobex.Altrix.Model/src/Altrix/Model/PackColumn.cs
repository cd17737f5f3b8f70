/*
 * Names the fourteen columns of a pack, numbered 1 to 14. The Int32 IdPack is the only member with
 * its first flag set. Most members have their third flag set; EsModelo, Bloqueado and IdPack have
 * it cleared.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum PackColumn 
	{
		[EnumTextValue("IdPack")]
	[ColumnEnum("IdPack", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdPack = 1,
		[EnumTextValue("NumPack")]
	[ColumnEnum("NumPack", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		NumPack = 2,
		[EnumTextValue("Unidades")]
	[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades = 3,
		[EnumTextValue("FechaAlta")]
	[ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaAlta = 4,
		/// <summary>
		/// Observaciones is the only string here without a trailing number.
		/// </summary>
		[EnumTextValue("Observaciones")]
	[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true)]
		Observaciones = 5,
		[EnumTextValue("EsModelo")]
	[ColumnEnum("EsModelo", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		EsModelo = 6,
		/// <summary>
		/// IdLineaAlbaran, IdLineaPedido and IdOF are Int64 with the third flag set, unlike the
		/// Int32 IdPack.
		/// </summary>
		[EnumTextValue("IdLineaAlbaran")]
	[ColumnEnum("IdLineaAlbaran", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaAlbaran = 7,
		[EnumTextValue("IdLineaPedido")]
	[ColumnEnum("IdLineaPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedido = 8,
		[EnumTextValue("IdOF")]
	[ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdOF = 9,
		[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 10,
		[EnumTextValue("Codigo")]
	[ColumnEnum("Codigo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		Codigo = 11,
		[EnumTextValue("Descripcion")]
	[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 12,
		/// <summary>
		/// TipoPack is stored as a plain Int32 with its third flag set.
		/// </summary>
		[EnumTextValue("TipoPack")]
	[ColumnEnum("TipoPack", typeof(int), System.Data.DbType.Int32, false, false, true)]
		TipoPack = 13,
		/// <summary>
		/// IdReceta has the same Int32 type as the IdReceta member of the three PackMedicado link
		/// enums.
		/// </summary>
		[EnumTextValue("IdReceta")]
	[ColumnEnum("IdReceta", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdReceta = 14
	}
	
}
