using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columns of the Jornada table, one row per work shift.
    /// </summary>
    [Serializable()]
    public enum JornadaColumn
    {
        /// <summary>
        /// Color is a required Int32, so a shift must always carry a colour value. Duracion is a
        /// required decimal. Jornada, the name, and IdNode may be null.
        /// </summary>
        [EnumTextValue("IdJornada")] [ColumnEnum("IdJornada", typeof(int), DbType.Int32, true, false, false)] IdJornada = 1
        , [EnumTextValue("Jornada")] [ColumnEnum("Jornada", typeof(string), DbType.String, false, false, true, 150)] Jornada = 2
        , [EnumTextValue("Color")] [ColumnEnum("Color", typeof(int), DbType.Int32, false, false, false)] Color = 3
        , [EnumTextValue("Duracion")] [ColumnEnum("Duracion", typeof(decimal), DbType.Decimal, false, false, false)] Duracion = 4
        , [EnumTextValue("IdNode")] [ColumnEnum("IdNode", typeof(int), DbType.Int32, false, false, true)] IdNode = 5
    }

    /// <summary>
    /// Tipo Evento para la clase Jornada
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void JornadaEventHandler(object sender, JornadaEventArgs e);
}
