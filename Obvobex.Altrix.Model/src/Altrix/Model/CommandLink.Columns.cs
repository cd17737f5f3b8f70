/*
 * Describes twelve CommandLink columns as attributed enum members and declares the delegate for
 * CommandLinkEventArgs events.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de CommandLink.
    /// </summary>
    [Serializable]
    public enum CommandLinkColumn
    {
		/// <summary>
		/// IdCommandLink has the first flag true and the second false, like the key of
		/// ComandoProgramadoColumn.
		/// </summary>
		[EnumTextValue("IdCommandLink")]
		[ColumnEnum("IdCommandLink", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdCommandLink = 1
		,
		[EnumTextValue("CommandLink")]
		[ColumnEnum("CommandLink", typeof(string), System.Data.DbType.String, false, false, false, 100)]
		CommandLink = 2
		,
		[EnumTextValue("IdResource")]
		[ColumnEnum("IdResource", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		IdResource = 3
		,
		[EnumTextValue("ImageName")]
		[ColumnEnum("ImageName", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		ImageName = 4
		,
		[EnumTextValue("Shortcut")]
		[ColumnEnum("Shortcut", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		Shortcut = 5
		,
		/// <summary>
		/// CommandLinkState is an int with the third flag false.
		/// </summary>
		[EnumTextValue("CommandLinkState")]
		[ColumnEnum("CommandLinkState", typeof(int), System.Data.DbType.Int32, false, false, false)]
		CommandLinkState = 6
		,
		[EnumTextValue("CommandName")]
		[ColumnEnum("CommandName", typeof(string), System.Data.DbType.String, false, false, true, 512)]
		CommandName = 7
		,
		/// <summary>
		/// The member is named SafeNameInternal, but both its EnumTextValue and its ColumnEnum name
		/// are Internal. ToString on it therefore differs from the column name, and code that
		/// matches by text must use Internal.
		/// </summary>
		[EnumTextValue("Internal")]
		[ColumnEnum("Internal", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		SafeNameInternal = 8
		,
		[EnumTextValue("Modulo")]
		[ColumnEnum("Modulo", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		Modulo = 9
		,
		/// <summary>
		/// Modulo carries 50, while IdModulo is a separate int with the third flag true.
		/// </summary>
		[EnumTextValue("IdModulo")]
		[ColumnEnum("IdModulo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdModulo = 10
		,
		[EnumTextValue("Version")]
		[ColumnEnum("Version", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		Version = 11
		,
		/// <summary>
		/// CodeData is a string member with no trailing number.
		/// </summary>
		[EnumTextValue("CodeData")]
		[ColumnEnum("CodeData", typeof(string), System.Data.DbType.String, false, false, true)]
		CodeData = 12
    }

	public delegate void CommandLinkEventHandler(object sender, CommandLinkEventArgs e);
}
