/*
 * Lists four columns of a SCRAP parameter value per article. Only the Int64
 * IdParametroArticuloSCRAP is flagged first.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum ParametroArticuloSCRAPColumn 
	{
		[EnumTextValue("IdParametroArticuloSCRAP")]
	[ColumnEnum("IdParametroArticuloSCRAP", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdParametroArticuloSCRAP = 1,
		[EnumTextValue("IdParametroSCRAP")]
	[ColumnEnum("IdParametroSCRAP", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdParametroSCRAP = 2,
		[EnumTextValue("IdArticulo")]
	[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 3,
		/// <summary>
		/// ValorParametro shares the trailing number 4000 with ParametroArticuloColumn but has its
		/// third flag cleared.
		/// </summary>
		[EnumTextValue("ValorParametro")]
	[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, false, 4000)]
		ValorParametro = 4
	}
	
}
