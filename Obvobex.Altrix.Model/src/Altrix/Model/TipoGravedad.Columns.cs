/*
 * Maps the three columns of the severity-type table to enum members numbered from 1, each with its
 * column name, types, flags and text length. The file also declares the matching event handler
 * delegate.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Column map for severity types; the name holds at most 15 characters.
    /// </summary>
    [Serializable]    
    public enum TipoGravedadColumn
    {
        [EnumTextValue("IdTipoGravedad")]
        [ColumnEnum("IdTipoGravedad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoGravedad = 1,
        /// <summary>
        /// The 15 passed here is the smallest text length in these column maps, and it is the limit
        /// the summary gives for the name.
        /// </summary>
        [EnumTextValue("TipoGravedad")]
        [ColumnEnum("TipoGravedad", typeof(String), System.Data.DbType.String, false, false, false, 15)]
        TipoGravedad = 2,
        [EnumTextValue("DescripcionTipoGravedad")]
        [ColumnEnum("DescripcionTipoGravedad", typeof(String), System.Data.DbType.String, false, false, true, 512)]
        DescripcionTipoGravedad = 3,
    };
    
    public delegate void TipoGravedadEventHandler(object sender, TipoGravedadEventArgs e);
    
}
