/*
 * Describes the ten columns behind Informes as enum members. Each is tagged with EnumTextValue and
 * ColumnEnum attributes holding name, CLR type, DbType, three flags and, for most strings, a
 * trailing number. The file also declares the Informes event delegate.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum InformesColumn
    {
        /// <summary>
        /// IdReport is the only member with the first flag set; every other member sets only the
        /// third. Consulta is the one string member without a trailing number. ReportTemplate,
        /// SmallImage and Thumbnail are the three Byte[] members, each mapped to DbType.Binary.
        /// </summary>
        [EnumTextValue("IdReport")] [ColumnEnum("IdReport", typeof(int), DbType.Int32, true, false, false)] IdReport = 1
        , [EnumTextValue("Report")] [ColumnEnum("Report", typeof(string), DbType.String, false, false, true, 100)] Report = 2
        , [EnumTextValue("Descripcion")] [ColumnEnum("Descripcion", typeof(string), DbType.String, false, false, true, 255)] Descripcion = 3
        , [EnumTextValue("Consulta")] [ColumnEnum("Consulta", typeof(string), DbType.String, false, false, true)] Consulta = 4
        , [EnumTextValue("ReportGroup")] [ColumnEnum("ReportGroup", typeof(string), DbType.String, false, false, true, 100)] ReportGroup = 5
        , [EnumTextValue("ReportTemplate")] [ColumnEnum("ReportTemplate", typeof(Byte[]), DbType.Binary, false, false, true)] ReportTemplate = 6
        , [EnumTextValue("IdIdioma")] [ColumnEnum("IdIdioma", typeof(string), DbType.String, false, false, true, 3)] IdIdioma = 7
        , [EnumTextValue("FilterFields")] [ColumnEnum("FilterFields", typeof(string), DbType.String, false, false, true, 1024)] FilterFields = 8
        , [EnumTextValue("SmallImage")] [ColumnEnum("SmallImage", typeof(Byte[]), DbType.Binary, false, false, true)] SmallImage = 9
        , [EnumTextValue("Thumbnail")] [ColumnEnum("Thumbnail", typeof(Byte[]), DbType.Binary, false, false, true)] Thumbnail = 10
    }

    /// <summary>
    /// Tipo Evento para la clase Informes
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void InformesEventHandler(object sender, InformesEventArgs e);
}
