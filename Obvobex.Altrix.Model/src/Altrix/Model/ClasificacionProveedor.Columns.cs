/*
 * Describes the two ClasificacionProveedor columns as attributed enum members and declares the
 * delegate used for events that carry ClasificacionProveedorEventArgs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de ClasificacionProveedor.
    /// </summary>
    [Serializable]
    public enum ClasificacionProveedorColumn
    {
		/// <summary>
		/// Set up like IdClasificacionCliente: a string with the first flag true, the third flag
		/// false and a trailing 15.
		/// </summary>
		[EnumTextValue("IdClasificacionProveedor")]
		[ColumnEnum("IdClasificacionProveedor", typeof(string), System.Data.DbType.String, true, false, false, 15)]
		IdClasificacionProveedor = 1
		,
		[EnumTextValue("ClasificacionProveedor")]
		[ColumnEnum("ClasificacionProveedor", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		ClasificacionProveedor = 2
    }

	public delegate void ClasificacionProveedorEventHandler(object sender, ClasificacionProveedorEventArgs e);
}
