/*
 * Describes each Analitica column as an enum member whose ColumnEnum attribute carries the column
 * name, its CLR type, the matching DbType, three positional flags and, for strings only, a length.
 * It also declares an event-handler delegate for AnaliticaEventArgs. The members hold no logic,
 * and their metadata can only be read through reflection over the attributes.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region AnaliticaColumnsEnum

    /// <summary>
    /// Values run 1 to 10 without gaps, so default(AnaliticaColumn) is 0 and names no member, and
    /// casting an int such as 11 gives an undefined value rather than an exception.
    /// </summary>
    [Serializable] public enum AnaliticaColumn {

        /// <summary>
        /// In this enum the first ColumnEnum flag is true only on IdAnalitica.
        /// </summary>
        [EnumTextValue("IdAnalitica")]
        [ColumnEnum("IdAnalitica", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdAnalitica = 1,
        
        [EnumTextValue("DescripcionAnalitica")]
        [ColumnEnum("DescripcionAnalitica", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        DescripcionAnalitica = 2,
        
        [EnumTextValue("RequiereSiembra")]
        [ColumnEnum("RequiereSiembra", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        RequiereSiembra = 3,
        
        [EnumTextValue("FechaAnalitica")]
        [ColumnEnum("FechaAnalitica", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAnalitica = 4,
        
        [EnumTextValue("Recipiente")]
        [ColumnEnum("Recipiente", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        Recipiente = 5,
        
        [EnumTextValue("IdProveedor")]
        [ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdProveedor = 6,
        
        [EnumTextValue("IdMuestraCC")]
        [ColumnEnum("IdMuestraCC", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdMuestraCC = 7,
        
        [EnumTextValue("ObservacionesMuestra")]
        [ColumnEnum("ObservacionesMuestra", typeof(System.String), System.Data.DbType.String, false, false, true, 1024)]
        ObservacionesMuestra = 8,
        
        [EnumTextValue("IdEstadoAnalitica")]
        [ColumnEnum("IdEstadoAnalitica", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdEstadoAnalitica = 9,
        
        [EnumTextValue("IdSysDeleted")]
        [ColumnEnum("IdSysDeleted", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IdSysDeleted = 10
    }
    #endregion

    public delegate void AnaliticaEventHandler(object sender, AnaliticaEventArgs e);

}
