/*
 * Describes each column behind Importacion as an enum member with two attributes. EnumTextValue
 * holds the column's text. ColumnEnum holds the column name, CLR type, DbType, three flags and, on
 * every string member, a trailing number. Attribute data can only be read through reflection over
 * the enum's fields, so these attributes are the whole description of each column. The file also
 * declares the delegate type for Importacion events, whose second argument is
 * ImportacionEventArgs.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Values start at 1, so this enum's default value 0 matches no member, and Enum.IsDefined
    /// returns false for it. A zero left in an uninitialised field therefore names no column.
    /// </summary>
    [Serializable()]
    public enum ImportacionColumn
    {
        /// <summary>
        /// Each member repeats its own name in both attribute strings, so renaming a member also
        /// means editing both strings. Only IdSysImportacion sets the first flag, and no member
        /// sets the second. The third flag is clear on IMP, IdSysImportacion and the four Boolean
        /// members ending in Confirmada, and set on all the rest. String members carry trailing
        /// numbers 5 (IMP), 150 (three members) and 25 (BillOfLading).
        /// </summary>
        [EnumTextValue("IMP")] [ColumnEnum("IMP", typeof(string), DbType.String, false, false, false, 5)] IMP = 1
        , [EnumTextValue("Observaciones")] [ColumnEnum("Observaciones", typeof(string), DbType.String, false, false, true, 150)] Observaciones = 2
        , [EnumTextValue("AgenteAduana")] [ColumnEnum("AgenteAduana", typeof(string), DbType.String, false, false, true, 150)] AgenteAduana = 3
        , [EnumTextValue("NombreBarco")] [ColumnEnum("NombreBarco", typeof(string), DbType.String, false, false, true, 150)] NombreBarco = 4
        , [EnumTextValue("FechaBillOfLading")] [ColumnEnum("FechaBillOfLading", typeof(DateTime), DbType.DateTime, false, false, true)] FechaBillOfLading = 5
        , [EnumTextValue("BillOfLading")] [ColumnEnum("BillOfLading", typeof(string), DbType.String, false, false, true, 25)] BillOfLading = 6
        , [EnumTextValue("FechaDocumentacion")] [ColumnEnum("FechaDocumentacion", typeof(DateTime), DbType.DateTime, false, false, true)] FechaDocumentacion = 7
        , [EnumTextValue("FechaETA")] [ColumnEnum("FechaETA", typeof(DateTime), DbType.DateTime, false, false, true)] FechaETA = 8
        , [EnumTextValue("IdCheckList")] [ColumnEnum("IdCheckList", typeof(long), DbType.Int64, false, false, true)] IdCheckList = 9
        , [EnumTextValue("ETAConfirmada")] [ColumnEnum("ETAConfirmada", typeof(Boolean), DbType.Boolean, false, false, false)] ETAConfirmada = 10
        , [EnumTextValue("IdSysImportacion")] [ColumnEnum("IdSysImportacion", typeof(long), DbType.Int64, true, false, false)] IdSysImportacion = 11
        , [EnumTextValue("FechaDocumentacionConfirmada")] [ColumnEnum("FechaDocumentacionConfirmada", typeof(Boolean), DbType.Boolean, false, false, false)] FechaDocumentacionConfirmada = 12
        , [EnumTextValue("FechaDUA")] [ColumnEnum("FechaDUA", typeof(DateTime), DbType.DateTime, false, false, true)] FechaDUA = 13
        , [EnumTextValue("FechaDUAConfirmada")] [ColumnEnum("FechaDUAConfirmada", typeof(Boolean), DbType.Boolean, false, false, false)] FechaDUAConfirmada = 14
        , [EnumTextValue("FechaBillOfLadingConfirmada")] [ColumnEnum("FechaBillOfLadingConfirmada", typeof(Boolean), DbType.Boolean, false, false, false)] FechaBillOfLadingConfirmada = 15
        , [EnumTextValue("IdRPA")] [ColumnEnum("IdRPA", typeof(long), DbType.Int64, false, false, true)] IdRPA = 16
    }

    /// <summary>
    /// Tipo Evento para la clase Importacion
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void ImportacionEventHandler(object sender, ImportacionEventArgs e);
}
