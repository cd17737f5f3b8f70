/*
 * Describes fourteen columns as enum members numbered 1 to 14, each with a text value and
 * ColumnEnum metadata. No event delegate is declared here. IdLineaOrdenCarga alone sets the first
 * flag. IdOrdenCarga, EstadoLineaOrdenCarga, IdSysArticulo, IdSysCliente and Unidades keep the
 * third flag false; the other non-key members set it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPLineaOrdenCargaColumn {
        [EnumTextValue("IdLineaOrdenCarga")]
        [ColumnEnum("IdLineaOrdenCarga", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdLineaOrdenCarga = 1,
        [EnumTextValue("IdOrdenCarga")]
        [ColumnEnum("IdOrdenCarga", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdOrdenCarga = 2,
        /// <summary>
        /// EstadoLineaOrdenCarga is stored as Int32, so any state it holds is a plain number at the
        /// column level.
        /// </summary>
        [EnumTextValue("EstadoLineaOrdenCarga")]
        [ColumnEnum("EstadoLineaOrdenCarga", typeof(System.Int32), DbType.Int32, false, false, false)]
        EstadoLineaOrdenCarga = 3,
        [EnumTextValue("IdLineaPedido")]
        [ColumnEnum("IdLineaPedido", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdLineaPedido = 4,
        [EnumTextValue("IdSysPesada")]
        [ColumnEnum("IdSysPesada", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysPesada = 5,
        [EnumTextValue("IdSysSilo")]
        [ColumnEnum("IdSysSilo", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdSysSilo = 6,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysArticulo = 7,
        /// <summary>
        /// FechaInicio and FechaFin are DateTime columns with the third flag true; the enum does
        /// not order them.
        /// </summary>
        [EnumTextValue("FechaInicio")]
        [ColumnEnum("FechaInicio", typeof(System.DateTime), DbType.DateTime, false, false, true)]
        FechaInicio = 8,
        [EnumTextValue("FechaFin")]
        [ColumnEnum("FechaFin", typeof(System.DateTime), DbType.DateTime, false, false, true)]
        FechaFin = 9,
        [EnumTextValue("IdSysCliente")]
        [ColumnEnum("IdSysCliente", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysCliente = 10,
        [EnumTextValue("IdDomicilio")]
        [ColumnEnum("IdDomicilio", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdDomicilio = 11,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 12,
        /// <summary>
        /// IdLineaOrdenCargaPadre has the same Int64 type as the key IdLineaOrdenCarga and sets the
        /// third flag.
        /// </summary>
        [EnumTextValue("IdLineaOrdenCargaPadre")]
        [ColumnEnum("IdLineaOrdenCargaPadre", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdLineaOrdenCargaPadre = 13,
        /// <summary>
        /// IdLote here uses DbType.AnsiString, while the IdLote members of the other column enums
        /// use DbType.String; all of them use length 30.
        /// </summary>
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), DbType.AnsiString, false, false, true, 30)]
        IdLote = 14,
    }
}
