/*
 * Describes three columns numbered 1 to 3 and an event delegate; IdEspecie and IdSysArticulo both
 * set the first flag, the only enum here where two members do.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPEspecieMedicadoColumn {
        [EnumTextValue("IdEspecie")]
        [ColumnEnum("IdEspecie", typeof(System.Int32), DbType.Int32, true, false, false)]
        IdEspecie = 1,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdSysArticulo = 2,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 3,
    }

    public delegate void GPEspecieMedicadoEventHandler(object sender, GPEspecieMedicadoEventArgs e);
}
