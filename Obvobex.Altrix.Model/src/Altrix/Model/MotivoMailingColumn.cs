/*
 * Enumerates two columns numbered 1 and 2: IdMotivoMailing as Int32 with the first flag set, and
 * MotivoMailing as String with trailing integer 150.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MotivoMailingColumn
	{
		[EnumTextValue("IdMotivoMailing")]
		[ColumnEnum("IdMotivoMailing", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdMotivoMailing = 1,
		[EnumTextValue("MotivoMailing")]
		[ColumnEnum("MotivoMailing", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		MotivoMailing = 2
	}
}
