/*
 * Describes the seven columns behind Inventario as enum members. Each carries an EnumTextValue and
 * a ColumnEnum attribute with name, CLR type, DbType, three flags and, on string members, a
 * trailing number. The file also declares the Inventario event delegate.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum InventarioColumn
    {
        /// <summary>
        /// IdInventario is the only member with the first flag set. FechaInventario and
        /// EstadoInventario keep the third flag clear, while the other four members set it. The
        /// string members Inventario and ObservacionesInventario carry 150 and 512.
        /// </summary>
        [EnumTextValue("IdInventario")] [ColumnEnum("IdInventario", typeof(int), DbType.Int32, true, false, false)] IdInventario = 1
        , [EnumTextValue("Inventario")] [ColumnEnum("Inventario", typeof(string), DbType.String, false, false, true, 150)] Inventario = 2
        , [EnumTextValue("FechaInventario")] [ColumnEnum("FechaInventario", typeof(DateTime), DbType.DateTime, false, false, false)] FechaInventario = 3
        , [EnumTextValue("EstadoInventario")] [ColumnEnum("EstadoInventario", typeof(int), DbType.Int32, false, false, false)] EstadoInventario = 4
        , [EnumTextValue("FechaRegularizacion")] [ColumnEnum("FechaRegularizacion", typeof(DateTime), DbType.DateTime, false, false, true)] FechaRegularizacion = 5
        , [EnumTextValue("ObservacionesInventario")] [ColumnEnum("ObservacionesInventario", typeof(string), DbType.String, false, false, true, 512)] ObservacionesInventario = 6
        , [EnumTextValue("IdSysAlmacen")] [ColumnEnum("IdSysAlmacen", typeof(int), DbType.Int32, false, false, true)] IdSysAlmacen = 7
    }

    /// <summary>
    /// Tipo Evento para la clase Inventario
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void InventarioEventHandler(object sender, InventarioEventArgs e);
}
