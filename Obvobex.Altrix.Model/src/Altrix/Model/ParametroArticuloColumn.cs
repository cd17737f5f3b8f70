/*
 * Names eight columns of a per-article parameter, numbered 1 to 8. The Int64 IdParametroArticulo
 * carries both the first and second flags.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum ParametroArticuloColumn 
	{
		/// <summary>
		/// IdParametroArticulo is the only member in these enums with its second flag set.
		/// </summary>
		[EnumTextValue("IdParametroArticulo")]
	[ColumnEnum("IdParametroArticulo", typeof(long), System.Data.DbType.Int64, true, true, false)]
		IdParametroArticulo = 1,
		[EnumTextValue("IdParametroProduccion")]
	[ColumnEnum("IdParametroProduccion", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdParametroProduccion = 2,
		/// <summary>
		/// NombreParametro has its third flag set here, unlike the one in
		/// ParametroAplicacionColumn.
		/// </summary>
		[EnumTextValue("NombreParametro")]
	[ColumnEnum("NombreParametro", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		NombreParametro = 3,
		[EnumTextValue("IdArticulo")]
	[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		/// <summary>
		/// ValorParametro is a string with trailing number 4000 and its third flag set.
		/// </summary>
		[EnumTextValue("ValorParametro")]
	[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorParametro = 5,
		[EnumTextValue("ObservacionesProduccion")]
	[ColumnEnum("ObservacionesProduccion", typeof(string), System.Data.DbType.String, false, false, true, 512)]
		ObservacionesProduccion = 6,
		[EnumTextValue("IdNode")]
	[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdNode = 7,
		[EnumTextValue("IdSysFormula")]
	[ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormula = 8
	}
	
}
