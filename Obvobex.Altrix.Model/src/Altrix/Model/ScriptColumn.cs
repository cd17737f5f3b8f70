/*
 * Describes the six columns of Script as enum members numbered 1 to 6, each with EnumTextValue and
 * a ColumnEnum giving name, CLR type, matching DbType, three flags and, on most strings, a length.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region ScriptEnumeraciones
	[Serializable]
	public enum ScriptColumn
	{
		[EnumTextValue("IdScript")]
		[ColumnEnum("IdScript", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdScript = 1,
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 3,
		/// <summary>
		/// Unlike Nombre (75), Descripcion (255) and TypeName (200), this string column passes no
		/// length argument to ColumnEnum.
		/// </summary>
		[EnumTextValue("CodeData")]
		[ColumnEnum("CodeData", typeof(string), System.Data.DbType.String, false, false, true)]
		CodeData = 4,
		[EnumTextValue("TypeName")]
		[ColumnEnum("TypeName", typeof(string), System.Data.DbType.String, false, false, true, 200)]
		TypeName = 5,
		/// <summary>
		/// This is a bool column with DbType.Boolean and the third flag false.
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		IdSysInternal = 6,
	}
	#endregion
}
