/*
 * Describes four ComandoProgramado columns as attributed enum members and declares the delegate
 * for ComandoProgramadoEventArgs events.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de ComandoProgramado.
    /// </summary>
    [Serializable]
    public enum ComandoProgramadoColumn
    {
		[EnumTextValue("IdComandoProgramado")]
		[ColumnEnum("IdComandoProgramado", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdComandoProgramado = 1
		,
		/// <summary>
		/// CommandName carries 512, as it does in CommandLinkColumn. Here the third flag is false,
		/// whereas there it is true.
		/// </summary>
		[EnumTextValue("CommandName")]
		[ColumnEnum("CommandName", typeof(string), System.Data.DbType.String, false, false, false, 512)]
		CommandName = 2
		,
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(string), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 3
		,
		[EnumTextValue("Desactivado")]
		[ColumnEnum("Desactivado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Desactivado = 4
    }

	public delegate void ComandoProgramadoEventHandler(object sender, ComandoProgramadoEventArgs e);
}
