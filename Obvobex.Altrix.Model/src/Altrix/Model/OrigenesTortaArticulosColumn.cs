/*
 * Lists four columns assigning a percentage of an article to an origin. Only the Int64
 * IdOrigenArticulo has its first flag set.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OrigenesTortaArticulosColumn 
	{
		[EnumTextValue("IdOrigenArticulo")]
	[ColumnEnum("IdOrigenArticulo", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdOrigenArticulo = 1,
		[EnumTextValue("IdOrigenTorta")]
	[ColumnEnum("IdOrigenTorta", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdOrigenTorta = 2,
		[EnumTextValue("IdSysArticulo")]
	[ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysArticulo = 3,
		/// <summary>
		/// Porcentaje is decimal, with no trailing number and its third flag cleared.
		/// </summary>
		[EnumTextValue("Porcentaje")]
	[ColumnEnum("Porcentaje", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Porcentaje = 4
	}
	
}
