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
    /// Enumerado para los nombres de las columnas de la tabla GPPesadaSalida
    /// </summary>
	[Serializable]
    public enum GPPesadaSalidaColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPPesadaSalida
	/// </summary>
	    /// <summary>
        /// IdSysPesada
        /// </summary>
        [EnumTextValue("IdSysPesada")]
        [ColumnEnum("IdSysPesada", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
        IdSysPesada = 1,
        /// <summary>
        /// MatriculaVehiculo
        /// </summary>
        [EnumTextValue("MatriculaVehiculo")]
        [ColumnEnum("MatriculaVehiculo", typeof(String), System.Data.DbType.String, false, false, false, 25)]
        MatriculaVehiculo = 2,
        /// <summary>
        /// IdSysCliente
        /// </summary>
        [EnumTextValue("IdSysCliente")]
        [ColumnEnum("IdSysCliente", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysCliente = 3,
        /// <summary>
        /// IdSysGranja
        /// </summary>
        [EnumTextValue("IdSysGranja")]
        [ColumnEnum("IdSysGranja", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysGranja = 4,
        /// <summary>
        /// IdSysPedido
        /// </summary>
        [EnumTextValue("IdSysPedido")]
        [ColumnEnum("IdSysPedido", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysPedido = 5,
        /// <summary>
        /// IdSysArticulo
        /// </summary>
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysArticulo = 6,
        /// <summary>
        /// PesoBruto
        /// </summary>
        [EnumTextValue("PesoBruto")]
        [ColumnEnum("PesoBruto", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoBruto = 7,
        /// <summary>
        /// PesoNeto
        /// </summary>
        [EnumTextValue("PesoNeto")]
        [ColumnEnum("PesoNeto", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        PesoNeto = 8,
        /// <summary>
        /// Tara
        /// </summary>
        [EnumTextValue("Tara")]
        [ColumnEnum("Tara", typeof(Decimal), System.Data.DbType.Decimal, false, false, true)]
        Tara = 9,
        /// <summary>
        /// IdSysSiloOrigen
        /// </summary>
        [EnumTextValue("IdSysSiloOrigen")]
        [ColumnEnum("IdSysSiloOrigen", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        IdSysSiloOrigen = 10,
        /// <summary>
        /// PesadaCompleta
        /// </summary>
        [EnumTextValue("PesadaCompleta")]
        [ColumnEnum("PesadaCompleta", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        PesadaCompleta = 11,
        /// <summary>
        /// Compart1
        /// </summary>
        [EnumTextValue("Compart1")]
        [ColumnEnum("Compart1", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart1 = 12,
        /// <summary>
        /// Compart2
        /// </summary>
        [EnumTextValue("Compart2")]
        [ColumnEnum("Compart2", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart2 = 13,
        /// <summary>
        /// Compart3
        /// </summary>
        [EnumTextValue("Compart3")]
        [ColumnEnum("Compart3", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart3 = 14,
        /// <summary>
        /// Compart4
        /// </summary>
        [EnumTextValue("Compart4")]
        [ColumnEnum("Compart4", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart4 = 15,
        /// <summary>
        /// Compart5
        /// </summary>
        [EnumTextValue("Compart5")]
        [ColumnEnum("Compart5", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart5 = 16,
        /// <summary>
        /// Compart6
        /// </summary>
        [EnumTextValue("Compart6")]
        [ColumnEnum("Compart6", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart6 = 17,
        /// <summary>
        /// Compart7
        /// </summary>
        [EnumTextValue("Compart7")]
        [ColumnEnum("Compart7", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart7 = 18,
        /// <summary>
        /// Compart8
        /// </summary>
        [EnumTextValue("Compart8")]
        [ColumnEnum("Compart8", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Compart8 = 19,
        /// <summary>
        /// Sacos
        /// </summary>
        [EnumTextValue("Sacos")]
        [ColumnEnum("Sacos", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Sacos = 20,
        /// <summary>
        /// SiloGranja
        /// </summary>
        [EnumTextValue("SiloGranja")]
        [ColumnEnum("SiloGranja", typeof(String), System.Data.DbType.String, false, false, true, 125)]
        SiloGranja = 21,
        /// <summary>
        /// Medicado
        /// </summary>
        [EnumTextValue("Medicado")]
        [ColumnEnum("Medicado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Medicado = 22,
        /// <summary>
        /// IdTransportista
        /// </summary>
        [EnumTextValue("IdTransportista")]
        [ColumnEnum("IdTransportista", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        IdTransportista = 23,
        /// <summary>
        /// IdSysConductor
        /// </summary>
        [EnumTextValue("IdSysConductor")]
        [ColumnEnum("IdSysConductor", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysConductor = 24,
        /// <summary>
        /// FechaHoraEntrada
        /// </summary>
        [EnumTextValue("FechaHoraEntrada")]
        [ColumnEnum("FechaHoraEntrada", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaHoraEntrada = 25,
        /// <summary>
        /// FechaHoraSalida
        /// </summary>
        [EnumTextValue("FechaHoraSalida")]
        [ColumnEnum("FechaHoraSalida", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaHoraSalida = 26,
        /// <summary>
        /// FechaProduccion
        /// </summary>
        [EnumTextValue("FechaProduccion")]
        [ColumnEnum("FechaProduccion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaProduccion = 27,
        /// <summary>
        /// IdSysAlbaran
        /// </summary>
        [EnumTextValue("IdSysAlbaran")]
        [ColumnEnum("IdSysAlbaran", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysAlbaran = 28,
        /// <summary>
        /// IdLineaPedido
        /// </summary>
        [EnumTextValue("IdLineaPedido")]
        [ColumnEnum("IdLineaPedido", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaPedido = 29,
        /// <summary>
        /// IdLineaAlbaran
        /// </summary>
        [EnumTextValue("IdLineaAlbaran")]
        [ColumnEnum("IdLineaAlbaran", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaAlbaran = 30,
        /// <summary>
        /// MatriculaRemolque
        /// </summary>
        [EnumTextValue("MatriculaRemolque")]
        [ColumnEnum("MatriculaRemolque", typeof(String), System.Data.DbType.String, false, false, true, 25)]
        MatriculaRemolque = 31,
        /// <summary>
        /// ListaMedicacion
        /// </summary>
        [EnumTextValue("ListaMedicacion")]
        [ColumnEnum("ListaMedicacion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        ListaMedicacion = 32,
        /// <summary>
        /// EstadoPesada
        /// </summary>
        [EnumTextValue("EstadoPesada")]
        [ColumnEnum("EstadoPesada", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoPesada = 33,
        /// <summary>
        /// IdSysFormula
        /// </summary>
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFormula = 34,
        /// <summary>
        /// PesadaFinalizada
        /// </summary>
        [EnumTextValue("PesadaFinalizada")]
        [ColumnEnum("PesadaFinalizada", typeof(Boolean), System.Data.DbType.Boolean, false, false, true)]
        PesadaFinalizada = 35,
        /// <summary>
        /// Observaciones
        /// </summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.AnsiString, false, false, true)]
        Observaciones = 36,
        /// <summary>
        /// IdSysContrato
        /// </summary>
        [EnumTextValue("IdSysContrato")]
        [ColumnEnum("IdSysContrato", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysContrato = 37,
        /// <summary>
        /// IdLineaContrato
        /// </summary>
        [EnumTextValue("IdLineaContrato")]
        [ColumnEnum("IdLineaContrato", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaContrato = 38,
        /// <summary>
        /// Conductor
        /// </summary>
        [EnumTextValue("Conductor")]
        [ColumnEnum("Conductor", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        Conductor = 39,
        /// <summary>
        /// CIFDNI
        /// </summary>
        [EnumTextValue("CIFDNI")]
        [ColumnEnum("CIFDNI", typeof(String), System.Data.DbType.String, false, false, true, 15)]
        CIFDNI = 40,
        /// <summary>
        /// Transportista
        /// </summary>
        [EnumTextValue("Transportista")]
        [ColumnEnum("Transportista", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        Transportista = 41,
    }
}
