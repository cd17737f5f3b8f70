/*
 * Enumerates two columns, 1 and 2, whose attributes give name, CLR type, DbType, three flags and,
 * on the String column, a trailing integer of 150.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MotivoCompraColumn
	{
		[EnumTextValue("IdMotivoCompra")]
		[ColumnEnum("IdMotivoCompra", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdMotivoCompra = 1,
		[EnumTextValue("MotivoCompra")]
		[ColumnEnum("MotivoCompra", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		MotivoCompra = 2
	}
}
