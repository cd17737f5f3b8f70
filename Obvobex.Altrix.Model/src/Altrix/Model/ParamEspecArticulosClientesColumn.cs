/*
 * Lists three columns tying an article specification parameter to a customer. Only the Int32 first
 * member is flagged.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum ParamEspecArticulosClientesColumn 
	{
		[EnumTextValue("IdArticuloClienteParametroEspecificacion")]
	[ColumnEnum("IdArticuloClienteParametroEspecificacion", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdArticuloClienteParametroEspecificacion = 1,
		[EnumTextValue("IdArticuloParametroEspecificacion")]
	[ColumnEnum("IdArticuloParametroEspecificacion", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdArticuloParametroEspecificacion = 2,
		/// <summary>
		/// IdCliente is a string with trailing number 20 and the third flag cleared.
		/// </summary>
		[EnumTextValue("IdCliente")]
	[ColumnEnum("IdCliente", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdCliente = 3
	}
	
}
