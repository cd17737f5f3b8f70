/*
 * Maps the three columns of the holiday-type table to enum members numbered from 1, each with its
 * column name, types and flags. The file also declares the matching event handler delegate.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    /// <summary>
    /// Column map for holiday types; Color is a required Int32.
    /// </summary>
    [Serializable]    
    public enum TipoFestivoColumn
    {
        [EnumTextValue("IdTipoFestivo")]
        [ColumnEnum("IdTipoFestivo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoFestivo = 1,
        [EnumTextValue("TipoFestivo")]
        [ColumnEnum("TipoFestivo", typeof(String), System.Data.DbType.String, false, false, true, 150)]
        TipoFestivo = 2,
        /// <summary>
        /// Color is an Int32 with no length argument, since only the text members pass one.
        /// </summary>
        [EnumTextValue("Color")]
        [ColumnEnum("Color", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        Color = 3,
    };
    
    public delegate void TipoFestivoEventHandler(object sender, TipoFestivoEventArgs e);
    
}
