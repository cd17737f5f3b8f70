/*
 * Maps the five columns of the incident-type table to enum members numbered from 1, each with its
 * column name, types, flags and, for text, a length. The file also declares the matching event
 * handler delegate.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Column map for incident types; IdSysInternal and Bloqueado are both required Booleans.
    /// </summary>
    [Serializable]    
    public enum TipoIncidenciaColumn
    {
        [EnumTextValue("IdTipoIncidencia")]
        [ColumnEnum("IdTipoIncidencia", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoIncidencia = 1,
        [EnumTextValue("TipoIncidencia")]
        [ColumnEnum("TipoIncidencia", typeof(String), System.Data.DbType.String, false, false, false, 150)]
        TipoIncidencia = 2,
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 3,
        /// <summary>
        /// Both Boolean members pass no length and leave the last flag clear, the same pattern the
        /// summary describes as required.
        /// </summary>
        [EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        IdSysInternal = 4,
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 5,
    };
    
    public delegate void TipoIncidenciaEventHandler(object sender, TipoIncidenciaEventArgs e);
    
}
