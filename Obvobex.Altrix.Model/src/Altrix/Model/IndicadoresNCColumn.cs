using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columns of the IndicadoresNC table. The table has only a key and a description.
    /// </summary>
    [Serializable()]
    public enum IndicadoresNCColumn
    {
        /// <summary>
        /// The key is a string of up to 20 characters. IndicadorNC is required, so a row without a
        /// description cannot be stored.
        /// </summary>
        [EnumTextValue("IdIndicadorNC")] [ColumnEnum("IdIndicadorNC", typeof(String), DbType.String, true, false, false, 20)] IdIndicadorNC = 1
        , [EnumTextValue("IndicadorNC")] [ColumnEnum("IndicadorNC", typeof(String), DbType.String, false, false, false, 150)] IndicadorNC = 2
    }

    /// <summary>
    /// Tipo Evento para la clase IndicadoresNC
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void IndicadoresNCEventHandler(object sender, IndicadoresNCEventArgs e);
}
