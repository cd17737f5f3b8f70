/*
 * Describes the two ArticuloEPI columns, a 20-character String IdArticulo and an Int32 IdEPI, both
 * with the first flag set, and declares a delegate for ArticuloEPIEventArgs.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region ArticuloEPIColumnsEnum

    [Serializable] public enum ArticuloEPIColumn {

        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
        IdArticulo = 1,
        
        [EnumTextValue("IdEPI")]
        [ColumnEnum("IdEPI", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdEPI = 2
    }
    #endregion

    public delegate void ArticuloEPIEventHandler(object sender, ArticuloEPIEventArgs e);

}
