/*
 * Maps the three columns of the training-type table to enum members numbered from 1, each with its
 * column name, types, flags and text length. The file also declares the matching event handler
 * delegate.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Column map for training types; Observaciones is optional, up to 2048 characters.
    /// </summary>
    [Serializable]    
    public enum TipoFormacionColumn
    {
        [EnumTextValue("IdTipoFormacion")]
        [ColumnEnum("IdTipoFormacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoFormacion = 1,
        /// <summary>
        /// Unlike the 150-character text column in TipoFestivo, this one leaves the last flag
        /// clear, which fits the summary's rule that only Observaciones is optional.
        /// </summary>
        [EnumTextValue("TipoFormacion")]
        [ColumnEnum("TipoFormacion", typeof(String), System.Data.DbType.String, false, false, false, 150)]
        TipoFormacion = 2,
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 3,
    };
    
    public delegate void TipoFormacionEventHandler(object sender, TipoFormacionEventArgs e);
    
}
