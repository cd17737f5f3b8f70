#region

using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Enumerado para los nombres de las columnas de la tabla GastoEmpleado
    /// </summary>
	[Serializable]
    public enum GastoEmpleadoColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GastoEmpleado
	/// </summary>
	    /// <summary>
        /// IdGastoEmpleado
        /// </summary>
        [EnumTextValue("IdGastoEmpleado")]
        [ColumnEnum("IdGastoEmpleado", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdGastoEmpleado = 1,
        /// <summary>
        /// Unidades
        /// </summary>
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 2,
        /// <summary>
        /// Precio
        /// </summary>
        [EnumTextValue("Precio")]
        [ColumnEnum("Precio", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
        Precio = 3,
        /// <summary>
        /// EstadoGasto
        /// </summary>
        [EnumTextValue("EstadoGasto")]
        [ColumnEnum("EstadoGasto", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoGasto = 4,
        /// <summary>
        /// ImporteTotal
        /// </summary>
        [EnumTextValue("ImporteTotal")]
        [ColumnEnum("ImporteTotal", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteTotal = 5,
        /// <summary>
        /// DescripcionGasto
        /// </summary>
        [EnumTextValue("DescripcionGasto")]
        [ColumnEnum("DescripcionGasto", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        DescripcionGasto = 6,
        /// <summary>
        /// Observaciones
        /// </summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 7,
        /// <summary>
        /// FechaGasto
        /// </summary>
        [EnumTextValue("FechaGasto")]
        [ColumnEnum("FechaGasto", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaGasto = 8,
        /// <summary>
        /// FechaLiquidacion
        /// </summary>
        [EnumTextValue("FechaLiquidacion")]
        [ColumnEnum("FechaLiquidacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaLiquidacion = 9,
        /// <summary>
        /// AnticipadoPorEmpleado
        /// </summary>
        [EnumTextValue("AnticipadoPorEmpleado")]
        [ColumnEnum("AnticipadoPorEmpleado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        AnticipadoPorEmpleado = 10,
        /// <summary>
        /// IdEmpleado
        /// </summary>
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(String), System.Data.DbType.String, false, false, false, 20)]
        IdEmpleado = 11,
        /// <summary>
        /// IdFormaPago
        /// </summary>
        [EnumTextValue("IdFormaPago")]
        [ColumnEnum("IdFormaPago", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        IdFormaPago = 12,
        /// <summary>
        /// IdProyecto
        /// </summary>
        [EnumTextValue("IdProyecto")]
        [ColumnEnum("IdProyecto", typeof(String), System.Data.DbType.String, false, false, true, 15)]
        IdProyecto = 13,
        /// <summary>
        /// IdMoneda
        /// </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(String), System.Data.DbType.String, false, false, false, 3)]
        IdMoneda = 14,
        /// <summary>
        /// IdUnidadBase
        /// </summary>
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 15,
        /// <summary>
        /// IdArticulo
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 16,
        /// <summary>
        /// IdUnidadPrecio
        /// </summary>
        [EnumTextValue("IdUnidadPrecio")]
        [ColumnEnum("IdUnidadPrecio", typeof(String), System.Data.DbType.String, false, false, true, 10)]
        IdUnidadPrecio = 17,
        /// <summary>
        /// IdSysEmpresa
        /// </summary>
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysEmpresa = 18,
        /// <summary>
        /// IdParteOT
        /// </summary>
        [EnumTextValue("IdParteOT")]
        [ColumnEnum("IdParteOT", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdParteOT = 19,
        /// <summary>
        /// ImputacionCoste
        /// </summary>
        [EnumTextValue("ImputacionCoste")]
        [ColumnEnum("ImputacionCoste", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        ImputacionCoste = 20,
        /// <summary>
        /// CosteImputado
        /// </summary>
        [EnumTextValue("CosteImputado")]
        [ColumnEnum("CosteImputado", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
        CosteImputado = 21,
        /// <summary>
        /// ObservacionesImputacion
        /// </summary>
        [EnumTextValue("ObservacionesImputacion")]
        [ColumnEnum("ObservacionesImputacion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        ObservacionesImputacion = 22,
    }
}
