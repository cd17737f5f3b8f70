/*
 * Describes the CheckList columns as enum members numbered 1 to 4, each tagged with an
 * EnumTextValue text and a ColumnEnum entry. That entry gives the column name, CLR type, DbType
 * and three flags, plus a trailing number on the two string members. The file also declares the
 * matching event delegate.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de Checklist.
    /// </summary>
    [Serializable]
    public enum CheckListColumn
    {
		[EnumTextValue("IdCheckList")]
		[ColumnEnum("IdCheckList", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdCheckList = 1
		,
		[EnumTextValue("CheckList")]
		[ColumnEnum("CheckList", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		CheckList = 2
		,
		[EnumTextValue("IdResponsableCheckList")]
		[ColumnEnum("IdResponsableCheckList", typeof(string), System.Data.DbType.String, false, false, true,20)]
		IdResponsableCheckList = 3
		,
		[EnumTextValue("EsModelo")]
		[ColumnEnum("EsModelo", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		EsModelo = 4
    }

	public delegate void CheckListEventHandler(object sender, CheckListEventArgs e);
}
