/*
 * Describes the two AreasSAT columns as enum members, a 10-character IdAreaSAT with the first flag
 * set and a 150-character AreaSAT, and declares a delegate for AreasSATEventArgs.
 */
using System;

namespace Obvobex.Altrix.Model {
    #region AreasSATColumnsEnum

    [Serializable]
    public enum AreasSATColumn {
        [EnumTextValue("IdAreaSAT")]
        [ColumnEnum("IdAreaSAT", typeof(System.String), System.Data.DbType.String, true, false, false, 10)]
        IdAreaSAT = 1,

        [EnumTextValue("AreaSAT")]
        [ColumnEnum("AreaSAT", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
        AreaSAT = 2
    }

    #endregion

    public delegate void AreasSATEventHandler(object sender, AreasSATEventArgs e);

}
