/*
 * Lists the three AppModulo columns with their names, types, DbTypes and flags as attributed enum
 * members, and declares a matching event-handler delegate for AppModuloEventArgs.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region AppModuloColumnsEnum

    [Serializable] public enum AppModuloColumn {

        [EnumTextValue("IdModulo")]
        [ColumnEnum("IdModulo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdModulo = 1,
        
        /// <summary>
        /// Modulo is the only String member and so the only one given a length, 150.
        /// </summary>
        [EnumTextValue("Modulo")]
        [ColumnEnum("Modulo", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        Modulo = 2,
        
        [EnumTextValue("Activo")]
        [ColumnEnum("Activo", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Activo = 3
    }
    #endregion

    public delegate void AppModuloEventHandler(object sender, AppModuloEventArgs e);
}
