/*
 * Lists seventeen columns numbered 1 to 17, each with a text value equal to its name and a
 * ColumnEnum entry giving CLR type, DbType, three flags and, for String columns only, a trailing
 * number ranging from 3 to 1500. Only IdTarifa sets the first flag, and the third flag is set on
 * every member except IdTarifa, IdUnidadPrecio and Bloqueado. TarifaEventHandler has the usual
 * sender-plus-arguments delegate shape.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TarifaColumn
    {
        /// <summary>
        /// IdTarifa is Int64 with DbType.Int64, the same pairing TarifaArticuloColumn uses for its
        /// own IdTarifa.
        /// </summary>
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
        IdTarifa = 1,
        [EnumTextValue("Tarifa")]
        [ColumnEnum("Tarifa", typeof(String), System.Data.DbType.String, false, false, true, 100)]
        Tarifa = 2,
        [EnumTextValue("FechaInicio")]
        [ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaInicio = 3,
        [EnumTextValue("FechaFin")]
        [ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFin = 4,
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 1500)]
        Observaciones = 5,
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(String), System.Data.DbType.String, false, false, true, 3)]
        IdMoneda = 6,
        /// <summary>
        /// IdUnidadPrecio is the only String column in this enum with the third flag clear.
        /// </summary>
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadPrecio = 7,
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        IdArticulo = 8,
        /// <summary>
        /// Precio maps a Decimal onto DbType.Currency rather than DbType.Decimal, the same pairing
        /// TarifaArticuloColumn.Precio uses.
        /// </summary>
        [EnumTextValue("Precio")]
        [ColumnEnum("Precio", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
        Precio = 9,
        [EnumTextValue("Escalado")]
        [ColumnEnum("Escalado", typeof(Boolean), System.Data.DbType.Boolean, false, false, true)]
        Escalado = 10,
        [EnumTextValue("IdTipoTarifa")]
        [ColumnEnum("IdTipoTarifa", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdTipoTarifa = 11,
        [EnumTextValue("IdCategoriaProfesional")]
        [ColumnEnum("IdCategoriaProfesional", typeof(String), System.Data.DbType.String, false, false, true, 10)]
        IdCategoriaProfesional = 12,
        [EnumTextValue("FechaPrecio")]
        [ColumnEnum("FechaPrecio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaPrecio = 13,
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        IdEmpleado = 14,
        /// <summary>
        /// EsTarifa is typed Int32, while Escalado and Bloqueado are Boolean.
        /// </summary>
        [EnumTextValue("EsTarifa")]
        [ColumnEnum("EsTarifa", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        EsTarifa = 15,
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysEmpresa = 16,
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 17,
    };
    
    public delegate void TarifaEventHandler(object sender, TarifaEventArgs e);
    
}
