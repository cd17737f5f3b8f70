/*
 * Lists the two Int32 columns of an operation to article-type link, numbered 1 and 2. Both members
 * have their first flag set, so the pair together carries it. The enum's default value 0 names
 * neither member.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	
	[Serializable]
	public enum OperacionTipoArticuloColumn 
	{
		[EnumTextValue("IdOperacion")]
	[ColumnEnum("IdOperacion", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdOperacion = 1,
		[EnumTextValue("IdTipoArticulo")]
	[ColumnEnum("IdTipoArticulo", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdTipoArticulo = 2
	}
	
}
