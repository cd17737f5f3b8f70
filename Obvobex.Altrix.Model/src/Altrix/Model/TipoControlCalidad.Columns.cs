/*
 * Maps the three columns of the quality-control-type table to enum members numbered from 1. Each
 * member carries its column name, CLR type, DbType, three flags and, for text columns, a length.
 * The file also declares the matching event handler delegate.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Column map for quality control types; Nombre is required, Descripcion optional.
    /// </summary>
    [Serializable]    
    public enum TipoControlCalidadColumn
    {
        /// <summary>
        /// Only the key member sets the first flag, as the key member does in each sibling enum.
        /// </summary>
        [EnumTextValue("IdTipoControlCalidad")]
        [ColumnEnum("IdTipoControlCalidad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoControlCalidad = 1,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 3,
    };
    
    public delegate void TipoControlCalidadEventHandler(object sender, TipoControlCalidadEventArgs e);
    
}
