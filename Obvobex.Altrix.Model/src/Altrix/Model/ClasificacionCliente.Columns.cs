/*
 * Describes the two ClasificacionCliente columns as attributed enum members and declares the
 * delegate that handlers of ClasificacionClienteEventArgs events match.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de ClasificacionCliente.
    /// </summary>
    [Serializable]
    public enum ClasificacionClienteColumn
    {
		/// <summary>
		/// The trailing 15 here matches the number given to IdClasificacionCliente in
		/// ClientesColumn.
		/// </summary>
		[EnumTextValue("IdClasificacionCliente")]
		[ColumnEnum("IdClasificacionCliente", typeof(string), System.Data.DbType.String, true, false, false, 15)]
		IdClasificacionCliente = 1
		,
		[EnumTextValue("ClasificacionCliente")]
		[ColumnEnum("ClasificacionCliente", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		ClasificacionCliente = 2
    }

	public delegate void ClasificacionClienteEventHandler(object sender, ClasificacionClienteEventArgs e);
}
