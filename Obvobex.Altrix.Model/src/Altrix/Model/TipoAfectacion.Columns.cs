/*
 * Maps the four columns of the affectation-type table to enum members numbered from 1, so the
 * enum's default value 0 names no column. Each member carries its column name, CLR type, DbType,
 * three flags and, for text columns, a length. The file also declares the handler delegate whose
 * arguments are a TipoAfectacionEventArgs.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Column map for affectation types; Nombre is required, up to 75 characters.
    /// </summary>
    [Serializable]    
    public enum TipoAfectacionColumn
    {
        [EnumTextValue("IdTipoAfectacion")]
        [ColumnEnum("IdTipoAfectacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoAfectacion = 1,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        /// <summary>
        /// Of the four members, only this one and TipoTareaMantenimiento set the last flag, and
        /// those are the two the summaries call optional.
        /// </summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 3,
        /// <summary>
        /// TipoTareaMantenimiento is a nullable Int32.
        /// </summary>
        [EnumTextValue("TipoTareaMantenimiento")]
        [ColumnEnum("TipoTareaMantenimiento", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        TipoTareaMantenimiento = 4,
    };
    
    public delegate void TipoAfectacionEventHandler(object sender, TipoAfectacionEventArgs e);
    
}
