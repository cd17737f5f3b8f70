/*
 * Describes the seven columns behind IncidenciaProduccion as enum members. Each carries an
 * EnumTextValue and a ColumnEnum attribute giving name, CLR type, DbType and three flags, and
 * IdUsuario also carries a trailing number, 50. The file also declares the IncidenciaProduccion
 * event delegate.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum IncidenciaProduccionColumn
    {
        /// <summary>
        /// IdIncidenciaProduccion is the only member with the first two flags set and the third
        /// clear; every other member has the first two clear and the third set. typeof(String) on
        /// IdUsuario is the same type as string.
        /// </summary>
        [EnumTextValue("IdIncidenciaProduccion")] [ColumnEnum("IdIncidenciaProduccion", typeof(long), DbType.Int64, true, true, false)] IdIncidenciaProduccion = 1
        , [EnumTextValue("IdLineaOperacionOF")] [ColumnEnum("IdLineaOperacionOF", typeof(long), DbType.Int64, false, false, true)] IdLineaOperacionOF = 2
        , [EnumTextValue("IdTipoIncidenciaProd")] [ColumnEnum("IdTipoIncidenciaProd", typeof(int), DbType.Int32, false, false, true)] IdTipoIncidenciaProd = 3
        , [EnumTextValue("FechaInicio")] [ColumnEnum("FechaInicio", typeof(DateTime), DbType.DateTime, false, false, true)] FechaInicio = 4
        , [EnumTextValue("FechaFin")] [ColumnEnum("FechaFin", typeof(DateTime), DbType.DateTime, false, false, true)] FechaFin = 5
        , [EnumTextValue("IdUsuario")] [ColumnEnum("IdUsuario", typeof(String), DbType.String, false, false, true, 50)] IdUsuario = 6
        , [EnumTextValue("IdNode")] [ColumnEnum("IdNode", typeof(int), DbType.Int32, false, false, true)] IdNode = 7
    }

    /// <summary>
    /// Tipo Evento para la clase IncidenciaProduccion
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void IncidenciaProduccionEventHandler(object sender, IncidenciaProduccionEventArgs e);
}
