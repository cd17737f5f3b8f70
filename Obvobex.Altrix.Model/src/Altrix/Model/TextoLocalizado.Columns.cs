/*
 * Lists five columns where the first flag is set on Campo, IdIdioma and IdSysKey but not on member
 * 1, IdSysObject; only Texto, a String of 512, sets the third flag.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TextoLocalizadoColumn
    {
        [EnumTextValue("IdSysObject")]
        [ColumnEnum("IdSysObject", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysObject = 1,
        [EnumTextValue("Campo")]
        [ColumnEnum("Campo", typeof(String), System.Data.DbType.String, true, false, false, 100)]
        Campo = 2,
        /// <summary>
        /// IdIdioma carries the trailing number 3, the same as in
        /// TextosParametrosEspecificacionesColumn.
        /// </summary>
        [EnumTextValue("IdIdioma")]
        [ColumnEnum("IdIdioma", typeof(String), System.Data.DbType.String, true, false, false, 3)]
        IdIdioma = 3,
        [EnumTextValue("Texto")]
        [ColumnEnum("Texto", typeof(String), System.Data.DbType.String, false, false, true, 512)]
        Texto = 4,
        [EnumTextValue("IdSysKey")]
        [ColumnEnum("IdSysKey", typeof(String), System.Data.DbType.String, true, false, false, 255)]
        IdSysKey = 5,
    };
    
    public delegate void TextoLocalizadoEventHandler(object sender, TextoLocalizadoEventArgs e);
    
}
