using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columns of the LineaAdjuntoMailing table, one row per attachment of a mailing.
    /// </summary>
    [Serializable()]
    public enum LineaAdjuntoMailingColumn
    {
        /// <summary>
        /// Every column is required. IdMailing ties the attachment to its mailing. Nombre allows up
        /// to 75 characters and Archivo up to 150, and longer values do not fit the declared
        /// length.
        /// </summary>
        [EnumTextValue("IdLineaAdjuntoMailing")] [ColumnEnum("IdLineaAdjuntoMailing", typeof(int), DbType.Int32, true, false, false)] IdLineaAdjuntoMailing = 1
        , [EnumTextValue("IdMailing")] [ColumnEnum("IdMailing", typeof(int), DbType.Int32, false, false, false)] IdMailing = 2
        , [EnumTextValue("Nombre")] [ColumnEnum("Nombre", typeof(string), DbType.String, false, false, false, 75)] Nombre = 3
        , [EnumTextValue("Archivo")] [ColumnEnum("Archivo", typeof(string), DbType.String, false, false, false, 150)] Archivo = 4
    }

    /// <summary>
    /// Tipo Evento para la clase LineaAdjuntoMailing
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void LineaAdjuntoMailingEventHandler(object sender, LineaAdjuntoMailingEventArgs e);
}
