/*
 * Describes the 23 columns behind JobTareaMantenimiento as enum members. Each has an EnumTextValue
 * repeating the member name and a ColumnEnum attribute with column name, CLR type, DbType, three
 * flags and, on string members, a trailing number. Values run from 1 to 23 without gaps. The file
 * also declares the JobTareaMantenimiento event delegate, which passes
 * JobTareaMantenimientoEventArgs.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Numbering starts at 1, so the enum's default value 0 names no column and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    [Serializable()]
    public enum JobTareaMantenimientoColumn
    {
        /// <summary>
        /// Three members set the first flag: IdJob, IdTarea and FechaInicioTarea, a DateTime, so
        /// here that flag is neither limited to one member nor to integer types. No member sets the
        /// second flag. The third flag is clear on those three and on PeriodoGarantia, Laborable,
        /// Duracion, EstadoTarea, FechaFinTarea, TipoRecurrencia and EsHeredable. IdRecurrencia is
        /// the only long besides IdJob. String members carry 150, 2048, 100, 15, 15 and 20.
        /// </summary>
        [EnumTextValue("IdJob")] [ColumnEnum("IdJob", typeof(long), DbType.Int64, true, false, false)] IdJob = 1
        , [EnumTextValue("IdTarea")] [ColumnEnum("IdTarea", typeof(int), DbType.Int32, true, false, false)] IdTarea = 2
        , [EnumTextValue("IdActivo")] [ColumnEnum("IdActivo", typeof(int), DbType.Int32, false, false, true)] IdActivo = 3
        , [EnumTextValue("IdOperacion")] [ColumnEnum("IdOperacion", typeof(int), DbType.Int32, false, false, true)] IdOperacion = 4
        , [EnumTextValue("Tarea")] [ColumnEnum("Tarea", typeof(string), DbType.String, false, false, true, 150)] Tarea = 5
        , [EnumTextValue("PeriodoGarantia")] [ColumnEnum("PeriodoGarantia", typeof(int), DbType.Int32, false, false, false)] PeriodoGarantia = 6
        , [EnumTextValue("DescripcionTarea")] [ColumnEnum("DescripcionTarea", typeof(string), DbType.String, false, false, true, 2048)] DescripcionTarea = 7
        , [EnumTextValue("Laborable")] [ColumnEnum("Laborable", typeof(bool), DbType.Boolean, false, false, false)] Laborable = 8
        , [EnumTextValue("Duracion")] [ColumnEnum("Duracion", typeof(decimal), DbType.Decimal, false, false, false)] Duracion = 9
        , [EnumTextValue("EstadoTarea")] [ColumnEnum("EstadoTarea", typeof(int), DbType.Int32, false, false, false)] EstadoTarea = 10
        , [EnumTextValue("FechaInicioTarea")] [ColumnEnum("FechaInicioTarea", typeof(DateTime), DbType.DateTime, true, false, false)] FechaInicioTarea = 11
        , [EnumTextValue("FechaFinTarea")] [ColumnEnum("FechaFinTarea", typeof(DateTime), DbType.DateTime, false, false, false)] FechaFinTarea = 12
        , [EnumTextValue("TipoRecurrencia")] [ColumnEnum("TipoRecurrencia", typeof(int), DbType.Int32, false, false, false)] TipoRecurrencia = 13
        , [EnumTextValue("IdRecurrencia")] [ColumnEnum("IdRecurrencia", typeof(long), DbType.Int64, false, false, true)] IdRecurrencia = 14
        , [EnumTextValue("IdTareaModelo")] [ColumnEnum("IdTareaModelo", typeof(int), DbType.Int32, false, false, true)] IdTareaModelo = 15
        , [EnumTextValue("IdNode")] [ColumnEnum("IdNode", typeof(int), DbType.Int32, false, false, true)] IdNode = 16
        , [EnumTextValue("EsHeredable")] [ColumnEnum("EsHeredable", typeof(bool), DbType.Boolean, false, false, false)] EsHeredable = 17
        , [EnumTextValue("IdPlan")] [ColumnEnum("IdPlan", typeof(int), DbType.Int32, false, false, true)] IdPlan = 18
        , [EnumTextValue("FrecuenciaTarea")] [ColumnEnum("FrecuenciaTarea", typeof(string), DbType.String, false, false, true, 100)] FrecuenciaTarea = 19
        , [EnumTextValue("IdTipoTarea")] [ColumnEnum("IdTipoTarea", typeof(int), DbType.Int32, false, false, true)] IdTipoTarea = 20
        , [EnumTextValue("IdProyecto")] [ColumnEnum("IdProyecto", typeof(string), DbType.String, false, false, true, 15)] IdProyecto = 21
        , [EnumTextValue("IdResponsableSupervision")] [ColumnEnum("IdResponsableSupervision", typeof(string), DbType.String, false, false, true, 15)] IdResponsableSupervision = 22
        , [EnumTextValue("IdDepartamento")] [ColumnEnum("IdDepartamento", typeof(string), DbType.String, false, false, true, 20)] IdDepartamento = 23
    }

    /// <summary>
    /// Tipo Evento para la clase JobTareaMantenimiento
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void JobTareaMantenimientoEventHandler(object sender, JobTareaMantenimientoEventArgs e);
}
