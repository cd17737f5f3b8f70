/*
 * Describes four Int32 columns numbered 1 to 4 and an event delegate. IdIncompatibilidad alone
 * sets the first flag, and no member sets the third.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPIncompatibilidadColumn {
        [EnumTextValue("IdIncompatibilidad")]
        [ColumnEnum("IdIncompatibilidad", typeof(System.Int32), DbType.Int32, true, false, false)]
        IdIncompatibilidad = 1,
        /// <summary>
        /// IdNodePrevious and IdNodeNext are both required Int32 columns, and
        /// IdTipoIncompatibilidad sits between them in the numbering.
        /// </summary>
        [EnumTextValue("IdNodePrevious")]
        [ColumnEnum("IdNodePrevious", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdNodePrevious = 2,
        [EnumTextValue("IdTipoIncompatibilidad")]
        [ColumnEnum("IdTipoIncompatibilidad", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdTipoIncompatibilidad = 3,
        [EnumTextValue("IdNodeNext")]
        [ColumnEnum("IdNodeNext", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdNodeNext = 4,
    }

    public delegate void GPIncompatibilidadEventHandler(object sender, GPIncompatibilidadEventArgs e);
}
