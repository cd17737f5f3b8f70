/*
 * Describes the nine columns behind Indice as enum members. Each has an EnumTextValue and a
 * ColumnEnum attribute stating name, CLR type, DbType and three flags, and on string members a
 * trailing number. The file also declares the Indice event delegate.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum IndiceColumn
    {
        /// <summary>
        /// IdIndice alone sets the first flag and Descripcion alone sets the third. IdSysStamp maps
        /// a Byte[] to DbType.Binary with no trailing number, while the string members Nombre,
        /// Descripcion and Version carry 75, 255 and 15.
        /// </summary>
        [EnumTextValue("IdIndice")] [ColumnEnum("IdIndice", typeof(int), DbType.Int32, true, false, false)] IdIndice = 1
        , [EnumTextValue("IdTabla")] [ColumnEnum("IdTabla", typeof(int), DbType.Int32, false, false, false)] IdTabla = 2
        , [EnumTextValue("Nombre")] [ColumnEnum("Nombre", typeof(string), DbType.String, false, false, false, 75)] Nombre = 3
        , [EnumTextValue("Descripcion")] [ColumnEnum("Descripcion", typeof(string), DbType.String, false, false, true, 255)] Descripcion = 4
        , [EnumTextValue("EsPrimaria")] [ColumnEnum("EsPrimaria", typeof(bool), DbType.Boolean, false, false, false)] EsPrimaria = 5
        , [EnumTextValue("EsUnica")] [ColumnEnum("EsUnica", typeof(bool), DbType.Boolean, false, false, false)] EsUnica = 6
        , [EnumTextValue("Version")] [ColumnEnum("Version", typeof(string), DbType.String, false, false, false, 15)] Version = 7
        , [EnumTextValue("IdSysStamp")] [ColumnEnum("IdSysStamp", typeof(Byte[]), DbType.Binary, false, false, false)] IdSysStamp = 8
        , [EnumTextValue("EsPersonalizado")] [ColumnEnum("EsPersonalizado", typeof(bool), DbType.Boolean, false, false, false)] EsPersonalizado = 9
    }

    /// <summary>
    /// Tipo Evento para la clase Indice
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void IndiceEventHandler(object sender, IndiceEventArgs e);
}
