/*
 * Describes the six columns behind ItemsDelegacion as enum members. Each carries an EnumTextValue
 * and a ColumnEnum attribute giving name, CLR type, DbType, three flags and, for the string
 * member, a trailing number. The file also declares the ItemsDelegacion event delegate.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum ItemsDelegacionColumn
    {
        /// <summary>
        /// IdSysItemDelegacion alone sets the first two flags, and only IdSysCentroProductivo and
        /// Porcentaje set the third. IdDocumento is the only string member, with trailing number
        /// 30.
        /// </summary>
        [EnumTextValue("IdSysItemDelegacion")] [ColumnEnum("IdSysItemDelegacion", typeof(long), DbType.Int64, true, true, false)] IdSysItemDelegacion = 1
        , [EnumTextValue("IdSysDelegacion")] [ColumnEnum("IdSysDelegacion", typeof(int), DbType.Int32, false, false, false)] IdSysDelegacion = 2
        , [EnumTextValue("IdTabla")] [ColumnEnum("IdTabla", typeof(int), DbType.Int32, false, false, false)] IdTabla = 3
        , [EnumTextValue("IdDocumento")] [ColumnEnum("IdDocumento", typeof(string), DbType.String, false, false, false, 30)] IdDocumento = 4
        , [EnumTextValue("IdSysCentroProductivo")] [ColumnEnum("IdSysCentroProductivo", typeof(int), DbType.Int32, false, false, true)] IdSysCentroProductivo = 5
        , [EnumTextValue("Porcentaje")] [ColumnEnum("Porcentaje", typeof(decimal), DbType.Decimal, false, false, true)] Porcentaje = 6
    }

    /// <summary>
    /// Tipo Evento para la clase ItemsDelegacion
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void ItemsDelegacionEventHandler(object sender, ItemsDelegacionEventArgs e);
}
