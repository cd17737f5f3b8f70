/*
 * Enumerates two columns: the Int32 IdMotivoDescarte with the first flag set, and the String
 * MotivoDescarte with trailing integer 150. Each is named by matching attribute strings.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MotivoDescarteColumn
	{
		[EnumTextValue("IdMotivoDescarte")]
		[ColumnEnum("IdMotivoDescarte", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdMotivoDescarte = 1,
		[EnumTextValue("MotivoDescarte")]
		[ColumnEnum("MotivoDescarte", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		MotivoDescarte = 2
	}
}
