/*
 * Describes three columns numbered 1 to 3, an Int32 key with the first flag, a 75-length string
 * and a Boolean, plus an event delegate.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPEspecieColumn {
        [EnumTextValue("IdEspecie")]
        [ColumnEnum("IdEspecie", typeof(System.Int32), DbType.Int32, true, false, false)]
        IdEspecie = 1,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), DbType.String, false, false, false, 75)]
        Nombre = 2,
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        Desactivado = 3,
    }

    public delegate void GPEspecieEventHandler(object sender, GPEspecieEventArgs e);
}
