/*
 * Lists two columns, IdRegla and IdSysAlmacen, and both set the first ColumnEnum flag to true. In
 * every other enum here, only one member sets it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGAReglasAlmacenEnumeraciones
	[Serializable]
	public enum SGAReglasAlmacenColumn
	{
		[EnumTextValue("IdRegla")]
		[ColumnEnum("IdRegla", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdRegla = 1,
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdSysAlmacen = 2,
	}
	#endregion
}
