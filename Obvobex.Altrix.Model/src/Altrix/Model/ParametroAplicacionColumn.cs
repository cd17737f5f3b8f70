/*
 * Lists four columns of an application parameter stored as a name and a value. Only the Int64
 * IdParametroAplicacion is flagged first.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum ParametroAplicacionColumn 
	{
		[EnumTextValue("IdParametroAplicacion")]
	[ColumnEnum("IdParametroAplicacion", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdParametroAplicacion = 1,
		[EnumTextValue("NombreParametro")]
	[ColumnEnum("NombreParametro", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		NombreParametro = 2,
		/// <summary>
		/// ValorParametro is a string with trailing number 4000, and both it and NombreParametro
		/// have the third flag cleared.
		/// </summary>
		[EnumTextValue("ValorParametro")]
	[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, false, 4000)]
		ValorParametro = 3,
		[EnumTextValue("IdTipoParametroAplicacion")]
	[ColumnEnum("IdTipoParametroAplicacion", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdTipoParametroAplicacion = 4
	}
	
}
