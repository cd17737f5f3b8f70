/*
 * Describes four columns numbered 1 to 4 and an event delegate. An Int64 key is followed by an
 * Int32 reference, a DateTime and a Decimal, and none of the four sets the third flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPHistoricoParametroColumn {
        /// <summary>
        /// IdSysId is the only member among these column enums that sets the second flag as well as
        /// the first.
        /// </summary>
        [EnumTextValue("IdSysId")]
        [ColumnEnum("IdSysId", typeof(System.Int64), DbType.Int64, true, true, false)]
        IdSysId = 1,
        [EnumTextValue("IdParametroGP")]
        [ColumnEnum("IdParametroGP", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdParametroGP = 2,
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(System.DateTime), DbType.DateTime, false, false, false)]
        Fecha = 3,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 4,
    }

    public delegate void GPHistoricoParametroEventHandler(object sender, GPHistoricoParametroEventArgs e);
}
