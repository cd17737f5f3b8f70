/*
 * Describes the 37 columns behind Incidencia as enum members, each tagged with an EnumTextValue
 * holding its text and a ColumnEnum holding column name, CLR type, DbType, three flags and, on
 * most string members, a trailing number. Both attribute strings repeat the member name, so a
 * rename has to touch all three places. Values run from 1 to 37 without gaps. The file also
 * declares the delegate type for Incidencia events, which passes IncidenciaEventArgs.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Numbering starts at 1, so default(IncidenciaColumn), which is 0, is not a defined member and
    /// Enum.IsDefined returns false for it. A new column given the next value, 38, leaves every
    /// existing numeric value unchanged.
    /// </summary>
    [Serializable()]
    public enum IncidenciaColumn
    {
        /// <summary>
        /// IdIncidencia is the only member with the first flag set, and no member sets the second.
        /// The third flag is clear on eight members: IdIncidencia, FechaIncidencia,
        /// EstadoIncidencia, ImporteBruto, IdSysObject, TipoNotificacionIncidencia,
        /// RiesgoIncidencia and Valorar. ImporteBruto and TotalDesgloseCostes pair CLR decimal with
        /// DbType.Currency, while TiempoEstimado pairs it with DbType.Decimal, so the DbType cannot
        /// be derived from the CLR type alone. DescripcionIncidencia is the one string member with
        /// no trailing number; the others range from 1 (RiesgoIncidencia) to 2048
        /// (ObservacionesIncidencia). typeof(Int32) on IdSysCentroProductivo is the same type as
        /// int.
        /// </summary>
        [EnumTextValue("IdIncidencia")] [ColumnEnum("IdIncidencia", typeof(long), DbType.Int64, true, false, false)] IdIncidencia = 1
        , [EnumTextValue("FechaIncidencia")] [ColumnEnum("FechaIncidencia", typeof(DateTime), DbType.DateTime, false, false, false)] FechaIncidencia = 2
        , [EnumTextValue("FechaFinIncidencia")] [ColumnEnum("FechaFinIncidencia", typeof(DateTime), DbType.DateTime, false, false, true)] FechaFinIncidencia = 3
        , [EnumTextValue("ObservacionesIncidencia")] [ColumnEnum("ObservacionesIncidencia", typeof(string), DbType.String, false, false, true, 2048)] ObservacionesIncidencia = 4
        , [EnumTextValue("CausaIncidencia")] [ColumnEnum("CausaIncidencia", typeof(string), DbType.String, false, false, true, 1024)] CausaIncidencia = 5
        , [EnumTextValue("IdTipoNoConformidad")] [ColumnEnum("IdTipoNoConformidad", typeof(string), DbType.String, false, false, true, 5)] IdTipoNoConformidad = 6
        , [EnumTextValue("IdProyecto")] [ColumnEnum("IdProyecto", typeof(string), DbType.String, false, false, true, 15)] IdProyecto = 7
        , [EnumTextValue("ReportadoPor")] [ColumnEnum("ReportadoPor", typeof(string), DbType.String, false, false, true, 20)] ReportadoPor = 8
        , [EnumTextValue("IdResponsableIncidencia")] [ColumnEnum("IdResponsableIncidencia", typeof(string), DbType.String, false, false, true, 20)] IdResponsableIncidencia = 9
        , [EnumTextValue("EstadoIncidencia")] [ColumnEnum("EstadoIncidencia", typeof(int), DbType.Int32, false, false, false)] EstadoIncidencia = 10
        , [EnumTextValue("IdAreaSAT")] [ColumnEnum("IdAreaSAT", typeof(string), DbType.String, false, false, true, 10)] IdAreaSAT = 11
        , [EnumTextValue("ImporteBruto")] [ColumnEnum("ImporteBruto", typeof(decimal), DbType.Currency, false, false, false)] ImporteBruto = 12
        , [EnumTextValue("IdSysObject")] [ColumnEnum("IdSysObject", typeof(long), DbType.Int64, false, false, false)] IdSysObject = 13
        , [EnumTextValue("EsNoConformidad")] [ColumnEnum("EsNoConformidad", typeof(Boolean), DbType.Boolean, false, false, true)] EsNoConformidad = 14
        , [EnumTextValue("FechaInicioTratamiento")] [ColumnEnum("FechaInicioTratamiento", typeof(DateTime), DbType.DateTime, false, false, true)] FechaInicioTratamiento = 15
        , [EnumTextValue("ResumenIncidencia")] [ColumnEnum("ResumenIncidencia", typeof(string), DbType.String, false, false, true, 100)] ResumenIncidencia = 16
        , [EnumTextValue("CopiarResumen")] [ColumnEnum("CopiarResumen", typeof(Boolean), DbType.Boolean, false, false, true)] CopiarResumen = 17
        , [EnumTextValue("DescripcionIncidencia")] [ColumnEnum("DescripcionIncidencia", typeof(string), DbType.String, false, false, true)] DescripcionIncidencia = 18
        , [EnumTextValue("IdTipoGravedad")] [ColumnEnum("IdTipoGravedad", typeof(int), DbType.Int32, false, false, true)] IdTipoGravedad = 19
        , [EnumTextValue("IdResponsableAccionCorrectiva")] [ColumnEnum("IdResponsableAccionCorrectiva", typeof(string), DbType.String, false, false, true, 20)] IdResponsableAccionCorrectiva = 20
        , [EnumTextValue("EstadoAccionCorrectiva")] [ColumnEnum("EstadoAccionCorrectiva", typeof(int), DbType.Int32, false, false, true)] EstadoAccionCorrectiva = 21
        , [EnumTextValue("TipoNotificacionIncidencia")] [ColumnEnum("TipoNotificacionIncidencia", typeof(int), DbType.Int32, false, false, false)] TipoNotificacionIncidencia = 22
        , [EnumTextValue("FechaFinAccionCorrectiva")] [ColumnEnum("FechaFinAccionCorrectiva", typeof(DateTime), DbType.DateTime, false, false, true)] FechaFinAccionCorrectiva = 23
        , [EnumTextValue("IdCargoRespIncidencia")] [ColumnEnum("IdCargoRespIncidencia", typeof(string), DbType.String, false, false, true, 15)] IdCargoRespIncidencia = 24
        , [EnumTextValue("IdCargoRespAccionCorrectiva")] [ColumnEnum("IdCargoRespAccionCorrectiva", typeof(string), DbType.String, false, false, true, 15)] IdCargoRespAccionCorrectiva = 25
        , [EnumTextValue("RiesgoIncidencia")] [ColumnEnum("RiesgoIncidencia", typeof(string), DbType.String, false, false, false, 1)] RiesgoIncidencia = 26
        , [EnumTextValue("IdTipoIncidencia")] [ColumnEnum("IdTipoIncidencia", typeof(int), DbType.Int32, false, false, true)] IdTipoIncidencia = 27
        , [EnumTextValue("IdAuditoria")] [ColumnEnum("IdAuditoria", typeof(int), DbType.Int32, false, false, true)] IdAuditoria = 28
        , [EnumTextValue("FechaVencimientoIncidencia")] [ColumnEnum("FechaVencimientoIncidencia", typeof(DateTime), DbType.DateTime, false, false, true)] FechaVencimientoIncidencia = 29
        , [EnumTextValue("FechaVencimientoAccionCorrectiva")] [ColumnEnum("FechaVencimientoAccionCorrectiva", typeof(DateTime), DbType.DateTime, false, false, true)] FechaVencimientoAccionCorrectiva = 30
        , [EnumTextValue("IdPlantillaIncidencia")] [ColumnEnum("IdPlantillaIncidencia", typeof(int), DbType.Int32, false, false, true)] IdPlantillaIncidencia = 31
        , [EnumTextValue("TotalDesgloseCostes")] [ColumnEnum("TotalDesgloseCostes", typeof(decimal), DbType.Currency, false, false, true)] TotalDesgloseCostes = 32
        , [EnumTextValue("EstadoTicket")] [ColumnEnum("EstadoTicket", typeof(string), DbType.String, false, false, true, 50)] EstadoTicket = 33
        , [EnumTextValue("Valorar")] [ColumnEnum("Valorar", typeof(Boolean), DbType.Boolean, false, false, false)] Valorar = 34
        , [EnumTextValue("FechaFinEstimada")] [ColumnEnum("FechaFinEstimada", typeof(DateTime), DbType.DateTime, false, false, true)] FechaFinEstimada = 35
        , [EnumTextValue("TiempoEstimado")] [ColumnEnum("TiempoEstimado", typeof(decimal), DbType.Decimal, false, false, true)] TiempoEstimado = 36
        , [EnumTextValue("IdSysCentroProductivo")] [ColumnEnum("IdSysCentroProductivo", typeof(Int32), DbType.Int32, false, false, true)] IdSysCentroProductivo = 37
    }
    /// <summary>
    /// Tipo Evento para la clase Incidencia
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void IncidenciaEventHandler(object sender, IncidenciaEventArgs e);
}
